/*
 * Mutable response with a playback manifest URL, its lifetime in seconds, and an optional preview
 * URL.
 */
namespace Mitevex.RecordFilesManagement.Contracts.Models.Responses
{
    public sealed class PlaybackUrlResponse
    {
        public string ManifestUrl { get; set; } = string.Empty; 
        public long TtlSeconds { get; set; }
        public string? PreviewUrl { get; set; }
    }
}

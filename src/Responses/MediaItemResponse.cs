/*
 * Response describing one media item: its type, status, name, optional size and duration, and
 * optional archive details. All properties are init-only, so values are fixed once the object is
 * built.
 */
using Mitevex.RecordFilesManagement.Contracts.Enums;

namespace Mitevex.RecordFilesManagement.Contracts.Models.Responses
{
    public class MediaItemResponse
    {
        public Guid Id { get; init; }
        public Guid? ParentId { get; init; }
        public MediaItemTypeDto Type { get; init; }
        /// <summary>
        /// Name is required, so every object initializer must set it.
        /// </summary>
        public required string Name { get; init; }
        public string? Description { get; init; }
        public string? MimeType { get; init; }
        public long? SizeBytes { get; init; }
        public long? DurationMs { get; init; }
        public MediaItemStatusDto Status { get; init; }
        public DateTimeOffset CreatedAt { get; init; }
        public bool IsShared { get; init; }
        public ArchiveMetadataResponse? ArchiveMetadata { get; init; } // Use sub-object for archives
    }
}

using System.Runtime.Serialization;

namespace Mitevex.RecordFilesManagement.Contracts.Models.Responses;

/// <summary>
/// Represents a pre-generated download URL for a local file.
/// </summary>
public sealed record DownloadUrlResponse
{
    /// <summary>
    /// The API endpoint URL to call for downloading.
    /// </summary>
    [DataMember(Order = 0)]
    public required string DownloadUrl { get; init; }

    /// <summary>
    /// UTC timestamp when the download URL expires.
    /// </summary>
    [DataMember(Order = 1)]
    public required DateTimeOffset ExpiresAt { get; init; }
}

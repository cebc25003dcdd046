using System.Runtime.Serialization;

namespace Mitevex.RecordFilesManagement.Contracts.Models.Responses;

/// <summary>
/// Represents a pre-generated thumbnail URL for viewing.
/// </summary>
public sealed record ThumbnailUrlResponse
{
    /// <summary>
    /// The API endpoint URL to call for retrieving the thumbnail.
    /// </summary>
    [DataMember(Order = 0)]
    public required string ThumbnailUrl { get; init; }

    /// <summary>
    /// The content type to use when displaying (e.g., "image/jpeg", "image/png").
    /// </summary>
    [DataMember(Order = 1)]
    public required string ContentType { get; init; }

    /// <summary>
    /// UTC timestamp when the thumbnail URL expires.
    /// </summary>
    [DataMember(Order = 2)]
    public required DateTimeOffset ExpiresAt { get; init; }
}

using System.Runtime.Serialization;

namespace Mitevex.RecordFilesManagement.Contracts.Models.Responses;

/// <summary>
/// Represents an upload session for direct media item upload to local file server.
/// </summary>
public sealed record UploadInitResponse
{
    /// <summary>
    /// All members are required, so every initializer must set each; orders 0-2 fix serialized
    /// sequence.
    /// </summary>
    [DataMember(Order = 0)]
    public required Guid MediaItemId { get; init; }

    [DataMember(Order = 1)]
    public required string UploadUrl { get; init; }

    [DataMember(Order = 2)]
    public required DateTimeOffset ExpiresAt { get; init; }
}

using System.Runtime.Serialization;

namespace Mitevex.RecordFilesManagement.Contracts.Models.Responses;

/// <summary>
/// Represents an upload session for direct HTTP raw body upload.
/// </summary>
public sealed record RawUploadInitResponse
{
    /// <summary>
    /// Unique identifier for the file being uploaded and stored.
    /// </summary>
    [DataMember(Order = 0)]
    public required Guid FileId { get; init; }

    /// <summary>
    /// Direct HTTP upload endpoint URL.
    /// </summary>
    [DataMember(Order = 1)]
    public required string UploadUrl { get; init; }

    /// <summary>
    /// UTC timestamp when this upload session expires.
    /// </summary>
    [DataMember(Order = 2)]
    public required DateTimeOffset ExpiresAt { get; init; }

    /// <summary>
    /// Headers client should include in the upload request.
    /// </summary>
    [DataMember(Order = 3)]
    public required Dictionary<string, string> RequiredHeaders { get; init; }
}

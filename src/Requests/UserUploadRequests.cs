/*
 * Three sealed records with init-only members; the compiler rejects any object initializer that
 * leaves out a required member.
 */
namespace Mitevex.RecordFilesManagement.Contracts.Models.Requests;

public sealed record RawUploadInitRequest
{
    /// <summary>
    /// Only Bucket must be set here; UserId and FileName may be left out and then stay null.
    /// </summary>
    public required string Bucket   { get; init; }
    public Guid?           UserId   { get; init; }
    public string?         FileName { get; init; }
}

public sealed record ServiceUploadInitRequest
{
    public required Guid UserId { get; init; }

    public required string Name { get; init; }

    public required long SizeBytes { get; init; }

    public required string MimeType { get; init; }

    public Guid? ParentId { get; init; }
}

public sealed record ServiceUploadCompleteRequest
{
    public required Guid UserId { get; init; }

    public required Guid MediaItemId { get; init; }
}

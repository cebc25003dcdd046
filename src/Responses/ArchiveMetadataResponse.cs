/*
 * Describes an archive item's source camera and time span for serialization. The name and address
 * fields are declared explicitly, so the compiler generates no positional property for them and
 * they stay settable after construction.
 */
using System.Runtime.Serialization;

namespace Mitevex.RecordFilesManagement.Contracts.Models.Responses;

/// <summary>
/// Represents metadata for an ARCHIVE item, including camera and timing information.
/// </summary>
public record ArchiveMetadataResponse(
    [property: DataMember(Order = 0)]
    Guid SourceCameraId,

    string? SourceCameraName,

    string? SourceNodeName,

    string? SourceAddress,

    [property: DataMember(Order = 1)]
    DateTimeOffset ArchiveTimestamp,

    [property: DataMember(Order = 2)]
    DateTimeOffset? ArchiveEndTimestamp
)
{
    /// <summary>
    /// Initialized from the constructor argument of the same name; orders 3 to 5 put these three
    /// fields after the timestamps.
    /// </summary>
    [DataMember(Order = 3)]
    public string? SourceCameraName { get; set; } = SourceCameraName;

    [DataMember(Order = 4)]
    public string? SourceNodeName { get; set; } = SourceNodeName;

    [DataMember(Order = 5)]
    public string? SourceAddress { get; set; } = SourceAddress;
}

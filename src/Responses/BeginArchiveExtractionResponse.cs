using System.Runtime.Serialization;

namespace Mitevex.RecordFilesManagement.Contracts.Models.Responses;

/// <summary>
/// Response from BeginArchiveExtraction containing the MediaItemId
/// and the name of the item.
/// </summary>
public record BeginArchiveExtractionResponse(
    [property: DataMember(Order = 0)]
    Guid MediaItemId,

    [property: DataMember(Order = 1)]
    string MediaItemName
);

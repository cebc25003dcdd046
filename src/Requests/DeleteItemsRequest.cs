using System.Runtime.Serialization;

namespace Mitevex.RecordFilesManagement.Contracts.Models.Requests;

/// <summary>
/// Request to batch delete items and all their descendants.
/// </summary>
/// <param name="ItemIds">List of item IDs to delete.</param>
public record DeleteItemsRequest(
    [property: DataMember(Order = 0)]
    List<Guid> ItemIds
);

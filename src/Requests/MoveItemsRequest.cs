/*
 * Carries the ids of the items to move and a target folder id that may be null.
 */
namespace Mitevex.RecordFilesManagement.Contracts.Models.Requests;

public record MoveItemsRequest(List<Guid> ItemIds, Guid? TargetFolderId);

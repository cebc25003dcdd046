/*
 * Pairs a list of user ids with one permission level that covers every listed user.
 */
using Mitevex.RecordFilesManagement.Contracts.Enums;

namespace Mitevex.RecordFilesManagement.Contracts.Models.Requests;

public record ShareItemRequest(List<Guid> UserIds, SharePermissionLevelDto PermissionLevel);

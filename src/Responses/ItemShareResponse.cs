/*
 * Response model pairing a user id with the sharing permission level that user holds.
 */
using Mitevex.RecordFilesManagement.Contracts.Enums;

namespace Mitevex.RecordFilesManagement.Contracts.Models.Responses
{
    public class ItemShareResponse
    {
        public Guid UserId { get; init; }
        public SharePermissionLevelDto PermissionLevel { get; init; }
    }
}

namespace Mitevex.RecordFilesManagement.Contracts.Enums;

/// <summary>
/// What a user an item is shared with may do with it.
/// </summary>
public enum SharePermissionLevelDto
{
    View,
    Edit
}

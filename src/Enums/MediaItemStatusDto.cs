namespace Mitevex.RecordFilesManagement.Contracts.Enums;

/// <summary>
/// Ready first, so an item whose status is left unset reads as ready.
/// </summary>
public enum MediaItemStatusDto
{
    Ready,
    Uploading,
    Processing
}

namespace Mitevex.RecordFilesManagement.Contracts.Enums;

/// <summary>
/// The kind of a listed item: a folder, an uploaded file or an extracted archive.
/// </summary>
public enum MediaItemTypeDto
{
    Folder,
    File,
    Archive
}

namespace Mitevex.RecordFilesManagement.Contracts.Enums;

/// <summary>
/// A clip from StartTime to EndTime, or one frame at StartTime.
/// </summary>
public enum ExtractionTypeDto
{
    Video,
    Snapshot
}

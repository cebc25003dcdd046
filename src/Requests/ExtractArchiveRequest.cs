/*
 * Immutable positional record holding an archive extraction's inputs; the end time and parent id
 * may be null.
 */
using Mitevex.RecordFilesManagement.Contracts.Enums;

namespace Mitevex.RecordFilesManagement.Contracts.Models.Requests;

public record ExtractArchiveRequest(
    Guid StreamId,
    ExtractionTypeDto ExtractionType,
    DateTimeOffset StartTime,
    DateTimeOffset? EndTime,
    Guid? ParentId);

/*
 * Optional file-listing filters; record equality compares the ItemTypes list by reference, not by
 * its contents.
 */
using Mitevex.RecordFilesManagement.Contracts.Enums;

namespace Mitevex.RecordFilesManagement.Contracts.Models.Requests;

public record ListFilesRequest(string? Query, List<MediaItemTypeDto>? ItemTypes,
    DateTime? DateFrom, DateTime? DateTo);

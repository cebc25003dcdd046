/*
 * Builds one sample of several request and response contracts and prints each one's type name and
 * JSON. The samples share one folder id, one camera id and one start time, so the printed output
 * shows how they link: the extraction request and the archive item point at the same camera and
 * folder, and both archive ranges are five minutes long.
 */
using System.Text.Json;
using Mitevex.RecordFilesManagement.Contracts.Enums;
using Mitevex.RecordFilesManagement.Contracts.Models.Requests;
using Mitevex.RecordFilesManagement.Contracts.Models.Responses;

// A client's part: build the requests it sends and the responses it reads, and print each as JSON.
var folderId = Guid.NewGuid();
var cameraId = Guid.NewGuid();
var start = new DateTimeOffset(2026, 12, 13, 8, 0, 0, TimeSpan.Zero);

object[] contracts =
[
    new CreateFolderRequest(null, "Gate camera"),
    new ExtractArchiveRequest(cameraId, ExtractionTypeDto.Video, start, start.AddMinutes(5), folderId),
    new MediaItemResponse
    {
        Id = Guid.NewGuid(), ParentId = folderId, Type = MediaItemTypeDto.Archive, Name = "Gate 08:00",
        Status = MediaItemStatusDto.Processing, CreatedAt = start,
        ArchiveMetadata = new ArchiveMetadataResponse(cameraId, "Gate", "Node 1", null, start, start.AddMinutes(5)),
    },
    new ServiceUploadInitRequest { UserId = Guid.NewGuid(), Name = "gate.mp4", SizeBytes = 2048, MimeType = "video/mp4", ParentId = folderId },
    new ShareItemRequest([Guid.NewGuid()], SharePermissionLevelDto.View),
    new PlaybackUrlResponse { ManifestUrl = "/playback/gate.m3u8", TtlSeconds = 300 },
];

foreach (var contract in contracts)
{
    // Passing the runtime type makes the serializer write the concrete contract's properties. The
    // web defaults give camelCase names.
    Console.WriteLine($"{contract.GetType().Name}: {JsonSerializer.Serialize(contract, contract.GetType(), JsonSerializerOptions.Web)}");
}

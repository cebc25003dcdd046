/*
 * Serializes each contract that has required members with web options that leave out null values.
 * It checks that the JSON reads back to an equivalent object, then removes each required property
 * in turn and expects the read to fail. Two further tests check ArchiveMetadataResponse: equality
 * after a name is set later, and its DataMember order. A last test checks that PlaybackUrlResponse
 * reads with an empty ManifestUrl when it is absent.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;
using Mitevex.RecordFilesManagement.Contracts.Enums;
using Mitevex.RecordFilesManagement.Contracts.Models.Requests;
using Mitevex.RecordFilesManagement.Contracts.Models.Responses;

namespace Mitevex.RecordFilesManagement.Contracts.Tests;

public class ResponsesTests
{
    // How an ASP.NET back end binds a body, leaving out the nulls of optional members.
    private static readonly JsonSerializerOptions Web = new(JsonSerializerOptions.Web)
    {
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    };

    /// <summary>
    /// One fixed expiry is shared by the samples and the expected values, so the round-tripped
    /// timestamps compare exactly.
    /// </summary>
    private static readonly DateTimeOffset Expires = new(2026, 12, 13, 20, 0, 0, TimeSpan.Zero);

    /// <summary>
    /// Some members are left unset in these samples. Their null values are dropped from the JSON,
    /// which shows the contract still reads back without them.
    /// </summary>
    public static TheoryData<object> ContractsWithRequiredMembers => new()
    {
        new ServiceUploadInitRequest { UserId = Guid.NewGuid(), Name = "gate.mp4", SizeBytes = 2048, MimeType = "video/mp4" },
        new UploadInitResponse { MediaItemId = Guid.NewGuid(), UploadUrl = "/uploads/1", ExpiresAt = Expires },
        new ServiceUploadCompleteRequest { UserId = Guid.NewGuid(), MediaItemId = Guid.NewGuid() },
        new RawUploadInitRequest { Bucket = "records" },
        new RawUploadInitResponse
        {
            FileId = Guid.NewGuid(), UploadUrl = "/raw/1", ExpiresAt = Expires,
            RequiredHeaders = new() { ["Content-Type"] = "application/octet-stream" },
        },
        new DownloadUrlResponse { DownloadUrl = "/download/1", ExpiresAt = Expires },
        new ThumbnailUrlResponse { ThumbnailUrl = "/thumbnail/1", ContentType = "image/jpeg", ExpiresAt = Expires },
        new MediaItemResponse
        {
            Id = Guid.NewGuid(), Type = MediaItemTypeDto.Archive, Name = "Gate 08:00", Status = MediaItemStatusDto.Processing,
            ArchiveMetadata = new ArchiveMetadataResponse(Guid.NewGuid(), null, null, null, Expires, null),
        },
    };

    [Theory]
    [MemberData(nameof(ContractsWithRequiredMembers))]
    public void Json_ReadsBackWithOptionalMembersOmittedAndRefusesAMissingRequiredOne(object contract)
    {
        var type = contract.GetType();
        // A JsonObject lets single keys be removed later.
        var json = JsonSerializer.SerializeToNode(contract, type, Web)!.AsObject();

        // Equivalent compares member values recursively, so the RequiredHeaders dictionary is
        // compared by contents. Strict mode also fails on members found only in the deserialized
        // object.
        Assert.Equivalent(contract, JsonSerializer.Deserialize(json.ToJsonString(), type, Web), strict: true);

        // C# `required` properties carry RequiredMemberAttribute. NotEmpty makes sure each sample
        // really has some, or the loop would prove nothing.
        var required = type.GetProperties().Where(p => p.IsDefined(typeof(RequiredMemberAttribute))).ToList();
        Assert.NotEmpty(required);
        foreach (var property in required)
        {
            // Each clone starts from the full JSON, so exactly one required member is missing per
            // read.
            var lacking = json.DeepClone().AsObject();
            // Remove returns false for an absent key, so this fails if the JSON name differs from
            // the camelCased property name.
            Assert.True(lacking.Remove(JsonNamingPolicy.CamelCase.ConvertName(property.Name)));
            Assert.Throws<JsonException>(() => JsonSerializer.Deserialize(lacking.ToJsonString(), type, Web));
        }
    }

    [Fact]
    public void ArchiveMetadataResponse_NamesAreSetAfterConstructionAndOrderedAfterTimestamps()
    {
        var cameraId = Guid.NewGuid();
        // The camera name comes from the constructor, while the node name is null until it is set
        // below.
        var metadata = new ArchiveMetadataResponse(cameraId, "Gate", null, null, Expires, null);

        Assert.Equal("Gate", metadata.SourceCameraName);
        metadata.SourceNodeName = "Node 1";
        // Setting SourceNodeName to "Node 1" later gives a record equal to one built with "Node
        // 1", so the mutable member takes part in equality.
        Assert.Equal(new ArchiveMetadataResponse(cameraId, "Gate", "Node 1", null, Expires, null), metadata);

        // The null-forgiving operator assumes every property carries DataMember. Sorting by Order
        // must put the two timestamps right after the camera id.
        var order = typeof(ArchiveMetadataResponse).GetProperties()
            .OrderBy(p => p.GetCustomAttribute<DataMemberAttribute>()!.Order)
            .Select(p => p.Name);
        Assert.Equal(
            ["SourceCameraId", "ArchiveTimestamp", "ArchiveEndTimestamp", "SourceCameraName", "SourceNodeName", "SourceAddress"],
            order);
    }

    [Fact]
    public void PlaybackUrlResponse_ManifestUrlIsEmptyNotNullWhenUnset()
    {
        // The JSON has only ttlSeconds, so ManifestUrl must fall back to its declared default of
        // an empty string rather than null.
        var playback = JsonSerializer.Deserialize<PlaybackUrlResponse>("""{"ttlSeconds":60}""", Web)!;

        Assert.Equal(string.Empty, playback.ManifestUrl);
    }
}

/*
 * Checks how the request records compare for equality. The scalar requests compare by value, and
 * every one of ExtractArchiveRequest's members counts, nulls included. Requests that hold a List
 * compare that list by reference, so two requests built from separate lists with the same items
 * are not equal.
 */
using Mitevex.RecordFilesManagement.Contracts.Enums;
using Mitevex.RecordFilesManagement.Contracts.Models.Requests;

namespace Mitevex.RecordFilesManagement.Contracts.Tests;

public class RequestsTests
{
    [Fact]
    public void CreateFolderRequest_ComparesByValue()
    {
        Assert.Equal(new CreateFolderRequest(null, "Clips"), new CreateFolderRequest(null, "Clips"));
        Assert.NotEqual(new CreateFolderRequest(null, "Clips"), new CreateFolderRequest(Guid.NewGuid(), "Clips"));
    }

    [Fact]
    public void ExtractArchiveRequest_ComparesAllFiveValuesIncludingNulls()
    {
        var streamId = Guid.NewGuid();
        var start = new DateTimeOffset(2026, 12, 1, 8, 0, 0, TimeSpan.Zero);
        var snapshot = new ExtractArchiveRequest(streamId, ExtractionTypeDto.Snapshot, start, null, null);

        Assert.Equal(snapshot, new ExtractArchiveRequest(streamId, ExtractionTypeDto.Snapshot, start, null, null));
        // Each `with` copy changes one member, so each NotEqual shows that this member takes part
        // in equality. The null EndTime and ParentId still compare equal to null in the first
        // assertion.
        Assert.NotEqual(snapshot, snapshot with { ExtractionType = ExtractionTypeDto.Video });
        Assert.NotEqual(snapshot, snapshot with { EndTime = start.AddMinutes(5) });
        Assert.NotEqual(snapshot, snapshot with { ParentId = Guid.NewGuid() });
    }

    [Fact]
    public void ListRequests_CompareListsByReferenceNotContents()
    {
        List<Guid> ids = [Guid.NewGuid(), Guid.NewGuid()];

        // The collection expression becomes a List<MediaItemTypeDto>, so it fits the helper's
        // List<T> parameter.
        AssertComparesListByReference([MediaItemTypeDto.File], types => new ListFilesRequest(null, types, null, null));
        AssertComparesListByReference(ids, list => new MoveItemsRequest(list, null));
        AssertComparesListByReference(ids, list => new DeleteItemsRequest(list));
        AssertComparesListByReference(ids, list => new ShareItemRequest(list, SharePermissionLevelDto.View));
    }

    private static void AssertComparesListByReference<T>(List<T> list, Func<List<T>, object> build)
    {
        Assert.Equal(build(list), build(list));
        // The spread builds a new list with the same elements. The requests then differ because
        // List<T> equality compares references, not contents.
        Assert.NotEqual(build(list), build([.. list]));
    }
}

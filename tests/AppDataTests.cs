/*
 * Checks the object storage helper and the wallpaper settings helper through the settings file
 * they share: a stored object reads back under its key, while a missing key or data of another
 * type reads as null; unusable stored settings give defaults; and a write that fails returns false
 * and leaves a log entry.
 */
using System.IO;
using IXVEVO.DynamicWallpaper.AppData;
using Xunit;

// One class, so that the tests, which share the settings file, run one at a time.
public class AppDataTests
{
    public record Item(int Id, string Name);

    public class Node
    {
        public Node? Next { get; set; }
    }

    [Fact]
    public void ObjectReadsBackUnderItsKeyAndAnythingElseAsDefault()
    {
        AppStorageObjectHelper<Item> helper = new AppStorageObjectHelper<Item>();
        Assert.True(helper.WriteObj("test\\item", new Item(7, "seven")));
        Assert.Equal(new Item(7, "seven"), helper.ReadObj("test\\item"));
        Assert.Null(helper.ReadObj("test\\never written"));
        new AppStorageObjectHelper<string>().WriteObj("test\\text", "not an item");
        Assert.Null(helper.ReadObj("test\\text"));
    }

    [Fact]
    public void WallpaperSettingsStartAsDefaultsThenKeepWhatWasSet()
    {
        // A string stored under the settings key cannot be read as settings, so the defaults
        // asserted next must come back.
        new AppStorageObjectHelper<string>().WriteObj("DynamicWallpaper\\DynamicWallpaperAppData", "unusable");
        DynamicWallpaperAppData data = DynamicWallpaperStorageDataHelper.GetAppData();
        Assert.True(data.IsFirstRun);
        Assert.False(data.IsDynamicWallpaperOn);
        DynamicWallpaperStorageDataHelper.SetAppData(new DynamicWallpaperAppData { IsFirstRun = false, IsDynamicWallpaperOn = true });
        data = DynamicWallpaperStorageDataHelper.GetAppData();
        Assert.False(data.IsFirstRun);
        Assert.True(data.IsDynamicWallpaperOn);
    }

    [Fact]
    public void FailedWriteReturnsFalseAndIsLogged()
    {
        string logPath = Path.Combine(Path.GetTempPath(), "DynamicWallpaper.log");
        // Deleting the log first means the assertion below can only match this test's entry.
        File.Delete(logPath);
        Node node = new Node();
        // A node that points to itself makes serialization meet a self-referencing loop, so the
        // write fails.
        node.Next = node;
        Assert.False(new AppStorageObjectHelper<Node>().WriteObj("test\\loop", node));
        Assert.Contains("Self referencing loop detected", File.ReadAllText(logPath));
    }
}

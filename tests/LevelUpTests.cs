/*
 * Drives UILevelUp as the game does: Show queues an action on MyProfile, and an Update on the
 * profile object runs it and opens the screen. The constructor sets two maps unlocked at levels 5
 * and 6 and catalog items of ranks 2 to 4, so each test can work out which unlocks it expects.
 * Items reads each shown reward or unlock as "text | image name".
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelUpTests
{
    readonly Scene scene = Scene.Load();

    public LevelUpTests()
    {
        // The result is discarded, so a later call within a test reports only what that test
        // showed.
        scene.ShownPopups();
        TitleData.titleDataMaps = new[] {
            new TitleDataMap { name = "desert_outpost", level = 5 },
            new TitleDataMap { name = "old_quarry", level = 6 },
        };
        foreach (var map in TitleData.titleDataMaps) {
            AssetsDownloader.Instance.maps[map.name] = new AssetsDownloader.MapData { screenshot = new Texture { name = map.name } };
        }
        Catalog.Instance.vehicles = new[] { new Catalog.Item { id = 0, name = "Scout", rank = 3 }, new Catalog.Item { id = 1, name = "Hauler", rank = 4 } };
        Catalog.Instance.decals = new[] { new Catalog.Item { id = 0, name = "Skull", rank = 2 }, new Catalog.Item { id = 1, name = "Tiger Stripes", rank = 3 } };
        Catalog.Instance.patterns = new[] { new Catalog.Item { id = 1, name = "Desert Camo", rank = 3 } };
        // The vehicle screenshot is keyed by the lowercased name, "scout" for the item named
        // "Scout".
        AssetsDownloader.Instance.vehicleScreenshots["scout"] = new Texture { name = "scout" };
    }

    /// <summary>
    /// The static isRankUp and data are set before the Update runs the queued action, so they are
    /// already in place when the screen opens.
    /// </summary>
    void Show(bool isRankUp, LevelUpResponse data)
    {
        UILevelUp.isRankUp = isRankUp;
        UILevelUp.data = data;
        MyProfile.Instance.actionQueue.Enqueue(() => {
            MyProfile.Instance.queueActionIsActive = true;
            scene.levelUpScreen.SetActive(true);
        });
        scene.profileObject.SendMessage("Update");
    }

    static string[] Items(ScrollRect scroll)
    {
        // Inactive items are included. Only an item whose Image object is active is read from its
        // sprite; otherwise the name comes from the RawImage texture.
        return scroll.content.GetComponentsInChildren<UILevelUpItem>(true)
            .Select(item => item.text.text + " | " + (item.img.gameObject.activeSelf ? item.img.sprite.name : item.rawImg.texture.name))
            .ToArray();
    }

    [Fact]
    public void LevelUpShowsLevelRewardsAndMaps()
    {
        Show(false, new LevelUpResponse { levelUp = true, level = 5, levelRewards = new CurrencyResponse { HC = 1500, SC = 200, FL = 3 } });

        Assert.Equal("5", scene.levelText.text);
        Assert.Equal(0f, scene.levelFiller.fillAmount);
        Assert.Equal("You reached level 5!", scene.subtitle.text);
        Assert.False(scene.rankIcon.gameObject.activeSelf);
        // HC shows as Diamonds and SC as Cash, both with thousands separators (1500 becomes
        // "1,500"); FL on a level-up shows as "Full Tank" rather than as a number.
        Assert.Equal(new[] { "1,500 Diamonds | diamond icon", "200 Cash | money icon", "Full Tank | fuel icon" }, Items(scene.scrollRewards));
        // Only desert_outpost, whose level 5 equals the level reached, is listed; old_quarry at
        // level 6 is not.
        Assert.Equal(new[] { "Desert Outpost | desert_outpost" }, Items(scene.scrollUnlocks));
        Assert.Equal(("level-up fanfare", true, false), (scene.music.clip.name, scene.music.isPlaying, scene.music.loop));

        scene.levelUpScreen.SendMessage("Update");
        // The filler starts at 0, and one Update raises it by exactly one fixed deltaTime, 0.02.
        Assert.Equal(Time.deltaTime, scene.levelFiller.fillAmount);

        scene.levelUpScreen.SetActive(false);
        // Closing the screen zeroes the stored level, frees MyProfile's queue and shows a popup
        // for each reward.
        Assert.Equal(0, UILevelUp.data.level);
        Assert.False(MyProfile.Instance.queueActionIsActive);
        Assert.Equal(new[] { "1,500 Diamonds [diamond icon]", "200 Cash [money icon]", "Full Tank [fuel icon]" }, scene.ShownPopups());
    }

    [Fact]
    public void RankUpShowsRankRewardsAndUnlocksThenTheVipScreen()
    {
        MyProfile.Instance.profile.tutorialStep = TutorialStep.buyDeliver;
        Show(true, new LevelUpResponse { rankUp = true, rank = 3, rankRewards = new CurrencyResponse { HC = 10, SC = 20, FL = 1000, vp = 30 } });

        Assert.Equal("Corporal", scene.rankText.text);
        // Rank 3 uses the icon at index 2 of the rank list.
        Assert.Equal("rank icon 2", scene.rankIcon.sprite.name);
        Assert.Equal("PROMOTED TO CORPORAL", scene.subtitle.text);
        Assert.False(scene.levelFiller.gameObject.activeSelf);
        // On a rank-up, FL 1000 shows as "1,000" instead of "Full Tank", and vp gets its own item.
        Assert.Equal(new[] { "10 Diamonds | diamond icon", "20 Cash | money icon", "1,000 | fuel icon", "30 | vip icon" }, Items(scene.scrollRewards));
        // Only items of rank 3 are listed: Scout, decal id 1 and pattern id 1, whose previews come
        // from their ids. Skull (rank 2) and Hauler (rank 4) are left out.
        Assert.Equal(new[] { "Scout | scout", "Tiger Stripes | decal preview 1", "Desert Camo | pattern preview 1" }, Items(scene.scrollUnlocks));

        scene.profileObject.SendMessage("Update");
        // With the buyDeliver step the VIP screen is queued, but it opens only on the Update after
        // the level-up screen has closed.
        Assert.False(scene.vipScreen.activeSelf);
        scene.levelUpScreen.SetActive(false);
        scene.profileObject.SendMessage("Update");
        Assert.True(scene.vipScreen.activeSelf);
        Assert.Equal(0, UILevelUp.data.rank);
    }

    [Fact]
    public void ArrowsScrollEachRowToItsEnds()
    {
        var screen = UILevelUp.Instance;

        screen.OnClickArrowR_Rewards();
        // The right arrow stops at 600 minus 1000, that is -400. The stub's StartCoroutine runs
        // the scroll to its end at once, so the final position can be read straight away.
        Assert.Equal(600f - 1000f, scene.scrollRewards.content.anchoredPosition.x);
        screen.OnClickArrowL_Rewards();
        Assert.Equal(0f, scene.scrollRewards.content.anchoredPosition.x);
        screen.OnClickArrowR_Unlocks();
        Assert.Equal(600f - 1000f, scene.scrollUnlocks.content.anchoredPosition.x);
        // The unlocks arrow leaves the rewards row where it was.
        Assert.Equal(0f, scene.scrollRewards.content.anchoredPosition.x);
        screen.OnClickArrowL_Unlocks();
        Assert.Equal(0f, scene.scrollUnlocks.content.anchoredPosition.x);
    }

    [Fact]
    public void ZeroAmountsLeaveNoItemAndHideAnEmptySection()
    {
        Show(false, new LevelUpResponse { levelUp = true, level = 4, levelRewards = new CurrencyResponse { SC = 50 } });
        Assert.Equal(new[] { "50 Cash | money icon" }, Items(scene.scrollRewards));
        // No map is unlocked at level 4, so the unlocks container is hidden.
        Assert.False(scene.containerUnlocks.activeSelf);

        scene.levelUpScreen.SetActive(false);
        Show(false, new LevelUpResponse { levelUp = true, level = 6 });
        Assert.False(scene.containerRewards.activeSelf);
        Assert.True(scene.containerUnlocks.activeSelf);
        Assert.Equal(new[] { "Old Quarry | old_quarry" }, Items(scene.scrollUnlocks));
    }

    [Fact]
    public void ClosingAPlainLevelUpKeepsAPendingRankUp()
    {
        Show(false, new LevelUpResponse { levelUp = true, level = 5, rankUp = true, rank = 3 });
        scene.levelUpScreen.SetActive(false);
        // Closing a plain level-up leaves the rank part of the stored data in place for a later
        // rank-up screen.
        Assert.Equal(3, UILevelUp.data.rank);

        Show(true, UILevelUp.data);
        scene.levelUpScreen.SetActive(false);
        // Showing that same data as a rank-up and closing it brings the stored data back to a
        // default LevelUpResponse.
        Assert.Equal(new LevelUpResponse(), UILevelUp.data);
    }

    [Fact]
    public void OnlyTheBuyDeliverStepQueuesTheVipScreen()
    {
        MyProfile.Instance.profile.tutorialStep = TutorialStep.none;
        Show(true, new LevelUpResponse { rankUp = true, rank = 3, rankRewards = new CurrencyResponse { vp = 30 } });

        // With any step other than buyDeliver, nothing is queued, so the VIP screen stays closed.
        Assert.Empty(MyProfile.Instance.actionQueue);
        scene.levelUpScreen.SetActive(false);
        scene.profileObject.SendMessage("Update");
        Assert.False(scene.vipScreen.activeSelf);
    }
}

// The start: loads the scene (Unity's part), fills what the game's server would send, runs each
// job as a player triggers it and prints what the screens then show.
using System;
using UnityEngine;
using UnityEngine.UI;

// Every section works on the one scene that Scene.Load builds and on static state filled
// beforehand: the battle's players, the maps and catalog items, UILevelUp.data and isRankUp, and
// the news list. Scene.Load must run before MyProfile.Instance is read, because MyProfile's Awake
// sets that field when the scene adds the component. The level-up and rank-up screens open only
// through ShowThroughQueue, so they pass through MyProfile's one-action-a-frame queue. After each
// one closes, RunPopups plays the reward popup's frames. Frames are simulated by sending "Update"
// to a game object.
var scene = Scene.Load();
var profile = MyProfile.Instance;

// ---------------- Bot names ----------------
Console.WriteLine("== Bot names (players in the battle: Wolf, Hammer, Sakura) ==");
// Ids 1 to 3 are filled before any draw, so every name below is drawn with these three players
// already in the battle.
BattleManager.battleData[1] = new BattleManager.Player { name = "Wolf" };
BattleManager.battleData[2] = new BattleManager.Player { name = "Hammer" };
BattleManager.battleData[3] = new BattleManager.Player { name = "Sakura" };
for (var i = 0; i < 8; i++) {
    var name = BotNameGenerator.GetRandomName(out var countryCode);
    Console.WriteLine($"  {name} ({countryCode})");
}

// ---------------- What the game's server sends ----------------
TitleData.titleDataMaps = new[] {
    new TitleDataMap { name = "desert_outpost", level = 5 },
    new TitleDataMap { name = "frozen_harbor", level = 5 },
    new TitleDataMap { name = "old_quarry", level = 8 },
};
// Each map gets a MapData under its name, because AssetsDownloader.GetMapData indexes the
// dictionary directly and throws KeyNotFoundException for a name it lacks.
foreach (var map in TitleData.titleDataMaps) {
    AssetsDownloader.Instance.maps[map.name] = new AssetsDownloader.MapData { screenshot = new Texture { name = map.name + " screenshot" } };
}
// Unlocks match the rank exactly, so for rank 3 the catalog below gives vehicles 0 and 2 (Scout,
// Rampart), decal 0 (Tiger Stripes) and pattern 1 (Desert Camo).
Catalog.Instance.vehicles = new[] {
    new Catalog.Item { id = 0, name = "Scout", rank = 3 },
    new Catalog.Item { id = 1, name = "Hauler", rank = 4 },
    new Catalog.Item { id = 2, name = "Rampart", rank = 3 },
};
Catalog.Instance.decals = new[] { new Catalog.Item { id = 0, name = "Tiger Stripes", rank = 3 }, new Catalog.Item { id = 1, name = "Skull", rank = 5 } };
Catalog.Instance.patterns = new[] { new Catalog.Item { id = 0, name = "Urban", rank = 6 }, new Catalog.Item { id = 1, name = "Desert Camo", rank = 3 } };
// Keys are lower-case, matching the lower-cased vehicle names AssetsDownloader stores; a vehicle
// without a key keeps whatever picture its image already had.
foreach (var vehicle in new[] { "scout", "hauler", "rampart" }) {
    AssetsDownloader.Instance.vehicleScreenshots[vehicle] = new Texture { name = vehicle + " screenshot" };
}

// ---------------- Level up ----------------
Console.WriteLine();
Console.WriteLine("== Level up to 5: 1,500 diamonds, 25,000 cash, fuel; maps for levels 5, 5 and 8 ==");
UILevelUp.isRankUp = false;
// For level 5, TitleData.GetUnlockedMaps returns indices 0 and 1, desert_outpost and
// frozen_harbor; old_quarry waits for level 8.
UILevelUp.data = new LevelUpResponse { levelUp = true, level = 5, levelRewards = new CurrencyResponse { HC = 1500, SC = 25000, FL = 40 } };
ShowThroughQueue();
PrintLevelUp();
for (var frame = 1; frame <= 3; frame++) {
    scene.levelUpScreen.SendMessage("Update");
    Console.WriteLine($"  frame {frame}: bar {scene.levelFiller.fillAmount:0.00}");
}

// ---------------- Scroll arrows ----------------
var screen = UILevelUp.Instance;
// The scroll viewports are 600 wide and their content 1000, so the content has 400 units of room
// to move; the printed x shows where each arrow left it.
screen.OnClickArrowR_Rewards();
Console.WriteLine($"  right arrow on rewards: content at x = {scene.scrollRewards.content.anchoredPosition.x}");
screen.OnClickArrowL_Rewards();
Console.WriteLine($"  left arrow on rewards: content at x = {scene.scrollRewards.content.anchoredPosition.x}");
screen.OnClickArrowR_Unlocks();
Console.WriteLine($"  right arrow on unlocks: content at x = {scene.scrollUnlocks.content.anchoredPosition.x}");

scene.levelUpScreen.SetActive(false);
Console.WriteLine($"  closed: data level {UILevelUp.data.level}, queue held: {profile.queueActionIsActive}");
RunPopups();

// ---------------- Rank up ----------------
Console.WriteLine();
Console.WriteLine("== Rank up to 3 in tutorial step buyDeliver: 200 diamonds, no cash, no fuel, 30 VIP ==");
profile.profile.tutorialStep = TutorialStep.buyDeliver;
UILevelUp.isRankUp = true;
// Only HC and vp are set, so SC and FL stay 0; at rank 3 the unlocks are the catalog items listed
// above.
UILevelUp.data = new LevelUpResponse { rankUp = true, rank = 3, rankRewards = new CurrencyResponse { HC = 200, vp = 30 } };
ShowThroughQueue();
PrintLevelUp();
// While the rank-up action holds queueActionIsActive, MyProfile.Update dequeues nothing, so an
// action queued behind it cannot run on this frame.
profile.gameObject.SendMessage("Update");
Console.WriteLine($"  a frame later, while the screen is open: VIP screen open: {scene.vipScreen.activeSelf}");
scene.levelUpScreen.SetActive(false);
// If closing cleared the flag, this one frame is enough for the next queued action to run, since
// Update runs one action per frame.
profile.gameObject.SendMessage("Update");
Console.WriteLine($"  closed, a frame later: VIP screen open: {scene.vipScreen.activeSelf}; data rank {UILevelUp.data.rank}");
RunPopups();

// ---------------- News ----------------
Console.WriteLine();
Console.WriteLine("== News: three slots, two entries ==");
TitleNews.news.Add(new NewsBody { title = "Winter event", previewText = "Snow maps are back", description = "Play the frozen maps all week." });
TitleNews.news.Add(new NewsBody { title = "New vehicle", previewText = "Meet the Rampart", description = "Reach rank 3 to unlock it." });
scene.newsScreen.SetActive(true);
PrintNews();
scene.newsScreen.SetActive(false);
Console.WriteLine($"  closed: camera can drag: {DragMouseOrbit.Instance.CanDrag}");
Console.WriteLine("-- one entry, opened again --");
TitleNews.news.RemoveAt(0);
scene.newsScreen.SetActive(true);
PrintNews();
scene.newsScreen.SetActive(false);

// ---------------- Legion match rows ----------------
Console.WriteLine();
Console.WriteLine("== Legion match rows: the master's and a plain one ==");
// The master row was built with rank and master icons and the plain row without, so the two rows
// show how highlighting treats each kind.
scene.masterRow.player.text = "Commander";
scene.plainRow.player.text = "Rookie";
scene.masterRow.Highlight();
scene.plainRow.Highlight();
PrintRows("highlighted");
scene.masterRow.ResetHighlight();
scene.plainRow.ResetHighlight();
PrintRows("reset");

// ---------------- Legion profile tabs ----------------
Console.WriteLine();
Console.WriteLine("== Legion profile tabs ==");
foreach (var tab in new[] { LegionProfileCategory.SearchLegion, LegionProfileCategory.Individual }) {
    // Scene builds the tabs in LegionProfileCategory order, so casting the category to int picks
    // its tab.
    scene.legionTabs[(int) tab].OnClickCategory();
    Console.Write($"  {tab} tab clicked, showing:");
    foreach (var legionScreen in scene.legionScreens) {
        if (legionScreen.activeSelf) { Console.Write(" " + legionScreen.name); }
    }
    Console.WriteLine();
}

// The post-match flow shows the screen as a queued action that holds the queue until it closes.
void ShowThroughQueue()
{
    // The action sets queueActionIsActive before showing the screen, so MyProfile.Update runs
    // nothing else from the queue until the flag clears. The single Update sent afterwards runs
    // this action at once only if the queue was empty and no earlier action still held it.
    profile.actionQueue.Enqueue(() => {
        profile.queueActionIsActive = true;
        scene.levelUpScreen.SetActive(true);
    });
    profile.gameObject.SendMessage("Update");
}

void PrintLevelUp()
{
    Console.WriteLine($"  subtitle: {scene.subtitle.text}");
    // Which layout the screen chose is read from the level bar's object alone; the level text sits
    // under the bar, so it is printed only when the bar is active.
    if (scene.levelFiller.gameObject.activeSelf) {
        Console.WriteLine($"  level {scene.levelText.text}, bar {scene.levelFiller.fillAmount:0.00}");
    } else {
        Console.WriteLine($"  rank: {scene.rankText.text} [{scene.rankIcon.sprite.name}]");
    }
    PrintRow("rewards", scene.containerRewards, scene.scrollRewards);
    PrintRow("unlocks", scene.containerUnlocks, scene.scrollUnlocks);
    Console.WriteLine($"  music: {scene.music.clip.name}, playing: {scene.music.isPlaying}, looping: {scene.music.loop}");
}

void PrintRow(string label, GameObject container, ScrollRect scroll)
{
    if (!container.activeSelf) {
        Console.WriteLine($"  {label}: hidden");
        return;
    }
    Console.WriteLine($"  {label}:");
    // Passing true includes inactive children; each item prints whichever of its two pictures has
    // its object active.
    foreach (var item in scroll.content.GetComponentsInChildren<UILevelUpItem>(true)) {
        var picture = item.img.gameObject.activeSelf ? item.img.sprite.name : item.rawImg.texture.name;
        Console.WriteLine($"    {item.text.text} [{picture}]");
    }
}

void RunPopups()
{
    foreach (var popup in scene.ShownPopups()) {
        Console.WriteLine($"  popup: {popup}");
    }
}

void PrintNews()
{
    foreach (var slot in scene.newsSlots) {
        var text = slot.gameObject.activeSelf ? $"{slot.title.text} / {slot.previewText.text} / {slot.description.text}" : "hidden";
        Console.WriteLine($"  {slot.name}: {text}");
    }
    Console.WriteLine($"  camera can drag: {DragMouseOrbit.Instance.CanDrag}");
}

void PrintRows(string state)
{
    foreach (var row in new[] { scene.masterRow, scene.plainRow }) {
        // row.rank uses Unity's object-to-bool test, which is false on the plain row, whose rank
        // image was never created.
        var icons = row.rank ? $", rank {row.rank.color}, master icon {row.masterIcon.color}" : ", no rank icons";
        Console.WriteLine($"  {state} {row.player.text}: background {row.GetComponent<Image>().color}, name {row.player.color}{icons}");
    }
}

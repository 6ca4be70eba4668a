// Unity's part: the game objects a scene would hold, with the values the scene sets (placeholder
// art, the legion board colours), filled in as Unity's scene loading would. The game's server data
// is not here: the program and the tests fill it.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the scene's objects as public fields so the program can read what each screen shows; the
/// popup's own objects stay private and are read only through ShownPopups.
/// </summary>
public class Scene
{
    public GameObject profileObject, vipScreen;
    public AudioSource music;

    private GameObject rewardPopupObject, popupPanel;
    private Text popupText;
    private Image popupIcon;

    public GameObject levelUpScreen, containerRewards, containerUnlocks;
    public Text subtitle, levelText, rankText;
    public Image levelFiller, rankIcon;
    public ScrollRect scrollRewards, scrollUnlocks;

    public GameObject newsScreen;
    public UINewsItem[] newsSlots = new UINewsItem[3];

    public UILegionMatchPlayer masterRow, plainRow;
    public GameObject[] legionScreens = new GameObject[3];
    public UILegionProfileCategory[] legionTabs = new UILegionProfileCategory[3];

    /// <summary>
    /// Managers come first: each shown manager sets its static Instance in Awake, which Unity runs
    /// when the component is added, so the screens built afterwards can find them.
    /// </summary>
    public static Scene Load()
    {
        var scene = new Scene();
        scene.LoadManagers();
        scene.LoadLevelUp();
        scene.LoadNews();
        scene.LoadLegion();
        return scene;
    }

    private void LoadManagers()
    {
        // The program simulates MyProfile's frames by sending Update to this object.
        profileObject = new GameObject("MyProfile");
        profileObject.AddComponent<MyProfile>();
        new GameObject("Catalog").AddComponent<Catalog>();
        new GameObject("AssetsDownloader").AddComponent<AssetsDownloader>();
        new GameObject("GarageCamera").AddComponent<DragMouseOrbit>();

        var musicObject = new GameObject("Music");
        // The AudioSource is added before MusicScript, whose Awake takes the object's AudioSource
        // as its source, so music and MusicScript play through the same one.
        music = musicObject.AddComponent<AudioSource>();
        // There is one clip, at index 0, which Track.levelUp selects.
        SceneLoader.Set(musicObject.AddComponent<MusicScript>(), "clips", new[] { new AudioClip { name = "level-up fanfare" } });

        var sprites = new GameObject("UISpriteManager").AddComponent<UISpriteManager>().sprites;
        sprites.mn = new Sprite { name = "money icon" };
        sprites.dm = new Sprite { name = "diamond icon" };
        sprites.fl = new Sprite { name = "fuel icon" };
        sprites.vp = new Sprite { name = "vip icon" };
        sprites.ranks = new Sprite[10];
        for (var i = 0; i < sprites.ranks.Length; i++) {
            sprites.ranks[i] = new Sprite { name = "rank icon " + i };
        }
        sprites.decalPVs = new[] { new Texture { name = "decal preview 0" }, new Texture { name = "decal preview 1" } };
        sprites.patterns = new[] { new Texture { name = "pattern preview 0" }, new Texture { name = "pattern preview 1" } };

        var colors = new GameObject("UIColorManager").AddComponent<UIColorManager>().cols;
        colors.lbBgSelected = new Color(1f, 0.8f, 0.2f, 1f);
        colors.lbTextSelected = new Color(0.1f, 0.1f, 0.1f, 1f);
        colors.lbBgUnselected = new Color(0.2f, 0.2f, 0.3f, 1f);

        vipScreen = new GameObject("VipScreen");
        // VipScreen starts hidden and is the only UIManager screen, at index 0, which
        // ScreenType.Vip selects; its activeSelf tells whether ShowScreen ran.
        vipScreen.SetActive(false);
        SceneLoader.Set(new GameObject("UIManager").AddComponent<UIManager>(), "screens", new[] { vipScreen });

        rewardPopupObject = new GameObject("RewardPopup");
        popupPanel = Child("Panel", rewardPopupObject);
        // The panel starts hidden, and UIRewardPopup.Update keeps it hidden while nothing is
        // pending. While the panel is hidden, the first pushed notification shows on the next
        // frame, whatever shownFor holds.
        popupPanel.SetActive(false);
        popupText = Add<Text>("Text", popupPanel);
        popupIcon = Add<Image>("Icon", popupPanel);
        var popup = rewardPopupObject.AddComponent<UIRewardPopup>();
        SceneLoader.Set(popup, "panel", popupPanel);
        SceneLoader.Set(popup, "text", popupText);
        SceneLoader.Set(popup, "icon", popupIcon);
    }

    private void LoadLevelUp()
    {
        levelUpScreen = new GameObject("UILevelUp");
        // Inactive until the program's queued action activates it.
        levelUpScreen.SetActive(false);
        subtitle = Add<Text>("Subtitle", levelUpScreen);
        levelFiller = Add<Image>("LevelFiller", levelUpScreen);
        // LevelText and RankText sit under the filler and the rank icon, so hiding either object
        // hides its text with it.
        levelText = Add<Text>("LevelText", levelFiller.gameObject);
        rankIcon = Add<Image>("RankIcon", levelUpScreen);
        rankText = Add<Text>("RankText", rankIcon.gameObject);
        containerRewards = Child("Rewards", levelUpScreen);
        // Each scroll lives inside its container, so hiding the container hides the whole row.
        scrollRewards = Scroller(containerRewards);
        containerUnlocks = Child("Unlocks", levelUpScreen);
        scrollUnlocks = Scroller(containerUnlocks);

        var screen = levelUpScreen.AddComponent<UILevelUp>();
        SceneLoader.Set(screen, "subtitle", subtitle);
        SceneLoader.Set(screen, "levelFiller", levelFiller);
        SceneLoader.Set(screen, "levelText", levelText);
        SceneLoader.Set(screen, "rankIcon", rankIcon);
        SceneLoader.Set(screen, "rankText", rankText);
        SceneLoader.Set(screen, "itemPrefab", ItemPrefab("ItemPrefab"));
        SceneLoader.Set(screen, "mapPrefab", ItemPrefab("MapPrefab"));
        SceneLoader.Set(screen, "containerRewards", containerRewards);
        SceneLoader.Set(screen, "scrollRewards", scrollRewards);
        SceneLoader.Set(screen, "containerUnlocks", containerUnlocks);
        SceneLoader.Set(screen, "scrollUnlocks", scrollUnlocks);
    }

    // A 600 wide row whose content is 1000 wide.
    private static ScrollRect Scroller(GameObject container)
    {
        // The content is 400 wider than its viewport, which gives the scroll arrows room to move
        // it.
        var scroll = Add<ScrollRect>("Scroll", container);
        ((RectTransform) scroll.transform).sizeDelta = new Vector2(600f, 120f);
        scroll.content = (RectTransform) Child("Content", scroll.gameObject).transform;
        scroll.content.sizeDelta = new Vector2(1000f, 120f);
        return scroll;
    }

    // Prefabs are assets: they stay inactive and are only cloned.
    private static GameObject ItemPrefab(string name)
    {
        var prefab = new GameObject(name);
        prefab.SetActive(false);
        // Every item prefab carries a text, a raw image and an image, all of which the program's
        // PrintRow reads.
        var item = prefab.AddComponent<UILevelUpItem>();
        item.text = Add<Text>("Text", prefab);
        item.rawImg = Add<RawImage>("RawImage", prefab);
        item.img = Add<Image>("Image", prefab);
        return prefab;
    }

    private void LoadNews()
    {
        newsScreen = new GameObject("UINews");
        newsScreen.SetActive(false);
        // Each slot starts hidden; the array's length of three is the number of slots the news
        // screen has.
        for (var i = 0; i < newsSlots.Length; i++) {
            var slot = Child("Slot" + i, newsScreen);
            slot.SetActive(false);
            newsSlots[i] = slot.AddComponent<UINewsItem>();
            newsSlots[i].title = Add<Text>("Title", slot);
            newsSlots[i].previewText = Add<Text>("PreviewText", slot);
            newsSlots[i].description = Add<Text>("Description", slot);
        }
        newsScreen.AddComponent<UINews>();
    }

    private void LoadLegion()
    {
        masterRow = Row("MasterRow", true);
        plainRow = Row("PlainRow", false);

        var profile = new GameObject("UILegionProfile");
        for (var i = 0; i < legionScreens.Length; i++) {
            // Screens are named after LegionProfileCategory by index, and only index 0 starts
            // active. UILegionProfile.ShowScreen returns early for an active screen unless forced,
            // so an unforced request for index 0 right after loading changes nothing.
            legionScreens[i] = Child(((LegionProfileCategory) i) + "Screen", profile);
            legionScreens[i].SetActive(i == 0);
        }
        SceneLoader.Set(profile.AddComponent<UILegionProfile>(), "screens", legionScreens);

        for (var i = 0; i < legionTabs.Length; i++) {
            // Tab i gets category i, the same order as the screens, so a category's int value
            // indexes both arrays.
            legionTabs[i] = Add<UILegionProfileCategory>(((LegionProfileCategory) i) + "Tab", profile);
            legionTabs[i].category = (LegionProfileCategory) i;
        }
    }

    // The rank and master icons are empty on a row that is not the master's.
    private static UILegionMatchPlayer Row(string name, bool master)
    {
        var row = new GameObject(name);
        // The Image on the row's own object is its background, which the program reads back with
        // GetComponent<Image>.
        row.AddComponent<Image>();
        var player = row.AddComponent<UILegionMatchPlayer>();
        player.player = Add<Text>("Player", row);
        player.flag = Add<Image>("Flag", row);
        if (master) {
            player.rank = Add<Image>("Rank", row);
            player.masterIcon = Add<Image>("MasterIcon", row);
        }
        return player;
    }

    // Runs the reward popup's frames; each notification it shows, in order, as "text [icon]".
    public List<string> ShownPopups()
    {
        // Runs 1000 frames and records a notification only when the shown text and icon differ
        // from the previous frame's. A notification held over many frames is therefore listed
        // once, and two identical notifications shown back to back are also listed once.
        var shown = new List<string>();
        string showing = null;
        for (var frame = 0; frame < 1000; frame++) {
            rewardPopupObject.SendMessage("Update");
            var now = popupPanel.activeSelf ? popupText.text + " [" + popupIcon.sprite.name + "]" : null;
            if (now != null && now != showing) { shown.Add(now); }
            showing = now;
        }
        return shown;
    }

    public static GameObject Child(string name, GameObject parent)
    {
        var child = new GameObject(name);
        // Parenting makes SetActive on a parent hide its children while their own activeSelf stays
        // unchanged.
        child.transform.parent = parent.transform;
        return child;
    }

    public static T Add<T>(string name, GameObject parent) where T : Component, new()
    {
        // Creates a named child and adds the component to it, so each component sits on its own
        // game object.
        return Child(name, parent).AddComponent<T>();
    }
}

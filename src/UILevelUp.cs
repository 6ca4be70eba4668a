/*
 * Fills the level-up or rank-up panel from static data that other code sets before enabling the
 * object. OnEnable picks RankUp or LevelUp from isRankUp. Each of those clears old rows, shows
 * either the rank icon or the level bar, and adds one row through InstantiateItem for each nonzero
 * reward and each unlocked item. It then shows only the containers that received rows. Update
 * animates the level bar, the arrow buttons scroll each list to an end, and OnDisable resets the
 * data and the profile's queue flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class UILevelUp : MonoBehaviour {

    [Header("UI Level Up")]
    [SerializeField]
    private Text subtitle;

    [Header("UI Level Up - Level")]
    [SerializeField]
    private Image levelFiller;
    [SerializeField]
    private Text levelText;

    [Header("UI Level Up - Rank")]
    [SerializeField]
    private Image rankIcon;
    [SerializeField]
    private Text rankText;

    [Header("UI Level Up - Prefabs")]
    [SerializeField]
    private GameObject itemPrefab;
    [SerializeField]
    private GameObject mapPrefab;

    [Header("UI Level Up - Rewards")]
    [SerializeField]
    private GameObject containerRewards;
    [SerializeField]
    private ScrollRect scrollRewards;
    [SerializeField]
    private GameObject[] arrowsRewards;

    [Header("UI Level Up - Unlocks")]
    [SerializeField]
    private GameObject containerUnlocks;
    [SerializeField]
    private ScrollRect scrollUnlocks;
    [SerializeField]
    private GameObject[] arrowsUnlocks;

    /// <summary>
    /// Read on enable to choose between the two displays, and on disable to decide whether data is
    /// reset.
    /// </summary>
    public static bool isRankUp = false;
    /// <summary>
    /// Source for every label, reward and unlock shown; it is replaced with a default
    /// LevelUpResponse in the cases OnDisable tests.
    /// </summary>
    public static LevelUpResponse data;

    /// <summary>
    /// Set in Awake, so it refers to the most recently awakened panel.
    /// </summary>
    public static UILevelUp Instance = null;


    /// <summary>
    /// Chooses the scroll list a row is added to; only Reward rows also push a notification popup.
    /// </summary>
    private enum BonusType {
        Reward,
        Unlock
    }



    // --------------------------------------
    // Awake
    // --------------------------------------

    private void Awake() {
        Instance = this;
    }



    // --------------------------------------
    // On Enable
    // --------------------------------------

    private void OnEnable() {
        // No rank up or level up to handle
        if (data.rank == 0 && data.level == 0) { return; }

        // When both rank and level are zero, the return above also skips the fanfare. Otherwise
        // the rank-up branch wins, even if data reports a level up too.
        if (isRankUp) {
            RankUp();
        } else {
            LevelUp();
        }

        // Fan fare!
        MusicScript.Instance.Play(Track.levelUp, true);
    }

    // --------------------------------------
    // On Disable
    // --------------------------------------

    private void OnDisable() {
        // Destroy the 'levelUpResponse'
        if (isRankUp) {
            // A rank-up always clears data. A level-up clears it only when rankUp is false, so in
            // any other case the next enable sees the same values.
            data = new LevelUpResponse();
        } else if (data.levelUp && !data.rankUp) {
            data = new LevelUpResponse();
        }

        // Set the action queue flag back to false
        if (MyProfile.Instance.queueActionIsActive) {
            MyProfile.Instance.queueActionIsActive = false;
        }
    }



    // --------------------------------------
    // Update
    // --------------------------------------

    private void Update() {
        // Update level-bar (simulate loading when leveling up)
        if (levelFiller.gameObject.activeSelf && levelFiller.fillAmount < 1f) {
            // The bar rises by deltaTime each frame, so it fills from 0 to 1 in about one second;
            // at 60 fps that is about 0.0167 per frame. Clamp01 stops it at 1, and the activeSelf
            // test skips the rank-up case, where the bar is hidden.
            levelFiller.fillAmount = Mathf.Clamp01(levelFiller.fillAmount + Time.deltaTime);
        }
    }



    // --------------------------------------
    // Buttons - Rewards
    // --------------------------------------

    public void OnClickArrowL_Rewards() {
        StartCoroutine(Utils.AnimateScroller(scrollRewards, 0));
    }

    public void OnClickArrowR_Rewards() {
        // The target is the viewport width minus the content width. For example, 600 - 1000 = -400
        // when the content is wider, while the left arrow passes 0.
        StartCoroutine(Utils.AnimateScroller(scrollRewards, scrollRewards.GetComponent<RectTransform>().rect.width - scrollRewards.content.sizeDelta.x));
    }



    // --------------------------------------
    // Buttons - Unlocks
    // --------------------------------------

    public void OnClickArrowL_Unlocks() {
        StartCoroutine(Utils.AnimateScroller(scrollUnlocks, 0));
    }

    public void OnClickArrowR_Unlocks() {
        // Same calculation as the rewards list, using the unlocks viewport and content.
        StartCoroutine(Utils.AnimateScroller(scrollUnlocks, scrollUnlocks.GetComponent<RectTransform>().rect.width - scrollUnlocks.content.sizeDelta.x));
    }



    // --------------------------------------
    // Destroy Items
    // --------------------------------------

    private void DestroyPreviousItems(RectTransform rt) {
        // Passing true also finds inactive rows. Destroy takes effect at the end of the frame, so
        // the old rows still exist while new ones are added in the same call.
        var items = rt.GetComponentsInChildren<UILevelUpItem>(true);

        for (var i = 0; i < items.Length; i++) {
            Destroy(items[i].gameObject);
        }
    }



    // --------------------------------------
    // Update Rank and Level
    // --------------------------------------

    private void UpdateRankAndLevel() {
        if (isRankUp) {
            // The display uses rank - 1, so rank 3 maps to sprite index 2 and the term
            // "Rank/Rank02"; the "00" format pads the number to two digits.
            rankIcon.sprite = UISpriteManager.Instance.sprites.GetRank(data.rank - 1);
            rankText.text = I2.Loc.LocalizationManager.GetTermTranslation("Rank/Rank" + (data.rank - 1).ToString("00"));

            rankIcon.gameObject.SetActive(true);
            levelFiller.gameObject.SetActive(false);
        } else {
            // Resetting the fill to 0 restarts the Update animation each time a level-up is shown.
            levelFiller.fillAmount = 0f;
            levelText.text = data.level.ToString();

            rankIcon.gameObject.SetActive(false);
            levelFiller.gameObject.SetActive(true);
        }
    }



    // --------------------------------------
    // Instanciate Item
    // --------------------------------------

    private void InstantiateItem(Object prefab, BonusType bType, RewardType rType, string desc, int id = 0) {
        ScrollRect scroll;
        if (bType == BonusType.Reward) {
            scroll = scrollRewards;
        } else {
            scroll = scrollUnlocks;
        }

        // The row is parented to the chosen list's content. Its scale is then set to one, whatever
        // the prefab's scale.
        var go = Instantiate(prefab, scroll.content) as GameObject;
        go.transform.localScale = Vector3.one;

        // Every prefab passed in must carry UILevelUpItem, since its fields are used below without
        // a check.
        var item = go.GetComponent<UILevelUpItem>();

        switch (rType) {
        // Money, diamonds, fuel and VP rows all show the sprite image, hide the raw image and use
        // desc as the label.
        case RewardType.Money:
            if (bType == BonusType.Reward) {
                UIRewardPopup.Push(rType, desc, 0);                   //  notification
            }

            item.img.sprite = UISpriteManager.Instance.sprites.mn;
            item.img.gameObject.SetActive(true);
            item.rawImg.gameObject.SetActive(false);
            item.text.text = desc;

            break;

        case RewardType.Diamonds:
            if (bType == BonusType.Reward) {
                UIRewardPopup.Push(rType, desc, 0);                   //  notification
            }

            item.img.sprite = UISpriteManager.Instance.sprites.dm;
            item.img.gameObject.SetActive(true);
            item.rawImg.gameObject.SetActive(false);
            item.text.text = desc;

            break;

        case RewardType.Fuel:
            if (bType == BonusType.Reward) {
                UIRewardPopup.Push(rType, desc, 0);                   //  notification
            }

            item.img.sprite = UISpriteManager.Instance.sprites.fl;
            item.img.gameObject.SetActive(true);
            item.rawImg.gameObject.SetActive(false);
            item.text.text = desc;

            break;

        // Map rows show the screenshot from the downloaded map data looked up by desc, with a
        // formatted name, and push no popup.
        case RewardType.Map:
            item.text.text = Utils.FormattedMapName(desc);
            item.rawImg.texture = AssetsDownloader.Instance.GetMapData(desc).screenshot;
            item.img.gameObject.SetActive(false);
            item.rawImg.gameObject.SetActive(true);

            break;

        case RewardType.Vp:
            if (bType == BonusType.Reward) {
                UIRewardPopup.Push(rType, desc, 0);                   //  notification
            }

            item.img.sprite = UISpriteManager.Instance.sprites.vp;
            item.img.gameObject.SetActive(true);
            item.rawImg.gameObject.SetActive(false);
            item.text.text = desc;

            // During the buyDeliver tutorial step, a VP reward queues an action that opens the VIP
            // screen. The action only runs when the profile's queue is processed, not here.
            if (MyProfile.Instance && MyProfile.Instance.profile.tutorialStep == TutorialStep.buyDeliver) {
                MyProfile.Instance.actionQueue.Enqueue(() => {
                    if (UIManager.Instance) {
                        UIManager.Instance.ShowScreen(ScreenType.Vip);
                    }
                });
            }

            break;

        case RewardType.Vehicle:
            // The vehicle preview is scaled 1.5 times. The screenshot is loaded into rawImg by
            // desc, the lower-cased vehicle name, which also forms the "Vehicle/" localization
            // term.
            item.rawImg.transform.localScale = Vector3.one * 1.5f;
            item.img.gameObject.SetActive(false);
            item.rawImg.gameObject.SetActive(true);

            AssetsDownloader.Instance.LoadVehicleScreenshot(desc, item.rawImg);
            item.text.text = I2.Loc.LocalizationManager.GetTermTranslation("Vehicle/" + desc);
            break;

        case RewardType.Decal:
            item.text.text = desc;
            // Decal and pattern rows look up their texture by id, which defaults to 0, and use
            // desc only as the label.
            item.rawImg.texture = UISpriteManager.Instance.sprites.GetDecalPV(id);
            item.rawImg.gameObject.SetActive(true);
            item.img.gameObject.SetActive(false);


            break;

        case RewardType.Pattern:
            item.text.text = desc;
            item.rawImg.texture = UISpriteManager.Instance.sprites.GetPattern(id);
            item.rawImg.gameObject.SetActive(true);
            item.img.gameObject.SetActive(false);

            break;

        default:
            // Unhandled types only log a message; the row is still added and activated with the
            // prefab's default content.
            Debug.Log("please implement InstantiateItem for '" + rType + "'");
            break;
        }

        // The row is activated last, after its image and text are set.
        item.gameObject.SetActive(true);
    }



    // --------------------------------------
    // Level Up
    // --------------------------------------

    private void LevelUp() {
        DestroyPreviousItems(scrollRewards.content);
        DestroyPreviousItems(scrollUnlocks.content);

        UpdateRankAndLevel();

        // The level fills the {0} slot of the localized subtitle template.
        subtitle.text = string.Format(I2.Loc.LocalizationManager.GetTermTranslation("LevelUpSubtitle"), data.level);

        bool unlocksActive = false;
        bool rewardsActive = false;

        // Rewards
        if (data.levelRewards.HC > 0) {
            // Each nonzero amount adds one row. HC is shown as diamonds and SC as cash, with N0
            // grouping: for example, 12500 becomes "12,500" under an English culture.
            rewardsActive = true;
            InstantiateItem(itemPrefab, BonusType.Reward, RewardType.Diamonds,
                data.levelRewards.HC.ToString("N0") + " " + I2.Loc.LocalizationManager.GetTermTranslation("Diamond"));
        }

        if (data.levelRewards.SC > 0) {
            rewardsActive = true;
            InstantiateItem(itemPrefab, BonusType.Reward, RewardType.Money,
                data.levelRewards.SC.ToString("N0") + " " + I2.Loc.LocalizationManager.GetTermTranslation("Cash"));
        }

        if (data.levelRewards.FL > 0) {
            rewardsActive = true;
            // On a level-up, the fuel row shows only a "Full Tank" label and not the amount; the
            // rank-up fuel row shows the number instead.
            InstantiateItem(itemPrefab, BonusType.Reward, RewardType.Fuel, I2.Loc.LocalizationManager.GetTermTranslation("Full Tank"));
        }

        // Unlocks
        var unlockedMaps = TitleData.GetUnlockedMaps(data.level);

        if (unlockedMaps.Length > 0) {
            for (var i = 0; i < unlockedMaps.Length; i++) {
                unlocksActive = true;
                // Each unlocked map index selects an entry in titleDataMaps, and that entry's name
                // becomes desc for the map row.
                InstantiateItem(mapPrefab, BonusType.Unlock, RewardType.Map, TitleData.titleDataMaps[unlockedMaps[i]].name);
            }
        }

        // Show or hide the containers
        containerUnlocks.SetActive(unlocksActive);
        // Each container is shown only if at least one row was added to it in this call.
        containerRewards.SetActive(rewardsActive);
    }



    // --------------------------------------
    // Rank Up
    // --------------------------------------

    private void RankUp() {
        DestroyPreviousItems(scrollRewards.content);
        DestroyPreviousItems(scrollUnlocks.content);

        UpdateRankAndLevel();

        // The subtitle inserts the name of rank - 1, the same term used for the rank label, then
        // converts the whole text to upper case.
        subtitle.text = string.Format(I2.Loc.LocalizationManager.GetTermTranslation("RankUpSubtitle"), 
            I2.Loc.LocalizationManager.GetTermTranslation("Rank/Rank" + (data.rank - 1).ToString("00"))).ToUpper();

        bool unlocksActive = false;
        bool rewardsActive = false;


        // Rewards
        if (data.rankRewards.HC > 0) {
            rewardsActive = true;
            InstantiateItem(itemPrefab, BonusType.Reward, RewardType.Diamonds,
                data.rankRewards.HC.ToString("N0") + " " + I2.Loc.LocalizationManager.GetTermTranslation("Diamond"));
        }

        if (data.rankRewards.SC > 0) {
            rewardsActive = true;
            InstantiateItem(itemPrefab, BonusType.Reward, RewardType.Money,
                data.rankRewards.SC.ToString("N0") + " " + I2.Loc.LocalizationManager.GetTermTranslation("Cash"));
        }

        if (data.rankRewards.FL > 0) {
            rewardsActive = true;
            InstantiateItem(itemPrefab, BonusType.Reward, RewardType.Fuel, data.rankRewards.FL.ToString("N0"));
        }

        if (data.rankRewards.vp > 0) {
            rewardsActive = true;
            // VP appears only among rank rewards, so this is the only path to the tutorial VIP
            // action in InstantiateItem.
            InstantiateItem(itemPrefab, BonusType.Reward, RewardType.Vp, data.rankRewards.vp.ToString("N0"));
        }


        // Unlocks
        var unlockedVehicles = Catalog.Instance.GetUnlockedVehicles(data.rank);
        // The unlock queries take data.rank itself, while the icon and labels use rank - 1.
        var unlockedDecals = Catalog.Instance.GetUnlockedDecals(data.rank);
        var unlockedPatterns = Catalog.Instance.GetUnlockedPatterns(data.rank);

        if (unlockedVehicles.Length > 0 || unlockedPatterns.Length > 0 || unlockedDecals.Length > 0) {
            for (var i = 0; i < unlockedVehicles.Length; i++) {
                unlocksActive = true;
                // Vehicle names are lower-cased before use, because InstantiateItem uses them both
                // for the screenshot lookup and the localization term.
                InstantiateItem(itemPrefab, BonusType.Unlock, RewardType.Vehicle, Catalog.Instance.GetVehicleName(unlockedVehicles[i]).ToLower());
            }

            for (var i = 0; i < unlockedDecals.Length; i++) {
                unlocksActive = true;
                // Decals and patterns also pass their id, which InstantiateItem uses to look up
                // the preview texture.
                InstantiateItem(itemPrefab, BonusType.Unlock, RewardType.Decal, Catalog.Instance.GetDecalName(unlockedDecals[i]), unlockedDecals[i]);
            }

            for (var i = 0; i < unlockedPatterns.Length; i++) {
                unlocksActive = true;
                InstantiateItem(itemPrefab, BonusType.Unlock, RewardType.Pattern, Catalog.Instance.GetPatternName(unlockedPatterns[i]), unlockedPatterns[i]);
            }
        }

        // Show or hide the containers
        containerUnlocks.SetActive(unlocksActive);
        containerRewards.SetActive(rewardsActive);
    }
}

/*
 * Checks the legion screen's leaderboard rows and tabs in a scene that Scene.Load builds anew,
 * since xUnit creates a new instance of the class for each test. Highlighting is checked against
 * the colours in UIColorManager, and each tab click is checked to leave exactly one screen active.
 */
using UnityEngine.UI;
using Xunit;

public class LegionTests
{
    readonly Scene scene = Scene.Load();

    [Fact]
    public void HighlightAndResetPaintTheMastersRow()
    {
        var cols = UIColorManager.Instance.cols;
        var row = scene.masterRow;

        row.Highlight();
        Assert.Equal(new[] { cols.lbBgSelected, cols.lbTextSelected, cols.lbTextSelected, cols.lbTextSelected },
            new[] { row.GetComponent<Image>().color, row.player.color, row.rank.color, row.masterIcon.color });

        // After the reset, the text takes lbBgSelected, not a text colour, and the background
        // takes lbBgUnselected.
        row.ResetHighlight();
        Assert.Equal(new[] { cols.lbBgUnselected, cols.lbBgSelected, cols.lbBgSelected, cols.lbBgSelected },
            new[] { row.GetComponent<Image>().color, row.player.color, row.rank.color, row.masterIcon.color });
    }

    [Fact]
    public void ARowWithoutRankChangesOnlyBackgroundAndName()
    {
        var cols = UIColorManager.Instance.cols;
        var row = scene.plainRow;
        // The flag colour is captured first, so the assertions show that neither call touches it.
        var flag = row.flag.color;

        row.Highlight();
        Assert.Equal(new[] { cols.lbBgSelected, cols.lbTextSelected, flag }, new[] { row.GetComponent<Image>().color, row.player.color, row.flag.color });
        row.ResetHighlight();
        Assert.Equal(new[] { cols.lbBgUnselected, cols.lbBgSelected, flag }, new[] { row.GetComponent<Image>().color, row.player.color, row.flag.color });
    }

    [Fact]
    public void TabOpensItsScreenAndHidesTheOthers()
    {
        // The tabs are indexed by the category cast to int; SearchLegion opens the third screen
        // and Individual the first.
        scene.legionTabs[(int) LegionProfileCategory.SearchLegion].OnClickCategory();
        Assert.Equal(new[] { false, false, true }, System.Array.ConvertAll(scene.legionScreens, s => s.activeSelf));

        scene.legionTabs[(int) LegionProfileCategory.Individual].OnClickCategory();
        Assert.Equal(new[] { true, false, false }, System.Array.ConvertAll(scene.legionScreens, s => s.activeSelf));
    }
}

/*
 * Checks the news screen against the static TitleNews.news list in a freshly loaded scene. Opening
 * the screen fills the slots in list order and hides the slots past the end of the list, and the
 * camera cannot be dragged while the screen is open.
 */
using System.Linq;
using Xunit;

public class NewsTests
{
    readonly Scene scene = Scene.Load();

    static NewsBody News(string title)
    {
        return new NewsBody { title = title, previewText = title + " preview", description = title + " text" };
    }

    string[] Slots()
    {
        // A hidden slot reads as an empty string, so the result lines up with the slot order.
        return scene.newsSlots.Select(slot => slot.gameObject.activeSelf ? slot.title.text + " | " + slot.previewText.text + " | " + slot.description.text : "").ToArray();
    }

    [Fact]
    public void OpeningFillsSlotsInOrderAndHoldsTheCamera()
    {
        TitleNews.news = new() { News("A"), News("B") };

        scene.newsScreen.SetActive(true);
        Assert.Equal(new[] { "A | A preview | A text", "B | B preview | B text", "" }, Slots());
        Assert.False(DragMouseOrbit.Instance.CanDrag);

        scene.newsScreen.SetActive(false);
        Assert.True(DragMouseOrbit.Instance.CanDrag);
    }

    [Fact]
    public void AShorterListClearsTheSlotsPastIt()
    {
        TitleNews.news = new() { News("A"), News("B"), News("C") };
        scene.newsScreen.SetActive(true);
        scene.newsScreen.SetActive(false);

        // The list shrinks from three entries to one between two openings of the screen.
        TitleNews.news = new() { News("D") };
        scene.newsScreen.SetActive(true);
        Assert.Equal(new[] { "D | D preview | D text", "", "" }, Slots());
        // The third slot's title is emptied as well as hidden, so leftover text from the earlier
        // list does not remain.
        Assert.Equal("", scene.newsSlots[2].title.text);
    }
}

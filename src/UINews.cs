/*
 * Shows a news panel: each time it is enabled it copies TitleNews.news entries into its child
 * items in order and blocks orbit dragging until disabled.
 */
using UnityEngine;

public class UINews : MonoBehaviour
{
	#region Fields and Reference

	UINewsItem[]						items;

	#endregion

	public	static	UINews						Instance;

	/// <summary>
	/// Awake this instance.
	/// </summary>
	void Awake ()
	{
		// Passing true also collects inactive children.
		items = GetComponentsInChildren <UINewsItem>(true);
		Instance = this;
	}

	/// <summary>
	/// Raises the enable event.
	/// </summary>
	void OnEnable ()
	{
		UpdateItems ();
		DragMouseOrbit.Instance.CanDrag = false;
	}

	void OnDisable ()
	{
		DragMouseOrbit.Instance.CanDrag = true;
	}

	void FillInItems ()
	{
	}

	public void UpdateItems ()
	{
		for (int i=0; i<items.Length; i++)
		{
			// Items beyond the news count are cleared. For example, with 5 items and 3 news
			// entries, items 3 and 4 are emptied.
			if (i<TitleNews.news.Count)
			{
				items [i].SetAllInfo (TitleNews.news [i]);
			}else{
				items [i].ClearInfo ();
			}
		}
	}
}

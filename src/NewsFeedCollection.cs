/*
 * Shows a carousel of news items, one at a time, with a row of crumb toggles. Start shows the
 * first item instantly, hides the others, clones FirstCrumb once for each extra item and spaces
 * the crumbs evenly around FirstCrumb's position. Previous and Next wrap around the ends and call
 * SwitchNewsFeedItem, which moves the visible item and the selected crumb together.
 */
using UnityEngine;

public class NewsFeedCollection : MonoBehaviour {
	public int Version = 2;
	public NewsFeedItem[] NewsFeedItems;

	// number of pixels between crumbs
	public float Offset = 24;

	// maximum total offset in pixels regardless of amount of crumbs
	public float MaxTotalOffset = 128;

	public UIToggle FirstCrumb;

	private NewsFeedItem _currNewsFeedItem;

	/// <summary>
	/// Index into both NewsFeedItems and Crumbs; the two arrays are kept the same length.
	/// </summary>
	private int _currNewsFeedItemIndex;

	private UIToggle[] Crumbs;

	private void Start()
	{
		if(NewsFeedItems.Length > 0)
		{
			_currNewsFeedItem = NewsFeedItems[0];
			_currNewsFeedItem.Show(true);

			Crumbs = new UIToggle[NewsFeedItems.Length];
			Crumbs[0] = FirstCrumb;

			if(NewsFeedItems.Length > 1)
			{
				for(int i = 1; i < NewsFeedItems.Length; i++)
				{
					NewsFeedItem newsItem = NewsFeedItems[i];
					newsItem.Hide(true);

					UIToggle crumb = Object.Instantiate(FirstCrumb);
					crumb.transform.SetParent(FirstCrumb.transform.parent, false);
					NGUITools.SetLayer(crumb.gameObject, FirstCrumb.gameObject.layer);
					Crumbs[i] = crumb;
				}

				// For 3 items with Offset 24 and MaxTotalOffset 128 this is min(24, 128 / 3 - 1) =
				// 24, and currX starts 24 left of FirstCrumb, giving crumbs at -24, 0 and +24.
				float crumbOffset = Mathf.Min(Offset, MaxTotalOffset / NewsFeedItems.Length - 1);
				float currX = FirstCrumb.transform.localPosition.x - ((NewsFeedItems.Length - 1) * 0.5f * crumbOffset);

				for(int i = 0; i < Crumbs.Length; i++)
				{
					UIToggle crumb = Crumbs[i];
					Vector3 pos = FirstCrumb.transform.localPosition;
					pos.x = currX + (crumbOffset * i);
					crumb.transform.localPosition = pos;
				}
			}

			FirstCrumb.value = true;
		}
	}

	public void PreviousNewsFeedItem()
	{
		if(_currNewsFeedItemIndex > 0)
		{
			_currNewsFeedItemIndex--;
		}
		else
		{
			// Wraps from the first item to the last.
			_currNewsFeedItemIndex = NewsFeedItems.Length - 1;
		}

		SwitchNewsFeedItem();
	}

	public void NextNewsFeedItem()
	{
		if(_currNewsFeedItemIndex < NewsFeedItems.Length - 1)
		{
			_currNewsFeedItemIndex++;
		}
		else
		{
			_currNewsFeedItemIndex = 0;
		}

		SwitchNewsFeedItem();
	}

	private void SwitchNewsFeedItem()
	{
		// SwitchNewsFeedItem relies on Start having set the current item; with an empty item list
		// it fails.
		_currNewsFeedItem.Hide();
		_currNewsFeedItem = NewsFeedItems[_currNewsFeedItemIndex];
		Crumbs[_currNewsFeedItemIndex].value = true;
		_currNewsFeedItem.Show();
	}
}

/*
 * Shows a creature's hearts as a grid of sprites: Awake clones the first heart until heartCount
 * exist, laid out heartsPerRow to a row, then hides them all. UpdateHearts shows one slot per
 * point of Body and fills the first Health slots with the heart sprite, the rest with the empty
 * container sprite.
 */
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	using UnityEngine;

	public class UIHeartDisplayPanel : MonoBehaviour
	{
		[SerializeField] private GameObject firstHeart;
		[SerializeField] private int heartCount = 10;
		[SerializeField] private int heartsPerRow = 5;
		[SerializeField] private Vector2 heartOffset = new Vector2(19f, 17f);
		[SerializeField] private string heartContainerSpriteName = "HUD_Heartless";

		private string _heartSpriteName;
		private List<GameObject> _heartList;

		private void Awake()
		{
			_heartList = new List<GameObject>();
			// The first heart's sprite is kept as the filled-heart sprite.
			_heartSpriteName = firstHeart.GetComponent<UISprite>().spriteName;
			_heartList.Add(firstHeart);

			for (int i = 1; i < heartCount; i++)
			{
				GameObject newHeart = Instantiate(firstHeart);

				newHeart.transform.parent = firstHeart.transform.parent;
				newHeart.transform.localPosition = firstHeart.transform.localPosition;
				newHeart.transform.localScale = firstHeart.transform.localScale;
				newHeart.transform.localRotation = firstHeart.transform.localRotation;

				if (Game.HasInstance && Game.Instance.IsPrologue)
				{
					UIPrologueElement element = newHeart.GetComponent<UIPrologueElement>();
					if (element != null)
					{
						element.Register(string.Format("HEARTDISPLAY_HEART_{0}", i));
					}
				}

				// Column is i mod heartsPerRow and row is i divided by it, rows going down; e.g. i
				// = 7 with 5 per row gives (2 * 19, -1 * 17) = (38, -17).
				Vector3 offsetPos = new Vector3((i%heartsPerRow)*heartOffset.x, -Mathf.Floor((float)i/heartsPerRow)*heartOffset.y, 0f);
				newHeart.transform.localPosition += offsetPos;

				_heartList.Add(newHeart);
			}

			UpdateHearts(null);
		}

		public void UpdateHearts(CreatureStats stats)
		{
			int heartHealth = 0;
			int bodyHealth = 0;

			if (stats != null)
			{
				heartHealth = stats.Health;
				bodyHealth = stats.Body;
			}

			for (int i = 0; i < _heartList.Count; i++)
			{
				GameObject heart = _heartList[i];

				// E.g. Body 4 and Health 2 give two filled hearts, two empty containers and the
				// rest hidden; null stats hide every heart.
				if (i < bodyHealth)
				{
					heart.SetActive(true);

					if (i < heartHealth)
					{
						heart.GetComponent<UISprite>().spriteName = _heartSpriteName;
					}
					else
					{
						heart.GetComponent<UISprite>().spriteName = heartContainerSpriteName;
					}
				}
				else
				{
					heart.SetActive(false);
				}
			}
		}
	}
}

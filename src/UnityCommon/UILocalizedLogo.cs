/*
 * Sets the logo sprite once at Start, from the current string-table asset.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public class UILocalizedLogo : MonoBehaviour
	{
		public UISprite LogoSprite;

		void Start()
		{
			LogoSprite.spriteName = StringTable.Instance.CurrentAsset.LogoSpriteName;
		}
	}
}

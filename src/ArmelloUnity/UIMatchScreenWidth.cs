/*
 * Widens an attached UITexture and/or UISprite in Awake by the ratio of the screen aspect to 4:3.
 * At 1920x1080 the factor is 1.333, so a width of 300 becomes 400, truncated to an int.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class UIMatchScreenWidth : MonoBehaviour
	{
		public UIMatchScreenWidth()
		{
		}

		protected void Awake()
		{
			UITexture texture = GetComponent<UITexture>();
			UISprite sprite = GetComponent<UISprite>();

			float aspectQuotient = (1.0f * Screen.width / Screen.height) / (1.0f * 1024.0f / 768.0f);

			if (texture != null)
			{
				texture.width = (int)(texture.width * aspectQuotient);
			}

			if (sprite != null)
			{
				sprite.width = (int)(sprite.width * aspectQuotient);
			}
		}
	}
}

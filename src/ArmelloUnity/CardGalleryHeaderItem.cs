/*
 * Holds a card gallery header's button, labels and card type, and hides the new-cards marker on
 * wake.
 */
using UnityEngine;

using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{	
	public class CardGalleryHeaderItem : MonoBehaviour 
	{
		public UIButton Button;
		public UISprite NewCardsSprite;
		public UILabel SectionUnlockTotalsLabel;
		public CardType Type;

		private void Awake()
		{
			NewCardsSprite.gameObject.SetActive(false);
		}
	}
}

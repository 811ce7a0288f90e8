/*
 * Fills a card's credits tooltip from the artist records of the card under the tooltip controller.
 * Show runs the base check first and then looks up the artist by the card's artist id. When the
 * card has a separate animator, both label sets are filled and the large background is used.
 * Otherwise the shared credit goes into the animator slot, the artist slot is cleared and the
 * normal background is used.
 */
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa
{
  namespace ArmelloUnity
  {
    public class ArtistInfoToolTip : ToolTip
    {
      public UISprite LargeBackgroundSprite;
      public UILabel ArtistHeadingLabel;
      public UILabel ArtistBodyLabel;
      public UITexture ArtistSignatureTexture;
      public UILabel AnimatorHeadingLabel;
      public UILabel AnimatorBodyLabel;
      public UITexture AnimatorSignatureTexture;

      public override bool Show(ToolTipController controller)
      {
          // The base class decides whether the tooltip may appear; if it refuses, nothing here is
          // filled.
          if (!base.Show(controller)) 
          {
            return false;
          }

          // The card controller is found among the tooltip controller's parents, so this tooltip
          // relies on being placed under a card.
          UICardController cardController = controller.GetComponentInParent<UICardController>();

          ArtistAsset artist = GameDatabaseManager.Instance.GetArtistAsset(cardController.CardAsset.ArtistAssetId);
          // With no artist record no label is touched and Show still returns true, so the tooltip
          // keeps whatever text it last held.
          if (artist != null) 
          {
            if(!cardController.CardAsset.ArtistSameAsAnimator) 
            {
              ArtistHeadingLabel.text = StringTable.Strings.TOOLTIP_CARDART_HEADINGTEXT;
              ArtistBodyLabel.text = artist.Name;
              ArtistSignatureTexture.mainTexture = cardController.ArtistSignatureTexture;

              ArtistAsset animator = GameDatabaseManager.Instance.GetArtistAsset(cardController.CardAsset.AnimatorAssetId);
              if(animator != null) 
              {
                AnimatorHeadingLabel.text = StringTable.Strings.TOOLTIP_CARDANIMATION_HEADINGTEXT;
                AnimatorBodyLabel.text = animator.Name;
                AnimatorSignatureTexture.mainTexture = cardController.AnimatorSignatureTexture;
              }
              else 
              {
                // A missing animator record is logged and its slot blanked, so no text from a
                // previously shown card remains.
                Log.Warn("Card {0} has ArtistSameAsAnimator set to false, but AnimatorAssetId hasn't been set!", cardController.CardAsset.CardData);
                AnimatorHeadingLabel.text = string.Empty;
                AnimatorBodyLabel.text = string.Empty;
                AnimatorSignatureTexture.mainTexture = null;
              }

              BackgroundSprite.enabled = false;
              LargeBackgroundSprite.enabled = true;
            } 
            else 
            {
              // Shared credit: the single name goes into the animator slot under the combined
              // heading, and the artist slot is emptied.
              AnimatorHeadingLabel.text = StringTable.Strings.TOOLTIP_CARDARTANDANIMATION_HEADINGTEXT;
              AnimatorBodyLabel.text = artist.Name;
              AnimatorSignatureTexture.mainTexture = cardController.ArtistSignatureTexture;

              ArtistHeadingLabel.text = string.Empty;
              ArtistBodyLabel.text = string.Empty;
              ArtistSignatureTexture.mainTexture = null;

              BackgroundSprite.enabled = true;
              LargeBackgroundSprite.enabled = false;
            }
          }
          return true;
      }
    }
  }
}

/*
 * Builds buff icons for the UI and keeps their tooltip text up to date. The four public factory
 * methods each look up a BuffAsset by a different key through GameDatabaseManager. They then share
 * one private factory, which clones the given prefab or the "Buff Icon" resource and calls Setup.
 * Setup applies the tooltip, sprite and label and stores the tooltip's body text, which
 * RebuildBodyText later joins with the descriptions of cards added through AppendCardToList. Awake
 * builds the show and hide scale tween configs once, and PlayShowTween and PlayHideTween reuse
 * them.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class UIBuffSpriteController : MonoBehaviour
    {
        public UISprite MainSprite;
        public ToolTipController ToolTipController;
        public UILabel Label;
        public TweenConfig BuffIconAppearanceTweenConfig;
        public TweenConfig BuffIconDisappearanceTweenConfig;

        /// <summary>
        /// Reused for every rebuild of the tooltip body; it is created in Awake.
        /// </summary>
        private StringBuilder _stringBuilder;
        /// <summary>
        /// The tooltip body text as set up from the BuffAsset; each rebuild starts from this text.
        /// </summary>
        private string _initialBodyText;
        /// <summary>
        /// Cards whose names and descriptions are listed under the initial body text; duplicates
        /// are allowed and each one adds its own line.
        /// </summary>
        private List<Card> _additionalCards;
        private GoTweenConfig _showIconConfig;
        private GoTweenConfig _hideIconConfig;

        public static UIBuffSpriteController CreateUIBuffSpriteController(BuffType buffType, UIBuffSpriteController buffIconSpritePrefab = null)
        {
            BuffAsset buffAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetBuffAsset(buffType);
            Log.Assert(buffAsset != null, "Couldn't find buffAsset from BuffType: {0}", buffType);
            return CreateUIBuffSpriteController(buffAsset, buffIconSpritePrefab);
        }

        public static UIBuffSpriteController CreateSpecialStatusUIBuffSpriteController(SpecialStatusType specialStatusType, UIBuffSpriteController buffIconSpritePrefab = null)
        {
            BuffAsset buffAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetSpecialStatusBuffAsset(specialStatusType);
            Log.Assert(buffAsset != null, "Couldn't find buffAsset from SpecialStatusType: {0}", specialStatusType);
            return CreateUIBuffSpriteController(buffAsset, buffIconSpritePrefab);
        }

        public static UIBuffSpriteController CreateLoadoutItemUIBuffSpriteController(GameDatabaseAssetId loadoutItemAssetId, UIBuffSpriteController buffIconSpritePrefab = null)
        {
            BuffAsset buffAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemBuffAsset(loadoutItemAssetId);
            // The asset id is looked up as a string only to build the assert message, but this
            // lookup runs on every call, whether or not the assert fails.
            Log.Assert(buffAsset != null, "Couldn't find buffAsset from GameDatabaseAssetId: {0}", MonoBehaviourSingleton<GameDatabaseManager>.Instance.LookupAssetIdString(loadoutItemAssetId));
            return CreateUIBuffSpriteController(buffAsset, buffIconSpritePrefab);
        }

        public static UIBuffSpriteController CreateCardTypeUIBuffSpriteController(CardType cardType, UIBuffSpriteController buffIconSpritePrefab = null)
        {
            BuffAsset buffAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCardTypeBuffAsset(cardType);
            Log.Assert(buffAsset != null, "Couldn't find buffAsset from CardType: {0}", cardType);
            return CreateUIBuffSpriteController(buffAsset, buffIconSpritePrefab);
        }

        /// <summary>
        /// Setup does nothing when given a null BuffAsset, so a failed lookup still returns an icon
        /// that shows the prefab's own sprite and tooltip.
        /// </summary>
        private static UIBuffSpriteController CreateUIBuffSpriteController(BuffAsset buffAsset, UIBuffSpriteController buffIconSpritePrefab)
        {
            UIBuffSpriteController controllerToInstantiate = buffIconSpritePrefab;
            if (controllerToInstantiate == null)
            {
                // Route through a resource so we don't have straight dependencies to the prefab
                controllerToInstantiate = Resources.Load<UIBuffSpriteController>("Buff Icon");
            }
            // For an active prefab, Awake runs during Instantiate, so the string builder, card
            // list and tween configs exist before Setup or any rebuild.
            UIBuffSpriteController controller = Instantiate(controllerToInstantiate) as UIBuffSpriteController;
            controller.Setup(buffAsset);
            return controller;
        }

        public GoTween ActiveMoveTween { get; set; }

        private void Awake()
        {
            _stringBuilder = new StringBuilder();
            _additionalCards = new List<Card>();

            // Both configs are built once from the inspector TweenConfig fields and reused by
            // every show and hide; the show tween scales to one.
            _showIconConfig = new GoTweenConfig { easeType = BuffIconAppearanceTweenConfig.EaseType };
            _showIconConfig.addTweenProperty(new ScaleTweenProperty(Vector3.one));
            _hideIconConfig = new GoTweenConfig { easeType = BuffIconDisappearanceTweenConfig.EaseType };
            // Hiding shrinks the icon to a thousandth of its size rather than to zero.
            _hideIconConfig.addTweenProperty(new ScaleTweenProperty(Vector3.one * 0.001f));
        }

        private void OnDestroy()
        {
            // Stops any tween still targeting this transform before the object goes away.
            Go.killAllTweensWithTarget(this.transform);
        }

        public bool HasRegisteredCardNames
        {
            // True while at least one appended card has not yet been removed.
            get { return _additionalCards.Count > 0; }
        }

        public void AppendCardToList(Card card)
        {
            _additionalCards.Add(card);
            RebuildBodyText();
        }

        public void RemoveCardFromList(Card card)
        {
            // The text is rebuilt only when the card was present; List.Remove takes out just the
            // first match, so a card appended twice needs two removals.
            if (_additionalCards.Contains(card))
            {
                _additionalCards.Remove(card);
                RebuildBodyText();
            }
        }

        private void RebuildBodyText()
        {
            // Setting length and capacity to zero empties the builder before each rebuild.
            _stringBuilder.Length = 0;
            _stringBuilder.Capacity = 0;

            // Example: initial text "A" plus one card named "B" with description "C" gives
            // "A\n\nB: C", so a blank line separates the initial text from the card list.
            _stringBuilder.AppendFormat("{0}\n", _initialBodyText);

            for (int i = 0, iLen = _additionalCards.Count; i < iLen; ++i)
            {
                CardAsset cardAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCardAsset(_additionalCards[i].AssetId);
                string description = MonoBehaviourSingleton<StringTable>.Instance.GetText(cardAsset.Description);

                //remove <specialstatus_> markup within the description
                description = Regex.Replace(description, @"<\s*specialstatus_([^>]+)\s*>([^<]+)</\s*specialstatus_\1\s*>", m => m.Groups[2].Value);

                _stringBuilder.AppendFormat("\n{0}: {1}", cardAsset.LocalizedName, description);
            }

            // Assigning replaces the whole tooltip body, so it holds the initial text plus every
            // card still in the list.
            ToolTipController.BodyText = _stringBuilder.ToString();
        }

        public void Setup(BuffAsset buffAsset)
        {
            if (buffAsset != null)
            {
                // The body text stored below is read from ToolTipController.ToolTip after this
                // update.
                ToolTipController.UpdateToolTipAsset(buffAsset.ToolTipAsset);
                // NOTE: IMPORTANT that the atlas is set before the sprite name
                // Otherwise NGUI will fail to set the sprite correctly
                MainSprite.atlas = buffAsset.BuffSpriteAtlas;
                MainSprite.spriteName = buffAsset.BuffSprite;

                // Label is optional; when present, it shows the tooltip heading text.
                if (Label != null) Label.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(buffAsset.ToolTipAsset.HeadingText);
                // RebuildBodyText starts from this stored copy each time a card is added or
                // removed.
                _initialBodyText = MonoBehaviourSingleton<StringTable>.Instance.GetText(ToolTipController.ToolTip.BodyText);
            }
        }

        public void PlayShowTween()
        {
            // Scales the icon up to one over the appearance duration, using the shared config.
            Go.to(this.transform, BuffIconAppearanceTweenConfig.Duration, _showIconConfig);
        }

        public void PlayHideTween(Action<AbstractGoTween> onCompleteAction)
        {
            // onComplete sets the callback on the shared hide config and returns that config, so
            // each call replaces the callback given by the call before it.
            Go.to(transform, BuffIconDisappearanceTweenConfig.Duration, _hideIconConfig.onComplete(onCompleteAction));
        }
    }

}

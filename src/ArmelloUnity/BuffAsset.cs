/*
 * Describes a buff as a database asset whose BuffType decides where its tooltip, sprite and atlas
 * come from. SpecialStatus and LoadoutItem buffs read these from the referenced asset, while other
 * types use the fields stored here. The inspector attributes on each field are keyed on BuffType.
 * The sprite and atlas overrides are checked separately, so a buff can set its own sprite name but
 * still take its atlas from the referenced asset.
 */
using UnityEngine;

using UnityEngine.Serialization;



using RaldeRa.Serialization;

using RaldeRa.UnityCommon;

using RaldeRa.ArmelloEngine;



namespace RaldeRa.ArmelloUnity

{
    public class BuffAsset : GameDatabaseAsset
    {

        public BuffType BuffType;



        /// <summary>
        /// FormerlySerializedAs keeps data saved under the field name Ability loading into this
        /// field.
        /// </summary>
        [Hideable("BuffType", BuffType.SpecialStatus, HideableAttributeType.ShowIfFound)]

        [FormerlySerializedAs("Ability")]

        public SpecialStatusAsset SpecialStatus;



        [Hideable("BuffType", BuffType.LoadoutItem, HideableAttributeType.ShowIfFound)]

        public LoadoutItemAsset LoadoutItem;



        [Hideable("BuffType", BuffType.CardType, HideableAttributeType.ShowIfFound)]

        public CardType CardType;



        [SerializeField]

        [Hideable("BuffType", new object[] { BuffType.CardType, BuffType.ClanGrounds, BuffType.Bounty }, HideableAttributeType.ShowIfFound)]

        private ToolTipAsset ToolTip; // will get overridden for SpecialStatus/LoadoutItems



        [NGUISprite, SerializeField]

        private string BuffBarOverrideSprite; // fallback to sprite in SpecialStatus/LoadoutItems



        [HideInInspector]

        [SerializeField]

        private UIAtlas BuffBarOverrideSpriteAtlas; // fallback to sprite in SpecialStatus/LoadoutItems



        public ToolTipAsset ToolTipAsset

        {

            get

            {

                // SpecialStatus and LoadoutItem buffs need their matching asset assigned, because
                // the tooltip is read from it without a null check.
                switch(BuffType)

                {

                    case BuffType.SpecialStatus :    return SpecialStatus.ToolTip;

                    case BuffType.LoadoutItem :      return LoadoutItem.ToolTip;

                    default:                         return ToolTip;

                }

            }
        }



        public UIAtlas BuffSpriteAtlas

        {

            get

            {

                // A set override atlas wins for every BuffType; otherwise only SpecialStatus and
                // LoadoutItem supply one, and any other type gets null.
                if (BuffBarOverrideSpriteAtlas != null)

                {

                    return BuffBarOverrideSpriteAtlas;

                }



                switch(BuffType)

                {

                    case BuffType.SpecialStatus :    return SpecialStatus.SpriteAtlas;

                    case BuffType.LoadoutItem :      return LoadoutItem.SpriteAtlas;

                    default:                         return null;

                }

            }

        }



        public string BuffSprite

        {

            get

            {

                // Both null and empty count as no override. For example, a CardType buff with no
                // override sprite returns an empty string.
                if (BuffBarOverrideSprite != null && BuffBarOverrideSprite != string.Empty)

                {

                    return BuffBarOverrideSprite;

                }



                switch(BuffType)

                {

                    case BuffType.SpecialStatus :    return SpecialStatus.Sprite;

                    case BuffType.LoadoutItem :      return LoadoutItem.Sprite;

                    default:                         return string.Empty;

                }

            }

        }

    }

}

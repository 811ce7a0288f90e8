/*
 * Picks the card material's shader setup from four fixed configurations. Each one names a shader
 * and maps its texture properties to texture names. A scrolling animation adds midground and
 * foreground layers, and treasure cards add a specular texture.
 */
using RaldeRa.ArmelloEngine;
using System.Collections.Generic;

namespace RaldeRa.ArmelloUnity
{
    public class CardShaderConfigs
    {
        /// <summary>
        /// Shared static configs, one for each combination of scroll and specular. Keys are shader
        /// property names and values are texture names.
        /// </summary>
        static CardShaderConfig _animConfig = new CardShaderConfig()
        {
            ShaderName = "Armello/Card/Anim",

            ShaderTextureParams = new Dictionary<string, string>()
            {
                { "_BackgroundTex", "Card_Background" },
                { "_TemplateTex", "Card_Template" },
                { "_MaskTex", "Card_Mask" }
            }
        };

        static CardShaderConfig _animUVConfig = new CardShaderConfig()
        {
            ShaderName = "Armello/Card/AnimUV",

            ShaderTextureParams = new Dictionary<string, string>()
            {
                { "_BackgroundTex", "Card_Background" },
                { "_MidgroundTex", "Card_Midground" },
                { "_ForegroundTex", "Card_Foreground" },
                { "_TemplateTex", "Card_Template" },
                { "_MaskTex", "Card_Mask" }
            }
        };

        static CardShaderConfig _animSpecConfig = new CardShaderConfig()
        {
            ShaderName = "Armello/Card/AnimSpec",

            ShaderTextureParams = new Dictionary<string, string>()
            {
                { "_BackgroundTex", "Card_Background" },
                { "_TemplateTex", "Card_Template" },
                { "_MaskTex", "Card_Mask" },
                { "_SpecTex", "Treasure_Spec" }
            }
        };

        static CardShaderConfig _animUVSpecConfig = new CardShaderConfig()
        {
            ShaderName = "Armello/Card/AnimUVSpec",

            ShaderTextureParams = new Dictionary<string, string>()
            {
                { "_BackgroundTex", "Card_Background" },
                { "_MidgroundTex", "Card_Midground" },
                { "_ForegroundTex", "Card_Foreground" },
                { "_TemplateTex", "Card_Template" },
                { "_MaskTex", "Card_Mask" },
                { "_SpecTex", "Treasure_Spec" }
            }
        };

        /// <summary>
        /// Two independent choices are made. A scroll mode other than None selects a UV variant,
        /// and a Treasure or KingTreasure card selects a Spec variant. For example, a KingTreasure
        /// card whose skin scrolls gets AnimUVSpec, and a plain card with no scroll gets Anim. The
        /// same static instance goes to every caller.
        /// </summary>
        public static CardShaderConfig GetConfig(CardAsset cardAsset, int skinIndex)
        {
            // The animation config is read per skin, so different skins of one card can get
            // different shaders.
            CardAnimationConfig animConfig = cardAsset.GetAnimationConfig(skinIndex);
            CardType cardType = cardAsset.CardData.Type;
            var addSpecular = cardType == CardType.Treasure || cardType == CardType.KingTreasure;
            if (animConfig.ScrollMode != CardAnimationScrollMode.None)
            {
                return addSpecular ? _animUVSpecConfig : _animUVConfig;
            }

            return addSpecular ? _animSpecConfig : _animConfig;
        }
    }
}

/*
 * Chooses the sprite a UISprite shows according to the current language. Awake applies the
 * language active at startup, then subscribes to LanguageChanged messages, so later switches go
 * through the same OnLanguageChanged path. OnDestroy drops the subscription.
 */
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    [RequireComponent( typeof( UISprite ) )]
    internal class UISpriteLanguageSpecific : MonoBehaviour
    {
        [System.Serializable]
        public class LanguageSpecific
        {
            public StringTable.SupportedLanguage SupportedLanguage = StringTable.SupportedLanguage.Unknown;

            public string SpriteName = string.Empty;
        }

        private UISprite _sprite;
        public string DefaultSpriteName = string.Empty;
        public LanguageSpecific[] LanguageSpecifics = new LanguageSpecific[ 0 ];

        private RaldeRa.Common.MessageRegister _messageRegister = new RaldeRa.Common.MessageRegister();

        private void Awake()
        {
            _sprite = this.GetComponent< UISprite >();

            OnLanguageChanged( MonoBehaviourSingleton< StringTable >.Instance.CurrentLanguage );

            _messageRegister.Add< StringTable.Message.LanguageChanged, StringTable.SupportedLanguage >( OnLanguageChanged );
        }

        private void OnDestroy()
        {
            _messageRegister.Clear();
        }

        private void OnLanguageChanged( StringTable.SupportedLanguage language )
        {
            bool spriteFound = false;
            // The first entry whose language matches wins, so a later entry for the same language
            // is never used.
            for ( int i = 0; i < LanguageSpecifics.Length; ++i )
            {
                LanguageSpecific languageSpecific = LanguageSpecifics[ i ];
                if ( language == languageSpecific.SupportedLanguage )
                {
                    _sprite.spriteName = languageSpecific.SpriteName;
                    _sprite.enabled = true;
                    spriteFound = true;
                    break;
                }
            }

            // With no matching entry, DefaultSpriteName is used unless it is empty, and then the
            // sprite is disabled. For example, entries for two languages, a third language active
            // and an empty default leave the sprite hidden.
            if ( !spriteFound && !string.IsNullOrEmpty( DefaultSpriteName ) )
            {
                _sprite.spriteName = DefaultSpriteName;
                _sprite.enabled = true;
                spriteFound = true;
            }

            if ( !spriteFound )
            {
                _sprite.enabled = false;
            }
        }
    }
}

/*
 * Builds and drives one on-screen card. Static Create, CreateBack and CreateFromURL instantiate a
 * prefab and call LoadCard or LoadCardBack, which both start in LoadCardCommon. LoadCardCommon
 * first runs OnDestroy to release the previous load, then rebuilds the state machine, message
 * subscriptions and resolution-specific texture search paths. LoadCard then fills the text labels
 * and builds the card material from the first animation frame. It either loads an animated sprite
 * atlas in a coroutine or finishes straight away with SetCardAssets. Atlases are reference-counted
 * per card asset id in a static dictionary shared by every instance, and NGUI input events are
 * forwarded to whichever CardState is current.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;
using CreatureStatsType = RaldeRa.ArmelloEngine.CreatureStatsType;

namespace RaldeRa.ArmelloUnity
{
    public class UICardController : MonoBehaviour
    {
        //
        // Constants
        //
        public const int SkippedFrameCount = 0;
        public const int ElementNGUIDepthSeparation = 5;

        //
        // States
        //
        public CardState StartState;

        //
        // Const Fields
        //
        public string CostSpriteFormatString;
        
        //
        // Wrapper fields
        //
        [GameDatabaseAssetIdPopup(typeof(CardAsset))]
        public GameDatabaseAssetId TEST_Card;
        
        //
        // NGUI Patterns
        //
        public UILabel TitleLabel;
        public UILabel ActionLabel;
        public UILabel DescriptionLabel;
        public UILabel RangeLabel;
        public UILabel CostLabel;
        public UILabel CostTypeLabel;
        public UISprite CostSprite;
        public UISprite CardBack;
        [UnityEngine.Serialization.FormerlySerializedAs("CardTypeSprite")]
        public UISprite CardActionSprite;
        public UISprite SymbolIcon;
        [UnityEngine.Serialization.FormerlySerializedAs("CardTypeToolTipController")]
        public ToolTipController CardActionToolTipController;
        public UICardValidationErrorController CardValidationErrorController;
        public Dissolve Dissolve;
        public GameObject PerilSymbolsAnchor;

        //
        // Flavor text
        //
        public UIPanel CardAttributesPanel;
        public UIPanel CardFlavorTextPanel;
        public TweenConfig AttributesFlavorAppearTweenConfig;
        public TweenConfig AttributesFlavorDisappearTweenConfig;

        //
        // Symbol
        //
        public SymbolChangeParticleEffects SymbolChangeParticleEffects;

        //
        // Peril symbol draw
        //
        public int PerilSymbolXOffset = 48;
        /// <summary>
        /// Instantiated once per peril dice symbol under PerilSymbolsAnchor by
        /// SetPerilSymbolsEnabled.
        /// </summary>
        public GameObject PerilSymbolPrefab;
        /// <summary>
        /// Must be assigned: LoadCard asserts on it, then collapses it to zero scale and hides it.
        /// SymbolGlowEnabled reads its active flag.
        /// </summary>
        public Transform SymbolGlow = null;
        /// <summary>
        /// Awake caches its UITexture children. CardGlowEnabled treats the first as the outer glow
        /// and the second as the inner glow, and needs at least two.
        /// </summary>
        public Transform CardGlow = null;
        public TweenConfig SymbolGlowAppearTweenConfig;
        public TweenConfig SymbolGlowDisappearTweenConfig;

        //
        // Card glow
        //
        public float OuterGlowMin = 0.7f;
        /// <summary>
        /// Upper scale of the outer glow's endless ping-pong pulse; the pulse starts from
        /// OuterGlowMin.
        /// </summary>
        public float OuterGlowMax = 1.0f;
        /// <summary>
        /// Scale the inner glow grows to when it turns on; the grow tween takes twice
        /// CardGlowTweenConfig.Duration.
        /// </summary>
        public float InnerGlowSize = 0.9f;
        /// <summary>
        /// Shared timing for every card glow tween: 0.125 seconds with a CircOut ease unless
        /// changed in the inspector.
        /// </summary>
        public TweenConfig CardGlowTweenConfig = new TweenConfig(0.125f, GoEaseType.CircOut);
        /// <summary>
        /// Multiplied with the card's type tint to give the glow colour; the inner glow then gets a
        /// further 1.5 times boost.
        /// </summary>
        public Color CardGlowMultValue;

        //
        // Demo
        //
        public GameObject FlavorTextGold;
        public UILabel FlavorTextCardRarityLabel;
        public UILabel FlavorTextQuoteDropCap;
        public UILabel FlavorTextQuoteLabel1;
        public UILabel FlavorTextQuoteLabel2;
        public UILabel FlavorTextWithoutDropCap;
        public UILabel FlavorTextAuthorLabel;
        public ToolTipController[] ArtistDetailsToolTipControllers;
        
        //
        // Audio
        //
        public FMODAudioEvent BurnCardAudio;
        public FMODAudioEvent FrontendRevealShakeAudio;
        public FMODAudioEvent FrontendRevealedAudio;
        public FMODAudioEvent FrontendCardDroppedAudio;

        //
        // Properties
        //
        public UIHandController HandController { get; set; }
        public UIPanel CardPanel { get { return _uiPanel; } }
        public BoxCollider CollisionBox { get { return _collisionBox; } }
        public UIFanElement FanElement { get; private set; }
        public UIFanLayout FanLayout { get { return FanElement.Layout; } }
        public StateMachine StateMachine { get { return _stateMachine; } }
        public UICardSmokeController HoverSmoke { get; private set; }
        /// <summary>
        /// Reads the card material's main texture, so it is only meaningful after
        /// LoadFirstCardAssets has built _material.
        /// </summary>
        public int TextureWidth { get { return _material.mainTexture.width; } }
        public int TextureHeight { get { return _material.mainTexture.height; } }
        public Texture2D ArtistSignatureTexture { get; private set; }
        public Texture2D AnimatorSignatureTexture { get; private set; }
        public Creature Creature { get; private set; }
        public Card Card { get; private set; }
        public CardAsset CardAsset { get; private set; }
        public int SkinIndex { get; private set; }
        public int PanelDepth { get { return _uiPanel.depth; } }
        /// <summary>
        /// True only while a hand controller is attached and has this exact instance as its
        /// selected card.
        /// </summary>
        public bool IsSelected { get { return HandController != null && HandController.SelectedCardController == this; } }
        /// <summary>
        /// Dereferences FanElement, which LoadCardCommon looks up, so a card must be loaded before
        /// this is read.
        /// </summary>
        public bool IsInFan { get { return FanLayout.ContainsElement(FanElement); } }
        public bool ForceSelect;

        /// <summary>
        /// Write-only switch; it does nothing when no type particle prefab was found for the card
        /// type.
        /// </summary>
        public bool ShowParticleEffects
        {
            set
            {
                if(_typePfx != null)
                {
                    _typePfx.SetRenderingEnabled(value);
                }
            }
        }

        //
        // Private
        //
        #region Private
        private StateMachine _stateMachine;
        private UIPanel _uiPanel;
        private BoxCollider _collisionBox;
        private UITexture _cardTexture;
        private UISprite _cardSprite;
        private Material _material;
        private Material _spriteMaterial;
        /// <summary>
        /// Set by OnHover; Update uses it to tell a click on this card from a click elsewhere.
        /// </summary>
        private bool _isHoverOver;
        private ToolTipController[] _toolTipControllers;
        /// <summary>
        /// The three coroutine handles stay non-null while their work is still due. OnEnable uses
        /// that to restart them, because Unity stops coroutines when an object is disabled.
        /// </summary>
        private IEnumerator _animationCoroutine;
        private IEnumerator _scrollCoroutine;
        private UIAtlas _cardAtlas;
        /// <summary>
        /// A 1x1 fully transparent white texture, created once and shared by all instances as the
        /// front when no first animation frame exists.
        /// </summary>
        private static Texture2D _clearFrontTexture;
        private string _scrollTextureName;
        /// <summary>
        /// Written every frame by ScrollCoroutine and pushed into the shader by
        /// OnRenderScrollingWidget, so the scroll is applied at draw time.
        /// </summary>
        private Vector2 _scrollUVOffset;
        private UIParticleSystemController _typePfx;
        private IEnumerator _loadAtlasCoroutine;
        /// <summary>
        /// Records that this instance has added one count to _atlasRefCounts. It makes sure the
        /// count is added at most once per load and removed exactly once in OnDestroy.
        /// </summary>
        private bool _atlasRefHeld;
        private string _texturePath;
        private string _textureTemplatePath;
        /// <summary>
        /// The first animation frame, which holds one reference via AddRef until the atlas replaces
        /// it; LoadAtlasCoroutine then releases it.
        /// </summary>
        private Texture2D _firstFrameTexture;
        private int _screenWidth;
        private int _screenHeight;
        private UITexture[] _cardGlowTextures;
        /// <summary>
        /// Holds every message subscription this card makes. OnDestroy clears it, so reloading a
        /// card does not leave duplicate handlers.
        /// </summary>
        private MessageRegister _messageRegister = new MessageRegister();
        /// <summary>
        /// Texture folders in lookup order: the card's own folder first, then the shared template
        /// folder. LoadMaterial takes the first match.
        /// </summary>
        private List<string> _searchPaths = new List<string>();
        /// <summary>
        /// Peril symbol objects spawned by SetPerilSymbolsEnabled, kept so they can be destroyed
        /// when the symbols are turned off.
        /// </summary>
        private List<GameObject> _perilSymbolList = new List<GameObject>();

        /// <summary>
        /// Palace peril cards borrow another type's tint from their peril stat: Wits gives the
        /// Trickery colour and Spirit gives the Spell colour. Any other stat keeps the PalacePeril
        /// tint.
        /// </summary>
        private Color GetCardTint(Card card)
        {
            var type = card.Type;
            if(type == CardType.PalacePeril)
            {
                switch(card.PerilStat)
                {
                case CreatureStatsType.Wits:
                    type = CardType.Trickery;
                    break;
                case CreatureStatsType.Spirit:
                    type = CardType.Spell;
                    break;
                }
            }
            return MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCardTypeAsset(type).TintColor;
        }

        /// <summary>
        /// Loads a per-type particle prefab from Resources at "CardTypePFX/&lt;type name&gt;",
        /// parents a copy to this card and copies the prefab's local position and scale. Returns
        /// null when no prefab exists for that type.
        /// </summary>
        private UIParticleSystemController CreateTypeParticles(CardType type)
        {
            var fxPrefab = Resources.Load("CardTypePFX/" + type.ToString(), typeof(UIParticleSystemController)) as UIParticleSystemController;
            if(fxPrefab != null)
            {
                Transform fxTransform = fxPrefab.transform;
                UIParticleSystemController pfx = UnityEngine.Object.Instantiate(fxPrefab) as UIParticleSystemController;
                pfx.transform.parent = transform;
                pfx.transform.localPosition = fxTransform.localPosition;
                pfx.transform.localScale = fxTransform.localScale;
                return pfx;
            }
            return null;
        }

        /// <summary>
        /// Runs before LoadCardCommon when a prefab is instantiated; the screen size it stores
        /// builds every texture path, so it must come first.
        /// </summary>
        private void Awake()
        {
            // Only records the default layer; the GameObject's layer is changed by SetLayer.
            CardLayer = RaldeRa.ArmelloUnity.CardLayer.All;

            // The active retina screen picks the resolution folder used for all card textures, for
            // example "1920x1080/".
            var currentScreen = retinaProAtlasController.Instance.GetActiveScreen();
            _screenWidth = currentScreen.width;
            _screenHeight = currentScreen.height;

            if (CardGlow != null)
            {
                _cardGlowTextures = CardGlow.GetComponentsInChildren<UITexture>(true);
            }

            // With drop caps the single plain flavor label is hidden. Without them the gold
            // decoration and the three drop-cap labels are hidden, so only the labels
            // UpdateCardData fills stay visible.
            var isDordle =  MonoBehaviourSingleton<StringTable>.Instance.CurrentAsset.UseDropCaps;

            if (isDordle)
            {
                if (FlavorTextWithoutDropCap != null)
                {
                    FlavorTextWithoutDropCap.gameObject.SetActive(false);
                }
            }
            else
            {
                if (FlavorTextGold != null)
                {
                    FlavorTextGold.SetActive(false);
                }
                if (FlavorTextQuoteDropCap != null)
                {
                    FlavorTextQuoteDropCap.gameObject.SetActive(false);
                }
                if (FlavorTextQuoteLabel1 != null)
                {
                    FlavorTextQuoteLabel1.gameObject.SetActive(false);
                }
                if (FlavorTextQuoteLabel2 != null)
                {
                    FlavorTextQuoteLabel2.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Passes the sprite's current atlas rectangle to the shader as x, y, width, height. For
        /// drawing UVs (0.25, 0.5, 0.75, 1.0) the shader gets (0.25, 0.5, 0.5, 0.5).
        /// </summary>
        private void OnRenderSprite(Material mat)
        {
            Vector4 outer = _cardSprite.drawingUVs;
            Vector4 inner = new Vector4(outer.x, outer.y, outer.z - outer.x, outer.w - outer.y);
            mat.SetVector("_SpriteUVRect", inner);
        }

        private void Start()
        {
        }

        /// <summary>
        /// Called both by Unity and by LoadCardCommon before each reload. It therefore returns the
        /// object to an unloaded state: subscriptions cleared, state machine and materials
        /// destroyed, atlas reference released and glow tweens stopped.
        /// </summary>
        private void OnDestroy()
        {
            _messageRegister.Clear();
            
            Destroy(_stateMachine);
            _stateMachine = null;
            
            Destroy(_material);
            _material = null;
            
            Destroy(_spriteMaterial);
            _spriteMaterial = null;

            // A finished atlas load owns an instantiated atlas copy. Its textures are unloaded
            // when this was the last reference to the asset id, and the copy is destroyed.
            if (_cardAtlas != null)
            {
                RemoveAtlasRefAndUnload(Card.AssetId, _cardAtlas);
                Destroy(_cardAtlas.gameObject);
                _cardAtlas = null;
            }
            else if (_atlasRefHeld)
            {
                RemoveAtlasRef(Card.AssetId);
                if (_loadAtlasCoroutine != null)
                {
                    StopCoroutine(_loadAtlasCoroutine);
                    _loadAtlasCoroutine = null;
                }
            }
            _atlasRefHeld = false;

            if (SymbolGlow != null)
            {
                Go.killAllTweensWithTarget(SymbolGlow);
            }
            
            if (_cardGlowTextures != null)
            {
                foreach (var glow in _cardGlowTextures)
                {
                    Go.killAllTweensWithTarget(glow.transform);
                }
            }
            
            HoverSmoke = null;
        }

        /// <summary>
        /// On mouse and keyboard, a left press while the pointer is not over this card is forwarded
        /// as OnClick(false), so the current state can react to a click-away.
        /// </summary>
        private void Update()
        {
            if(MonoBehaviourSingleton<InputController>.Instance.IsMouseAndKeyboard)
            {
                if(!_isHoverOver && Input.GetMouseButtonDown(0))
                {
                    OnClick(false);
                }
            }
        }

        /// <summary>
        /// Each coroutine that was still due when the object was disabled starts again from its
        /// beginning. LoadAtlasCoroutine will not take a second atlas reference because
        /// _atlasRefHeld is still set.
        /// </summary>
        private void OnEnable()
        {
            if (_loadAtlasCoroutine != null)
            {
                _loadAtlasCoroutine = LoadAtlasCoroutine();
                StartCoroutine(_loadAtlasCoroutine);
            }

            if (_animationCoroutine != null)
            {
                _animationCoroutine = AnimationCoroutine();
                StartCoroutine(_animationCoroutine);
            }

            if (_scrollCoroutine != null)
            {
                _scrollCoroutine = ScrollCoroutine();
                StartCoroutine(_scrollCoroutine);
            }
        }

        /// <summary>
        /// Enabling only leaves the disabled state and moves to idle. Disabling is ignored while
        /// the card is waiting for a message, dropped or equipped, so those flows are not
        /// interrupted.
        /// </summary>
        public void SetEnabled(bool cardEnabled)
        {
            if (cardEnabled)
            {
                if (_stateMachine.IsCurrentState<CardDisabledState>())
                {
                    _stateMachine.ChangeState<CardIdleState>();
                }
            }
            else if (!_stateMachine.IsCurrentState<CardWaitForMessageState>() &&
                     !_stateMachine.IsCurrentState<CardDroppedState>() &&
                     !_stateMachine.IsCurrentState<CardEquippedState>())
            {
                _stateMachine.ChangeState<CardDisabledState>();
            }
        }

        public Vector3 GetBottomRightAnchor()
        {
            // Returns corner 0 of CardBack's world corners unchanged, the same corner
            // GetBottomCenterAnchor averages with corner 3.
            Vector3 anchor = CardBack.worldCorners[0];
            return anchor;
        }

        public Vector3 GetBottomCenterAnchor()
        {
            // Midpoint of world corners 0 and 3; halving each corner before adding gives the
            // average.
            Vector3 anchor = CardBack.worldCorners[0] / 2 + CardBack.worldCorners[3] / 2;
            return anchor;
        }

        private void Burn()
        {
            Player player = null;
            foreach (var p in Game.Instance.Players)
            {
                if (p.HasCard(Card))
                {
                    player = p;
                    break;
                }
            }
            if (player != null)
            {
                player.BurnCard(Card);
            }
        }

        public void PlayBurnEffect(Action completionHandler = null)
        {
            // The handler is stored on the burn state before the state change, so it is in place
            // when the state is entered.
            CardBurnState burnState = StateMachine.GetState<CardBurnState>();
            burnState.OnCompleteHandler = completionHandler;
            StateMachine.ChangeState<CardBurnState>();
        }

        /// <summary>
        /// Only reacts to this card. It plays the particle effect for the new symbol, scales the
        /// icon up to 1.3 over 0.3 seconds, then swaps the icon sprite via SetMaterial at the peak
        /// and scales back to the saved scale.
        /// </summary>
        private void OnSymbolChanged(Card card)
        {
            if (card == Card)
            {
                SymbolChangeParticleEffects[card.Symbol].Play();

                var initialScale = SymbolIcon.transform.localScale;

                LeanTween.scale(SymbolIcon.gameObject, new Vector3(1.3f, 1.3f, 1.3f), 0.3f).setOnComplete( t => {
                    SetMaterial();
                    LeanTween.scale(SymbolIcon.gameObject, initialScale, 0.3f);
                });
            }
        }

        private void OnCostChanged(Card card, Creature creature)
        {
            if (card == Card)
            {
                SetCostLabel(creature);
            }
        }

        /// <summary>
        /// Reapplies the card material to the front texture and refreshes the symbol icon and card
        /// back sprites from the database for the card's current symbol and type; missing widgets
        /// are skipped.
        /// </summary>
        public void SetMaterial()
        {
            if (_cardTexture != null)
            {
                _cardTexture.material = _material;
            }

            if (SymbolIcon != null)
            {
                SymbolIcon.spriteName = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetDiceSymbolAsset(Card.Symbol).CardSymbolIconName;
            }

            if (CardBack != null)
            {
                CardBack.spriteName = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCardTypeAsset(Card.Type).CardBackSpriteName;
            }
        }

        /// <summary>
        /// Reports the glow's active flag. On hide, the object stays active until the
        /// shrink-to-zero tween ends, so it still reads true during that tween.
        /// </summary>
        public bool SymbolGlowEnabled
        {
            get
            {
                return SymbolGlow.gameObject.activeSelf;
            }
            set
            {
                if (SymbolGlowEnabled == value)
                {
                    return;
                }

                // Stops any appear or disappear tween in progress so the two cannot fight over the
                // scale.
                Go.killAllTweensWithTarget(SymbolGlow);

                if (value)
                {
                    SymbolGlow.gameObject.SetActive(true);
                    Go.to(SymbolGlow, SymbolGlowAppearTweenConfig.Duration, new GoTweenConfig().scale(Vector3.one).setEaseType(SymbolGlowAppearTweenConfig.EaseType));
                }
                else
                {
                    Go.to(SymbolGlow, SymbolGlowDisappearTweenConfig.Duration,
                        new GoTweenConfig().scale(Vector3.zero).setEaseType(SymbolGlowDisappearTweenConfig.EaseType).onComplete(t =>
                        {
                            SymbolGlow.gameObject.SetActive(false);
                        }));
                }
            }
        }

        /// <summary>
        /// Set to All in Awake and replaced by SetLayer.
        /// </summary>
        public CardLayer CardLayer { get; private set; }
        
        /// <summary>
        /// Card glow levels: Off hides both glows, InnerOn shows only the inner glow, BothOn adds
        /// the pulsing outer glow.
        /// </summary>
        public enum CardGlowState
        {
            Off,
            InnerOn,
            BothOn,
        }

        private CardGlowState _cardGlowState = CardGlowState.Off;
        /// <summary>
        /// Setting a new value animates the two glow textures from the current state to the new
        /// one. The tint comes from GetCardTint, so a card must be loaded first.
        /// </summary>
        public CardGlowState CardGlowEnabled
        {
            get
            {
                return _cardGlowState;
            }
            set
            {
                if (CardGlowEnabled == value)
                {
                    return;
                }
                
                // The glow root is switched on for every change, including a change to Off; the
                // Off branch deactivates it again when the inner shrink finishes.
                CardGlow.gameObject.SetActive(true);

                var glowColor = CardGlowMultValue * GetCardTint(Card);
                
                if (_cardGlowTextures != null && _cardGlowTextures.Length > 1)
                {
                    UITexture outward = _cardGlowTextures[0];
                    UITexture inward = _cardGlowTextures[1];
                    
                    if (value == CardGlowState.BothOn )
                    {
                        outward.color = glowColor;
                        outward.transform.localScale = Vector3.one * OuterGlowMin;
                        
                        Go.killAllTweensWithTarget(outward);
                        
                        outward.color = glowColor * 1.0f;

                        // Iterations of -1 with PingPong make the outer glow pulse between
                        // OuterGlowMin and OuterGlowMax until a later change kills the tween.
                        Go.to(outward.transform, CardGlowTweenConfig.Duration,
                            new GoTweenConfig().scale(Vector3.one * OuterGlowMax)
                                .setIterations(-1, GoLoopType.PingPong).setEaseType(CardGlowTweenConfig.EaseType));
                    }
                    // Both Off and InnerOn shrink the outer glow to 0.1 scale over one tween
                    // duration.
                    if (value == CardGlowState.Off || value == CardGlowState.InnerOn)
                    {
                        Go.killAllTweensWithTarget(outward.transform);
                        Go.to(outward.transform, CardGlowTweenConfig.Duration,
                            new GoTweenConfig().scale(Vector3.one * 0.1f)
                                .setEaseType(CardGlowTweenConfig.EaseType));
                    }
                    
                    // The inner glow restarts from 0.1 when switching to InnerOn, or when going
                    // straight from Off to BothOn. Going from InnerOn to BothOn leaves the already
                    // grown inner glow alone.
                    if (value == CardGlowState.InnerOn || (value == CardGlowState.BothOn && _cardGlowState == CardGlowState.Off))
                    {
                        inward.color = glowColor * 1.5f;
                        inward.transform.localScale = Vector3.one * 0.1f;

                        Go.killAllTweensWithTarget(inward.transform);
                        
                        Go.to(inward.transform, CardGlowTweenConfig.Duration * 2.0f,
                            new GoTweenConfig().scale(Vector3.one * InnerGlowSize)
                                .setEaseType(CardGlowTweenConfig.EaseType));
                    }

                    if (value == CardGlowState.Off)
                    {
                        
                        Go.killAllTweensWithTarget(inward.transform);
                        
                        // Shrinking the inner glow is the last step of turning off, so its
                        // completion hides the whole glow root.
                        Go.to(inward.transform, CardGlowTweenConfig.Duration,
                            new GoTweenConfig().scale(Vector3.one * 0.1f)
                                .setEaseType(CardGlowTweenConfig.EaseType).onComplete(tween => CardGlow.gameObject.SetActive(false)));
                    }
                    
                }
                
                // Stored last, because the inner-glow branch above compares the new value with the
                // previous state.
                _cardGlowState = value;
            }
        }

        /// <summary>
        /// Maps a card type to the template texture name loaded into the shader's "_TemplateTex"
        /// slot. Treasure and KingTreasure share one template, Item uses the base one, and any
        /// other type gets an empty name.
        /// </summary>
        private static string GetBorderByType(CardType type)
        {
            switch (type)
            {
                case CardType.Follower:
                    return "Card_Template_Followers";
                case CardType.Spell:
                    return "Card_Template_Magic";
                case CardType.Trickery:
                    return "Card_Template_Trickery";
                case CardType.Item:
                    return "Card_Template";
                case CardType.Treasure:
                    return "Card_Template_Treasure";
                case CardType.PalacePeril:
                    return "Card_Template_PalacePeril";
                case CardType.KingTreasure:
                    return "Card_Template_Treasure";
                default:
                    return string.Empty;
            }
            
        }

        /// <summary>
        /// Builds the static front of the card. It depends on _searchPaths from LoadCardCommon and,
        /// for the empty-front case, on the clear texture LoadCard creates before calling it.
        /// </summary>
        private void LoadFirstCardAssets()
        {
            // The shader config for this asset and skin names the shader and the texture for each
            // shader property; the border template is set by card type on top of it.
            var shaderConfig = CardShaderConfigs.GetConfig(CardAsset, SkinIndex);
            string shaderName = shaderConfig.ShaderName;
            Dictionary<string, string> shaderTextures = shaderConfig.ShaderTextureParams;
            shaderTextures["_TemplateTex"] = GetBorderByType(Card.Type);

            _material = LoadMaterial(shaderName, shaderTextures);
            // The full 0 to 1 UV rectangle, so the static texture is sampled whole.
            _material.SetVector("_SpriteUV", new Vector4(0f, 0f, 1f, 1f));
            
            SetMaterial();

            // "Card_Anim01" in the card's folder is the first animation frame, shown until an
            // atlas takes over. Its reference is held until LoadAtlasCoroutine releases it.
            var firstFrameTexture = Resources.Load<Texture2D>(UnityPath.Combine(_texturePath, "Card_Anim01"));
            if (firstFrameTexture != null)
            {
                firstFrameTexture.AddRef();
                _firstFrameTexture = firstFrameTexture;
                _material.mainTexture = firstFrameTexture;
            }
            else
            {
                _material.mainTexture = _clearFrontTexture;
            }

            CardAnimationConfig animationConfig = CardAsset.GetAnimationConfig(SkinIndex);
            // Any earlier scroll is stopped and its render callbacks removed before new ones are
            // added, so a reload never registers the callback twice.
            if (_scrollCoroutine != null)
            {
                StopCoroutine(_scrollCoroutine);
                _cardTexture.onRender -= OnRenderScrollingWidget;
                _cardSprite.onRender -= OnRenderScrollingWidget;
                _scrollCoroutine = null;
            }
            if (animationConfig.ScrollMode != CardAnimationScrollMode.None)
            {
                // The config picks which shader texture scrolls. Midground is also the fallback
                // for any unlisted layer.
                switch (animationConfig.ScrollLayer)
                {
                    case CardAnimationScrollLayer.Background:
                        _scrollTextureName = "_BackgroundTex";
                        break;
                    case CardAnimationScrollLayer.Midground:
                    default:
                        _scrollTextureName = "_MidgroundTex";
                        break;
                    case CardAnimationScrollLayer.Foreground:
                        _scrollTextureName = "_ForegroundTex";
                        break;
                }
                _scrollUVOffset = Vector3.zero;
                // The offset is applied in both the texture's and the sprite's render callbacks,
                // so scrolling continues after the animated sprite replaces the static texture.
                _cardTexture.onRender += OnRenderScrollingWidget;
                _cardSprite.onRender += OnRenderScrollingWidget;
                _scrollCoroutine = ScrollCoroutine();
                StartCoroutine(_scrollCoroutine);
            }
        }

        /// <summary>
        /// Shared start of both the front and the back load paths: it resets the card, records what
        /// is shown, rebuilds the state machine and sets the resolution-specific texture paths.
        /// </summary>
        private void LoadCardCommon(Card card, CardAsset cardAsset, int skinIndex, Creature creature)
        {
            // Releases everything from a previous load so this component can be reused for another
            // card.
            OnDestroy();

            Card = card;
            CardAsset = cardAsset;
            SkinIndex = skinIndex;
            Creature = creature;

            _collisionBox = GetComponentInChildren<BoxCollider>();
            FanElement = GetComponent<UIFanElement>();
            _uiPanel = GetComponent<UIPanel>();

            // A fresh StateMachine component is added on every load, because OnDestroy destroyed
            // the old one. Every CardState component on the object is registered with it.
            _stateMachine = gameObject.AddComponent<StateMachine>();
            _stateMachine.StartState = StartState;

            var states = gameObject.GetComponents<CardState>();
            foreach(var state in states)
            {
                _stateMachine.AddState(state);
            }

            _toolTipControllers = GetComponentsInChildren<ToolTipController>();
            // Tooltips start off; SetFocusState turns them on when the card gains focus.
            SetToolTipsEnabled(false);

            // Both a burn and a discard of this exact card play the burn effect; messages about
            // other cards are ignored.
            _messageRegister.Add<Player.Message.BurnCard, Player, Card>((p, c) =>
            {
                if (c == Card)
                {
                    PlayBurnEffect();
                }
            });
            _messageRegister.Add<Player.Message.DiscardCard, Player, Card>((p, c) =>
            {
                if (c == Card)
                {
                    PlayBurnEffect();
                }
            });

            // With a 1920x1080 screen and atlas name "Foo" this gives "1920x1080/Card_Foo/" and
            // the shared "1920x1080/Template/".
            _texturePath = string.Format("{0}x{1}/Card_{2}/", _screenWidth, _screenHeight, CardAsset.GetAtlasName(SkinIndex));
            _textureTemplatePath = string.Format("{0}x{1}/Template/", _screenWidth, _screenHeight);

            _searchPaths.Clear();
            _searchPaths.Add(_texturePath);
            _searchPaths.Add(_textureTemplatePath);
        }

        /// <summary>
        /// Full front-face load. The order matters: front widgets are found first, then labels are
        /// filled, then LoadFirstCardAssets builds the material. Finally either the atlas coroutine
        /// or SetCardAssets completes the card.
        /// </summary>
        public void LoadCard(Card card, CardAsset cardAsset, int skinIndex, Creature creature, bool loadAtlas)
        {
            LoadCardCommon(card, cardAsset, skinIndex, creature);

            var frontTransform = transform.Find("Front Texture");
            _cardTexture = frontTransform.GetComponent<UITexture>();
            if (_cardTexture == null)
            {
                Log.Error("no card texture on: {0}", name);
            }
            else
            {
                _cardTexture.enabled = true;
            }

            var frontSprite = transform.Find("Front Sprite");
            _cardSprite = frontSprite.GetComponent<UISprite>();
            if (_cardSprite == null)
            {
                Log.Error("no card sprite on: {0}", name);
            }
            else
            {
                // The sprite stays hidden and the static texture shows until AnimationCoroutine
                // has an atlas to draw from.
                _cardSprite.enabled = false;
            }

            _cardSprite.onRender += OnRenderSprite;

            Log.Assert(SymbolGlow != null, "Please assign symbol glow reference.");
            SymbolGlow.localScale = Vector3.zero;
            SymbolGlow.gameObject.SetActive(false);

            // Only for Spell cards: when this card enters a hand, the range is recomputed against
            // the receiving player's hero.
            _messageRegister.Add<Player.Message.AddCardToHand, Player, Card, CardDisplayState, CardSource>((p, c, ds, s) =>
            {
                if (Card.Type == CardType.Spell)
                {
                    if (c == Card)
                    {
                        SetRangeLabel(p.Hero);
                    }
                }
            });

            _messageRegister.Add<Card.Message.SymbolChanged, Card>(OnSymbolChanged);
            _messageRegister.Add<Card.Message.CostChanged, Card, Creature>(OnCostChanged);

            HoverSmoke = GetComponentInChildren<UICardSmokeController>();
            // The transparent front texture is shared and built on the first load of any card.
            if (_clearFrontTexture == null)
            {
                _clearFrontTexture = new Texture2D(1,1);
                _clearFrontTexture.SetPixel(0, 0, new Color(1.0f, 1.0f, 1.0f, 0.0f));
                _clearFrontTexture.Apply();
            }

            SetRangeLabel(creature);
            SetCostLabel(creature);
            
            _cardSprite.enabled = false;
            _cardTexture.enabled = true;
            
            // Stops an animation left from a previous load, because the new one must wait for the
            // new atlas.
            if (_animationCoroutine != null)
            {
                StopCoroutine(_animationCoroutine);
                _animationCoroutine = null;
            }

            UpdateCardData();
            LoadFirstCardAssets();
            
            SymbolIcon.color = GetCardTint(Card);

            // Animated skins with atlas loading requested finish asynchronously, and
            // LoadAtlasCoroutine calls SetCardAssets at the end. Otherwise the signatures are
            // loaded now.
            if (loadAtlas && CardAsset.IsAnimated(SkinIndex))
            {
                _loadAtlasCoroutine = LoadAtlasCoroutine();
                StartCoroutine(_loadAtlasCoroutine);
            }
            else
            {
                SetCardAssets();
            }
        }

        /// <summary>
        /// A back face needs no front material or textures. It uses skin index -1 and only
        /// refreshes the symbol and back sprites through SetMaterial.
        /// </summary>
        public void LoadCardBack(Card card, CardAsset cardAsset, Creature creature)
        {
            LoadCardCommon(card, cardAsset, -1, creature);

            SetMaterial();
        }

        public void LoadAtlas()
        {
            // Asserts no load is already in flight, since a second load would instantiate a second
            // atlas for the same card.
            if(CardAsset.IsAnimated(SkinIndex))
            {
                Log.Assert(_loadAtlasCoroutine == null);
                _loadAtlasCoroutine = LoadAtlasCoroutine();
                StartCoroutine(_loadAtlasCoroutine);
            }
        }

        /// <summary>
        /// TryGetValue leaves refCount at 0 for an unseen id, so the first reference stores 1. A
        /// second card with the same id raises it to 2.
        /// </summary>
        private int AddAtlasRef(GameDatabaseAssetId assetId)
        {
            int refCount;
            _atlasRefCounts.TryGetValue(assetId, out refCount);
            refCount++;
            _atlasRefCounts[assetId] = refCount;
            return refCount;
        }

        /// <summary>
        /// Uses the indexer, so it relies on AddAtlasRef having created the entry for this id;
        /// callers only call it while _atlasRefHeld or an atlas is set.
        /// </summary>
        private int RemoveAtlasRef(GameDatabaseAssetId assetId)
        {
            return --_atlasRefCounts[assetId];
        }
        
        /// <summary>
        /// Atlas textures are unloaded only when the count reaches zero. With two cards of one id,
        /// the first destroy leaves 1 and keeps them, and the second leaves 0 and unloads them.
        /// </summary>
        private int RemoveAtlasRefAndUnload(GameDatabaseAssetId assetId, UIAtlas atlas)
        {
            int refCount = RemoveAtlasRef(assetId);
            if (refCount == 0)
            {
                foreach(var tex in atlas.textures)
                {
                    Resources.UnloadAsset(tex);
                }
            }
            return refCount;
        }

        private IEnumerator LoadAtlasCoroutine()
        {
            string atlasName = CardAsset.GetAtlasName(SkinIndex);
            // With atlas "Foo" on a 1920x1080 screen this loads
            // "1920x1080/Card_Foo/Card_Foo~1920x1080".
            string path = UnityPath.Combine(_texturePath, string.Format("Card_{0}~{1}x{2}", atlasName, _screenWidth, _screenHeight));
            
            var request = Resources.LoadAsync(path, typeof(UIAtlas));
            // The ref is taken as soon as the load is issued, before the yield, so a destroy
            // during the load still balances it in OnDestroy; the count is shared by
            // every card instance showing the same asset id.
            if (!_atlasRefHeld)
            {
                AddAtlasRef(Card.AssetId);
                _atlasRefHeld = true;
            }
            yield return request;

            // The sprite is detached from any earlier atlas before the new one is assigned.
            _cardSprite.atlas = null;

            var atlas = (UIAtlas)request.asset;
            Log.Assert(atlas != null, "Could not load atlas {0} for card {1}", atlasName, Card.AssetIdString);

            // A copy of the loaded atlas is made so that replacing its sprite material below does
            // not alter the shared loaded asset.
            _cardAtlas = Instantiate(atlas);

            // The sprite material copies the card material's shader and textures but takes the
            // atlas page as its main texture, so animated frames render through the same card
            // shader.
            _spriteMaterial = new Material(_material);
            Material atlasMaterial = atlas.GetSpriteMaterial("Card_Anim01");

            var spriteTexture = atlasMaterial.mainTexture;
            _spriteMaterial.mainTexture = spriteTexture;
            
            _cardAtlas.SetSpriteMaterial(spriteTexture.name, _spriteMaterial);
            _cardSprite.atlas = _cardAtlas;
            _animationCoroutine = AnimationCoroutine();
            StartCoroutine(_animationCoroutine);

            SetCardAssets();
            
            // Release first frame texture reference.
            if (_firstFrameTexture != null)
            {
                // Waits one frame after the sprite animation starts, so the first frame texture is
                // only unloaded after the sprite has had a frame to draw.
                yield return null;

                if (_firstFrameTexture.RemoveRef() == 0)
                {
                    Resources.UnloadAsset(_firstFrameTexture);
                }
                _firstFrameTexture = null;
            }

            // Clearing the handle marks the load as finished, so OnEnable will not rerun it and
            // LoadAtlas's assertion allows a later load.
            _loadAtlasCoroutine = null;
        }

        /// <summary>
        /// Fills all text from the card asset: name, title tooltip, action text, description,
        /// rarity line, flavor text and author. It also creates the type particles and picks the
        /// action icon.
        /// </summary>
        private void UpdateCardData()
        {
            gameObject.name = CardAsset.LocalizedName;
            TitleLabel.text = CardAsset.LocalizedName;
            
            var titleTooltipComp = TitleLabel.GetComponent<ToolTipController>();
            titleTooltipComp.HeadingText = CardAsset.LocalizedName;
            titleTooltipComp.BodyText = CardAsset.ToolTipBodyText;
            
            _typePfx = CreateTypeParticles(Card.Type);
            if(_typePfx != null)
            {
                _typePfx.Play();
            }

            ActionLabel.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(CardAsset.TargetText).ToUpper();

            DescriptionLabel.text = SetDescriptionLabel(CardAsset.Description);

            // The rarity name builds the string key, for example Rarity Rare looks up
            // "UI_CARD_RARITY_RARE". The line reads rarity, then localized type, then the card
            // word.
            string rarity = MonoBehaviourSingleton<StringTable>.Instance.GetText(
                string.Format("UI_CARD_RARITY_{0}", CardAsset.Rarity.ToString().ToUpper()));
            string cardtype= CardAsset.CardData.Type.ToLocalizedString();
            FlavorTextCardRarityLabel.text = string.Format("{0} {1} {2}", 
                     rarity, cardtype, StringTable.Strings.UI_CARD);

            var flavorText = MonoBehaviourSingleton<StringTable>.Instance.GetText(CardAsset.GetFlavorText(SkinIndex));

            if (!string.IsNullOrEmpty(flavorText))
            {
            
                if (MonoBehaviourSingleton<StringTable>.Instance.CurrentAsset.UseDropCaps)
                {
                    // Drop-cap layout: the first character goes to the large cap. The rest fills
                    // the first label as far as it fits, and the remainder overflows into the
                    // second label, so "Hello world" gives "H" plus "ello world" split between the
                    // two.
                    FlavorTextQuoteDropCap.text = flavorText.Substring(0, 1);
            
                    var remainingText = flavorText.Substring(1);
                    var charCount = FlavorTextQuoteLabel1.CalculateCharacterCountToFit(remainingText);
            
                    FlavorTextQuoteLabel1.text = remainingText.Substring(0, charCount);

                    FlavorTextQuoteLabel2.text = remainingText.Substring(charCount);
                }
                else
                {
                    FlavorTextWithoutDropCap.text = flavorText;
                }
            }
            else
            {
            
                // Empty flavor text blanks the labels used by the current mode, so text from a
                // previous load does not remain.
                if(MonoBehaviourSingleton<StringTable>.Instance.CurrentAsset.UseDropCaps)
                {
                    FlavorTextQuoteDropCap.text = string.Empty;
                    FlavorTextQuoteLabel1.text = string.Empty;
                    FlavorTextQuoteLabel2.text = string.Empty;
                }
                else
                {
                    FlavorTextWithoutDropCap.text = string.Empty;
                }
            }

            string author = MonoBehaviourSingleton<StringTable>.Instance.GetText(CardAsset.GetFlavorTextAuthor(SkinIndex));
            // Leading tildes, dashes and spaces are trimmed before one "~ " prefix is added. "-
            // Name" becomes "~ Name", and an empty author shows just "~ ".
            author = author.TrimStart(new char[] {'~', '-',' '});
            FlavorTextAuthorLabel.text = "~ " + author;
            
            SetImageForCardActionSprite(Card.Action);
        }

        /// <summary>
        /// Localizes the key and turns special-status tags into NGUI underlined links that the
        /// tooltip system can open.
        /// </summary>
        private string SetDescriptionLabel(string descriptionText)
        {
            descriptionText = MonoBehaviourSingleton<StringTable>.Instance.GetText(descriptionText);

            // Parse <specialstatus_*> tags
            descriptionText = Regex.Replace(descriptionText,
                "<\\s*specialstatus_([^>]+)\\s*>([^<]+)</\\s*specialstatus_\\1\\s*>",
                m =>
                    {
                        // The backreference requires matching open and close tag names. The name
                        // is parsed case-insensitively into a SpecialStatusType, so
                        // "<specialstatus_foo>bar</specialstatus_foo>" becomes a link carrying the
                        // enum member's name and showing "bar". Enum.Parse throws for a name that
                        // is not in the enum.
                        return string.Format("[url=\"specialstatustooltip://{0}\"][u]{1}[/u][/url]",
                            (SpecialStatusType)Enum.Parse(typeof(SpecialStatusType), m.Groups[1].Value, true),
                            m.Groups[2].Value);
                    }
                );

            return descriptionText;
        }

        /// <summary>
        /// Builds a comma-separated line from up to three parts in order: the not-self target note,
        /// the range, and the peril count. The label is hidden when nothing is added.
        /// </summary>
        private void SetRangeLabel(Creature creature)
        {
            int range;
            if (creature != null)
            {
                range = Card.GetRange(creature.CreatureStats);
            }
            else if (Card.Type == CardType.Spell)
            {
                range = 0;  // spirit cards' range is determined by player when it is played
            }
            else
            {
                range = Card.GetRange(null);
            }
            
            bool rangeHasValue = false;

            var sb = new System.Text.StringBuilder();
            var useComma = false;
            if (Card.CreatureTarget == CardCreatureTarget.HeroNotSelf)
            {
                useComma = true;
                sb.AppendFormat("{0}", StringTable.Strings.UI_CARD_TARGET_NOTSELF);
            }

            // Spell cards always show a range part, even at zero, so they can show "x" or the self
            // text; other cards show range only when it is non-zero.
            if (range != 0 || Card.Type == CardType.Spell)
            {
                if (useComma)
                {
                    sb.Append(", ");
                }
                rangeHasValue = true;
                if(Card.Type == CardType.Spell)
                {
                    // A spell with no creature shows "x", a creature with range 0 shows the self
                    // text, and otherwise the number appears. All three are linked to the spirit
                    // range tooltip.
                    if (creature == null)
                    {
                        sb.AppendFormat("[url=\"spiritrange://\"][u]{0}[/u][/url] {1}", StringTable.Strings.UI_CARD_RANGE_SPIRIT, "x");
                    }
                    else if (range == 0)
                    {
                        sb.AppendFormat("[url=\"spiritrange://\"][u]{0}[/u][/url] {1}", StringTable.Strings.UI_CARD_RANGE_SPIRIT, StringTable.Strings.UI_CARD_RANGE_SELF);
                    }
                    else
                    {
                        sb.AppendFormat("[url=\"spiritrange://\"][u]{0}[/u][/url] {1}", StringTable.Strings.UI_CARD_RANGE_SPIRIT, range.ToString());
                    }
                    
                    
                }
                else
                {
                    // For a non-spell with range 2 and a not-self target, the text so far reads
                    // the not-self note, a comma, then the linked range word and 2.
                    sb.AppendFormat("[url=\"range://\"][u]{0}[/u][/url] {1}", StringTable.Strings.UI_CARD_RANGE, range);
                }
            }
            
            // The peril part shows only the number of peril symbols; the comma is added when any
            // earlier part was written.
            if(Card.PerilSymbols.Count > 0)
            {
                if(rangeHasValue || useComma)
                {
                    sb.Append(", ");
                }

                var perilText = string.Format("[url=\"peril://\"][u]{0}[/u][/url]", StringTable.Strings.UI_CARD_PERIL);
                sb.AppendFormat("{0} {1}", perilText, Card.PerilSymbols.Count);
            }

            RangeLabel.text = sb.ToString();
            
            if (string.IsNullOrEmpty(sb.ToString()))
            {
                RangeLabel.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// The cost icon is named by formatting CostSpriteFormatString with the cost's stat type.
        /// Cards with no cost type get empty cost labels.
        /// </summary>
        private void SetCostLabel(Creature creature)
        {
            var cost = Card.Cost;
            CostSprite.spriteName = string.Format(CostSpriteFormatString, Card.Cost.StatsType);
            if (cost.Type != CardCostType.None)
            {
                CostTypeLabel.text = cost.Type.ToLocalizedString();
                // The creature is passed only when it is a Hero, otherwise null. A negative
                // current cost is shown as "X".
                int currentCost = Card.GetCurrentCostValue(creature as Hero);
                CostLabel.text = (currentCost < 0) ? "X" : currentCost.ToString();
            }
            else
            {
                CostTypeLabel.text = string.Empty;
                CostLabel.text = string.Empty;
            }
        }

        /// <summary>
        /// Maps the card action to its icon sprite and tooltip key. Other actions get an empty
        /// sprite name and key, and the tooltip is only replaced when the database returns one.
        /// </summary>
        private void SetImageForCardActionSprite(CardAction action)
        {
            string cardActionSpriteName = string.Empty;
            string toolTipTitleKey = string.Empty;
            switch (action)
            {
                case CardAction.Instant:
                {
                    cardActionSpriteName = "Card_Icon_Instant";
                    toolTipTitleKey      = "CardTypeInstant";
                    break;
                }
                case CardAction.Follower:
                {
                    cardActionSpriteName = "Card_Icon_Follower";
                    toolTipTitleKey      = "CardTypeFollower";
                    break;
                }
                case CardAction.Equip:
                {
                    cardActionSpriteName = "Card_Icon_Equip";
                    toolTipTitleKey      = "CardTypeEquip";
                    break;
                }
                case CardAction.Peril:
                {
                    cardActionSpriteName = "Card_Icon_Peril";
                    toolTipTitleKey      = "CardTypePeril";
                    break;
                }
            }

            CardActionSprite.spriteName = cardActionSpriteName;
            var tooltipAssetId = new GameDatabaseAssetId(toolTipTitleKey);
            var tooltip = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetToolTipAsset(tooltipAssetId);
            
            if (tooltip != null)
            {
                CardActionToolTipController.UpdateToolTipAsset(tooltip);
            }
        }

        /// <summary>
        /// Loads artist and animator signature textures from the resolution's Signatures folder,
        /// for example "1920x1080/Signatures/&lt;name&gt;", then refreshes the card visuals.
        /// </summary>
        private void SetCardAssets()
        {
            var artistAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetArtistAsset(CardAsset.ArtistAssetId);
            if (artistAsset != null && !string.IsNullOrEmpty(artistAsset.SignatureTextureName))
            {
                var artistSignaturePath = string.Format("{0}x{1}/Signatures/{2}",
                        _screenWidth,
                        _screenHeight,
                        artistAsset.SignatureTextureName);

                ArtistSignatureTexture = Resources.Load<Texture2D>(artistSignaturePath);
            }
            else
            {
                ArtistSignatureTexture = null;
            }


            var animatorAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetArtistAsset(CardAsset.AnimatorAssetId);
            // A separate animator signature is loaded only when the animator differs from the
            // artist and has a signature name; otherwise the property is cleared.
            if (!CardAsset.ArtistSameAsAnimator && animatorAsset != null && !string.IsNullOrEmpty(animatorAsset.SignatureTextureName))
            {
                var animatorSignaturePath = string.Format("{0}x{1}/Signatures/{2}",
                        _screenWidth,
                        _screenHeight,
                        animatorAsset.SignatureTextureName);

                AnimatorSignatureTexture = Resources.Load<Texture2D>(animatorSignaturePath);
            }
            else
            {
                AnimatorSignatureTexture = null;
            }

            SetMaterial();
        }

        /// <summary>
        /// Plays the atlas frames in sorted name order in an endless loop. The first frame is held
        /// for FirstFrameDelay plus one step, and each later frame for one step, so 12 frames per
        /// second gives 1/12 second per frame.
        /// </summary>
        private IEnumerator AnimationCoroutine()
        {
            var animationConfig = CardAsset.GetAnimationConfig(SkinIndex);
            var timeStep = 1.0f / animationConfig.FramesPerSecond;
            var firstFrameDelay = animationConfig.FirstFrameDelay + timeStep;

            var sprites = _cardSprite.atlas.spriteList;

            // Sprites need to be sorted by their names to make the animation right
            if (sprites.Count > 0)
            {
                int spriteCount = sprites.Count;
                var spriteNames = new List<string>(spriteCount) { sprites[0].name };
                {
                    // We need to do manual insertion sort to avoid a IComparer allocation
                    int i = 1;
                    while (i < spriteCount)
                    {
                        string spriteName = sprites[i].name;
                        // BinarySearch returns the bitwise complement of the insertion point when
                        // the name is absent, so ~insertIndex keeps the list sorted. The assertion
                        // requires sprite names to be unique; "Anim03", "Anim01", "Anim02" end up
                        // in ascending order.
                        int insertIndex = spriteNames.BinarySearch(spriteName);
                        Log.Assert(insertIndex < 0);
                        spriteNames.Insert(~insertIndex, spriteName);
                        ++i;
                    }
                }

                // The sprite is switched on and one frame is allowed to finish before the static
                // texture is switched off, so the card is not left blank between the two.
                _cardSprite.enabled = true;
                yield return new WaitForEndOfFrame();
                _cardTexture.enabled = false;

                for (;;)
                {
                    _cardSprite.spriteName = spriteNames[0];
                    _cardSprite.MakePixelPerfect();
                    yield return new WaitForSeconds(firstFrameDelay);

                    int i = 1;
                    while (i < spriteCount)
                    {
                        _cardSprite.spriteName = spriteNames[i];
                        _cardSprite.MakePixelPerfect();
                        yield return new WaitForSeconds(timeStep);
                        ++i;
                    }
                }
            }
        }

        private void OnRenderScrollingWidget(Material material)
        {
            material.SetTextureOffset(_scrollTextureName, _scrollUVOffset);
        }

        /// <summary>
        /// Moves the scroll offset along the configured angle at ScrollSpeed units per second. Sine
        /// mode adds a side-to-side wave perpendicular to that direction. The loop runs until
        /// stopped.
        /// </summary>
        private IEnumerator ScrollCoroutine()
        {
            var animationConfig = CardAsset.GetAnimationConfig(SkinIndex);

            float amplitude = animationConfig.ScrollAmplitude;
            float speed = animationConfig.ScrollSpeed;
            float angle = animationConfig.ScrollAngle;
            float pitch = animationConfig.ScrollPitch;

            // Precompute trigs
            var offY = Mathf.Sin(angle * Mathf.Deg2Rad);
            var offX = Mathf.Cos(angle * Mathf.Deg2Rad);

            var offsetDelta = new Vector2(offX, offY);
            // The perpendicular direction: at angle 90 the motion is (0, 1) and the wave axis is
            // (1, 0).
            var offsetDeltaTransposed = new Vector2(offY, -offX);

            var currentOffset = Vector3.zero;

            for (;;)
            {
                // Frame-rate independent step: speed 0.1 at 0.02 seconds per frame moves 0.002
                // along the direction.
                var deltaSpeed = speed * Time.deltaTime;
                currentOffset.x += offsetDelta.x * deltaSpeed;
                currentOffset.y += offsetDelta.y * deltaSpeed;

                Vector2 newOffset = currentOffset;
                // The amplitude check avoids dividing by zero. The wave phase grows with the
                // distance travelled times pitch over amplitude, and the sideways swing is at most
                // amplitude.
                if (animationConfig.ScrollMode == CardAnimationScrollMode.Sine && amplitude > 0f)
                {
                    var ySinOffset = Mathf.Sin(currentOffset.magnitude * pitch / amplitude);
                    var sinDelta = offsetDeltaTransposed;
                    sinDelta.x *= ySinOffset;
                    sinDelta.y *= ySinOffset;
                    newOffset += sinDelta * amplitude;
                }

                _scrollUVOffset = newOffset;

                yield return null;
            }
        }

        /// <summary>
        /// NGUI sends this overload while the pointer is over the card, so it counts as a click on
        /// the card.
        /// </summary>
        private void OnClick()
        {
            OnClick(true);
        }

        /// <summary>
        /// Every input handler below forwards to the current CardState, which decides what the
        /// input means; without a current CardState the input is dropped.
        /// </summary>
        private void OnClick(bool isOver)
        {
            var state = StateMachine.CurrentState as CardState;
            if (state != null)
            {
                state.StateOnClick(isOver);
            }
        }

        private void OnDrag(Vector2 delta)
        {
            var state = StateMachine.CurrentState as CardState;
            if (state != null)
            {
                state.StateOnDrag(delta);
            }
        }

        private void OnDrop(GameObject drag)
        {
            var state = StateMachine.CurrentState as CardState;
            if (state != null)
            {
                state.StateOnDrop(drag);
            }
        }

        private void OnFlickLeft()
        {
            var state = StateMachine.CurrentState as CardState;
            if (state != null)
            {
                state.StateOnFlickLeft();
            }
        }

        private void OnFlickRight()
        {
            var state = StateMachine.CurrentState as CardState;
            if (state != null)
            {
                state.StateOnFlickRight();
            }
        }

        private void OnPress(bool isPressed)
        {
            var state = StateMachine.CurrentState as CardState;
            if (state != null)
            {
                state.StateOnPress(isPressed);
            }
        }

        /// <summary>
        /// Any hover event that reaches a CardState also makes this card the hand's selected card,
        /// and the hover flag is updated for Update.
        /// </summary>
        private void OnHover(bool isOver)
        {
            var state = StateMachine.CurrentState as CardState;
            if (state != null)
            {
                state.StateOnHover(isOver);
                if (HandController != null)
                {
                    HandController.SetSelectedCardController(this);
                }
            }

            _isHoverOver = isOver;
        }

        /// <summary>
        /// Fades the attributes panel out and the flavor panel in. Any earlier fade on either panel
        /// is killed first, so repeated calls do not stack.
        /// </summary>
        public void OnShowFlavorText()
        {
            Go.killAllTweensWithTarget(CardAttributesPanel);
            var hideAttributes = new GoTween(CardAttributesPanel, AttributesFlavorDisappearTweenConfig.Duration,
                new GoTweenConfig().floatProp("alpha", 0f).setEaseType(AttributesFlavorDisappearTweenConfig.EaseType));

            Go.killAllTweensWithTarget(CardFlavorTextPanel);
            var showFlavorText = new GoTween(CardFlavorTextPanel, AttributesFlavorAppearTweenConfig.Duration,
                new GoTweenConfig().floatProp("alpha", 1f).setEaseType(AttributesFlavorAppearTweenConfig.EaseType));

            RunTweenFlowForFlavourFade(hideAttributes, showFlavorText);
        }

        public void OnHideFlavorText()
        {
            Go.killAllTweensWithTarget(CardFlavorTextPanel);
            var hideFlavorText = new GoTween(CardFlavorTextPanel, AttributesFlavorDisappearTweenConfig.Duration,
                new GoTweenConfig().floatProp("alpha", 0f).setEaseType(AttributesFlavorDisappearTweenConfig.EaseType));
            Go.killAllTweensWithTarget(CardAttributesPanel);
            var showAttributes = new GoTween(CardAttributesPanel, AttributesFlavorAppearTweenConfig.Duration,
                new GoTweenConfig().floatProp("alpha", 1f).setEaseType(AttributesFlavorAppearTweenConfig.EaseType));

            RunTweenFlowForFlavourFade(hideFlavorText, showAttributes);
        }

        /// <summary>
        /// Both tweens are inserted at time zero, so the fade-out and fade-in run together as a
        /// crossfade; the flow removes itself when done.
        /// </summary>
        private void RunTweenFlowForFlavourFade(GoTween fadeOut, GoTween fadeIn)
        {
            var flow = new GoTweenFlow();
            flow.insert(0, fadeOut);
            flow.insert(0, fadeIn);
            flow.autoRemoveOnComplete = true;
            flow.play();
        }

        /// <summary>
        /// Only for cards outside a fan layout, whose depth the layout owns. The panel and
        /// everything under it is shifted by the difference, so moving from depth 10 to 15 shifts
        /// by +5.
        /// </summary>
        public void UpdatePanelDepth(int newDepth)
        {
            if (FanElement != null && FanElement.Layout != null)
            {
                Log.Error("Attempting to adjust depth on {0} but it is in the hand. Use UIFanElement... instead.", gameObject.name);
                return;
            }

            if (_uiPanel != null)
            {
                var oldDepth = _uiPanel.depth;
                if (oldDepth != newDepth)
                {
                    NGUITools.AdjustDepth(_uiPanel.gameObject, newDepth - oldDepth);
                }
            }
            else
            {
                Log.Error("Attempting to adjust depth on {0} but no UIPanel was found", gameObject.name);
            }
        }

        /// <summary>
        /// Turning symbols on spawns one icon per dice symbol, taken from the given peril or else
        /// from a copy of the card's list. Icons are spaced PerilSymbolXOffset apart, so with 48
        /// they sit at x 0, 48 and 96. Turning off destroys the spawned icons.
        /// </summary>
        public void SetPerilSymbolsEnabled(bool symbolsEnabled, Peril peril = null)
        {
            if (symbolsEnabled)
            {
                List<DiceSymbol> perilSymbolList;
                
                if (peril != null)
                {
                    perilSymbolList = peril.PerilSymbols;
                }
                else
                {
                    perilSymbolList = new List<DiceSymbol>(Card.PerilSymbols);
                }
                
                for (var i = 0; i < perilSymbolList.Count; i++)
                {
                    var diceSymbol = perilSymbolList[i];
                    var obj = NGUITools.AddChild(PerilSymbolsAnchor, PerilSymbolPrefab);
                    var uiSprite = obj.GetComponent<UISprite>();
                    uiSprite.spriteName =
                        MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetDiceSymbolAsset(diceSymbol).
                            PerilSymbolIconName;

                    var localPos = Vector3.zero;
                    localPos.x = i * PerilSymbolXOffset;
                    var uiSpriteTransform = uiSprite.cachedTransform;
                    uiSpriteTransform.localPosition = localPos;

                    obj.SetActive(true);
                    _perilSymbolList.Add(obj);
                }
            
            }

            else if (_perilSymbolList.Count > 0)
            {
                foreach(var perilSymbol in _perilSymbolList)
                {
                    Destroy(perilSymbol);
                }
                
                _perilSymbolList.Clear();
            }
        }

        /// <summary>
        /// Colliders are toggled together with the tooltip components, so disabled tooltips also
        /// stop catching pointer input.
        /// </summary>
        public void SetToolTipsEnabled(bool enabled)
        {
            foreach(var c in _toolTipControllers)
            {
                c.enabled = enabled;
                if (c.GetComponent<Collider>() != null)
                {
                    c.GetComponent<Collider>().enabled = enabled;
                }
            }
        }

        /// <summary>
        /// Losing focus also fades the flavor text back to the attributes.
        /// </summary>
        public void SetFocusState(bool focused)
        {
            SetToolTipsEnabled(focused);
            if(!focused)
            {
                OnHideFlavorText();
            }
        }

        /// <summary>
        /// Creates a material from the named shader. For each shader property it takes the first
        /// texture found across _searchPaths in order; a texture found in none leaves the property
        /// unset.
        /// </summary>
        private Material LoadMaterial(string shaderName, Dictionary<string, string> shaderTextures)
        {
            var shader = Shader.Find(shaderName);
            Log.Assert(shader != null, "Couldn't find card shader: {0}", shaderName);
            var material = new Material(shader);

            foreach(var kvp in shaderTextures)
            {
                string propName = kvp.Key;
                string assetName = kvp.Value;
                foreach(var searchPath in _searchPaths)
                {
                    var texture = Resources.Load<Texture2D>(UnityPath.Combine(searchPath, assetName));
                    if(texture != null)
                    {
                        material.SetTexture(propName, texture);
                        break;
                    }
                }
            }

            return material;
        }

        /// <summary>
        /// NGUITools.SetLayer applies to the whole hierarchy, so the Dissolve object is set back to
        /// the Dissolve layer after each change.
        /// </summary>
        public void SetLayer(CardLayer layer)
        {
            CardLayer = layer;

            switch(layer)
            {
                case CardLayer.Encounter:
                    NGUITools.SetLayer(gameObject, Layer.EncounterUI);
                    NGUITools.SetLayer(Dissolve.gameObject, Layer.Dissolve);
                    break;
                case CardLayer.World:
                    NGUITools.SetLayer(gameObject, Layer.WorldOnlyUI);
                    NGUITools.SetLayer(Dissolve.gameObject, Layer.Dissolve);
                    break;
                case CardLayer.All:
                    NGUITools.SetLayer(gameObject, Layer.GameUI);
                    NGUITools.SetLayer(Dissolve.gameObject, Layer.Dissolve);
                    break;
            }
        }

        //
        // Statics
        //
        static Dictionary<GameDatabaseAssetId, int> _atlasRefCounts = new Dictionary<GameDatabaseAssetId, int>();

        //
        // Creates
        //
        public static UICardController CreateBack(Card card, CardAsset cardAsset, Creature creature = null)
        {
            // Back faces come from their own prefab. The prefab's scale is copied onto the copy
            // before the back is loaded.
            var backPrefab = Resources.Load<UICardController>("Card Back Prefab");
            var backInstance = Instantiate(backPrefab) as UICardController;
            backInstance.transform.localScale = backPrefab.transform.localScale;
            backInstance.LoadCardBack(card, cardAsset, creature);
            return backInstance;
        }

        public static UICardController CreateBack(Card card, Creature creature = null)
        {
            // The asset is looked up among regular cards first and then among palace peril cards.
            var cardAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCardAsset(card.AssetId);
            if (cardAsset == null)
            {
                cardAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetPalacePerilCardAsset(card.AssetId);
            }

            Log.Assert(cardAsset != null, "Could not find asset for card ID: {0}", card.AssetIdString);

            return CreateBack(card, cardAsset, creature);
        }

        public static UICardController Create(Card card, CardAsset cardAsset, Creature creature = null, bool loadAtlas = true)
        {
            // Uses the card's own skin index.
            return Create(card, cardAsset, card.SkinIndex, creature, loadAtlas);
        }
        
        public static UICardController Create(Card card, CardAsset cardAsset, int skinIndex, Creature creature = null, bool loadAtlas = true)
        {
            // Instantiation runs Awake, which stores the screen size, before LoadCard builds the
            // resolution paths from it.
            var cardPrefab = Resources.Load<UICardController>("Card Prefab");
            var cardInstance = Instantiate(cardPrefab) as UICardController;
            cardInstance.transform.localScale = cardPrefab.transform.localScale;
            cardInstance.LoadCard(card, cardAsset, skinIndex, creature, loadAtlas);
            return cardInstance;
        }
        
        public static UICardController Create(Card card, Creature creature = null, bool loadAtlas = true)
        {
            // Uses the card's own skin index and the same asset lookup with the palace peril
            // fallback.
            return Create(card, card.SkinIndex, creature, loadAtlas);
        }

        public static UICardController Create(Card card, int skinIndex, Creature creature = null, bool loadAtlas = true)
        {
            var cardAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCardAsset(card.AssetId);
            if (cardAsset == null)
            {
                cardAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetPalacePerilCardAsset(card.AssetId);
            }

           

            Log.Assert(cardAsset != null, "Could not find asset for card ID: {0}", card.AssetIdString);

            return Create(card, cardAsset, skinIndex, creature, loadAtlas);
        }

        public static UICardController CreateFromURL(string url, Creature creature = null, bool loadAtlas = true)
        {
            url = url.Trim('"');
            var urlPrefix = "card://";
            if (!url.StartsWith(urlPrefix))
            {
                return null;
            }

            var cardIDString = url.Remove(0, urlPrefix.Length);
            var cardID = new GameDatabaseAssetId(cardIDString);
            var assetManager = MonoBehaviourSingleton<GameDatabaseManager>.Instance;
            var cardAsset = assetManager.GetCardAsset(cardID);

            // Not a card ID
            if (cardAsset == null)
            {
                return null;
            }
            
            var card = cardAsset.CardData;
            return Create(card, cardAsset, creature, loadAtlas);
        }
        #endregion
    }
}

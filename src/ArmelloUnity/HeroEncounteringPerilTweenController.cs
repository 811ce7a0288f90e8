/*
 * Shows a row of peril symbol sprites for the active player's peril challenge and hides them one
 * at a time as matching dice resolve. Init records the challenge, copies its symbols into a
 * pending list and builds one sprite per symbol. The dice messages registered on awake all end in
 * the two-argument OnDieResolved, which removes one pending match and fades one sprite. For quick
 * challenges, transactions are accepted and held so the caller waits: the start one until the show
 * tween plays, each matched die's for DelayPerSymbolResolve seconds, and the end one until the
 * hide tween finishes. Init needs the lists that awake creates, so awake must complete first.
 */
using RaldeRa.UnityCommon;

using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    using System.Collections;
    using System.Collections.Generic;
    using ArmelloEngine;
    using UnityCommon;

    public class HeroEncounteringPerilTweenController : StatusItemTweenController
    {
        #region Inspector
        /// <summary>
        /// Parent for the generated sprites; each clone of PrefabSprite is added as its child.
        /// </summary>
        public UIPanel AnchorPanel;
        /// <summary>
        /// Template cloned once per symbol; it is deactivated on awake so only the clones appear.
        /// </summary>
        public UISprite PrefabSprite;
        /// <summary>
        /// Distance between sprite centres in AnchorPanel local units, used for layout in
        /// PreparePerilSprites.
        /// </summary>
        public float SpriteWidth = 0.015f;
        /// <summary>
        /// Seconds a matched die's transaction stays open before it completes, used for quick
        /// challenges only.
        /// </summary>
        public float DelayPerSymbolResolve = 0.5f;

        public string SpriteNameMoon;
        public string SpriteNameRot;
        public string SpriteNameShield;
        public string SpriteNameSun;
        public string SpriteNameSword;
        public string SpriteNameWyld;

        public FMODAudioEvent perilEncounterIconExtinguishAudio;
        #endregion

        /// <summary>
        /// Set by Init; every dice handler reads its player, so Init must run before any dice
        /// message arrives.
        /// </summary>
        private PerilChallenge _activePeril;
        /// <summary>
        /// Unmatched symbols, starting as a copy of the peril's symbols; each matching die removes
        /// one entry, so repeated symbols each need their own die.
        /// </summary>
        private List<DiceSymbol> _symbolsToMatch;
        /// <summary>
        /// Kept in the same order as PerilSymbols, so an index into one also indexes the other.
        /// </summary>
        private List<UISprite> _symbolSprites;

        /// <summary>
        /// Set by the challenge-end message and returned by ShouldStartHideTween.
        /// </summary>
        private bool _receivedPerilChallengeEnd;

        /// <summary>
        /// Stored only for quick challenges and completed when the show tween chain plays.
        /// </summary>
        private SimpleTransaction _onPerilChallengeStartTransaction;
        /// <summary>
        /// Completed and cleared when the hide tween finishes, so it completes once.
        /// </summary>
        private SimpleTransaction _perilChallengeCompleteTransaction;

        #region State Machine
        protected override void OnAwakeDidComplete()
        {
            PrefabSprite.gameObject.SetActive(false);
            _symbolsToMatch = new List<DiceSymbol>();
            _symbolSprites = new List<UISprite>();
            _receivedPerilChallengeEnd = false;
            // Every dice handler below ignores creatures other than the active peril's player.
            MessageRegister.Add<PerilChallenge.Message.End, PerilChallenge, SimpleTransaction>(OnPerilChallengeComplete);
            MessageRegister.Add<DiceRollConfig.Message.ResolveDie, Creature, InstanceId, SymbolResolutionData, SimpleTransaction>(OnDieResolved);
            MessageRegister.Add<DiceRollConfig.Message.ResolveBurnDie, Creature, SymbolResolutionData, SimpleTransaction>(OnBurnDieResolved);
            MessageRegister.Add<DiceRollConfig.Message.ResolveExtraLockedDice, Creature, DiceSource, SymbolResolutionData[], SimpleTransaction>(OnResolveExtraLockedDice);
        }

        #endregion
        #region Game Events        
        /// <summary>
        /// Matches each locked die without passing a transaction, then starts one shared delay if
        /// any die matched, so the transaction waits once rather than once per die.
        /// </summary>
        private void OnResolveExtraLockedDice(Creature creature, DiceSource source, SymbolResolutionData[] resDataArray, SimpleTransaction onResolveTransaction)
        {
            if (_activePeril.Player.Creature == creature)
            {
                bool diceResolved = false;
                foreach (var resData in resDataArray)
                {
                    // Called before the OR below, so every die is processed even after one has
                    // already matched.
                    bool wasResolved = OnDieResolved(creature, resData);
                    diceResolved = diceResolved || wasResolved;
                }

                // The quick check reads the game's active challenge rather than _activePeril.
                if (diceResolved && Game.Instance.ActivePerilChallenge.PerilChallengeType == PerilChallengeType.Quick)
                {
                    perilEncounterIconExtinguishAudio.PlayOneShot();
                    StartCoroutine(Delay(DelayPerSymbolResolve, onResolveTransaction));
                }
            }
        }

        private void OnBurnDieResolved(Creature creature, SymbolResolutionData resData, SimpleTransaction onResolveTransaction)
        {
            if (_activePeril.Player.Creature == creature)
            {
                OnDieResolved(creature, resData, onResolveTransaction);
            }
        }

        /// <summary>
        /// The die instance id is not used; matching goes by symbol only.
        /// </summary>
        private void OnDieResolved(Creature creature, InstanceId dieInstanceId, SymbolResolutionData resData, SimpleTransaction onResolveTransaction)
        {
            if (_activePeril.Player.Creature == creature)
            {
                OnDieResolved(creature, resData, onResolveTransaction);
            }
        }

        /// <summary>
        /// Returns true when one pending symbol was matched. Example: peril symbols Sun, Sun, Moon.
        /// A Sun die removes the first pending Sun and fades the first fully visible Sun sprite, a
        /// second Sun die fades the second, and a third finds no pending Sun and returns false.
        /// </summary>
        private bool OnDieResolved(Creature creature, SymbolResolutionData resolutionData, SimpleTransaction onResolveTransaction = null)
        {
            if (_activePeril.Player.Creature == creature)
            {
                Log.Trace(LogTag.NetworkGame, "OnDieResolved for Peril Tween - Creature: {0}, Die Symbol: {1}", creature.InstanceId, resolutionData.Symbol);
                // Only dice resolved against perils count; other resolutions leave the sprites
                // unchanged.
                if (resolutionData.Resolution == SymbolResolver.Resolution.Perils)
                {
                    for (int index = 0; index < _symbolsToMatch.Count; index++)
                    {
                        if (_symbolsToMatch[index] == resolutionData.Symbol)
                        {
                            // The sprite is looked up by visibility instead of by index, because
                            // _symbolsToMatch shrinks and its indices stop lining up with
                            // _symbolSprites.
                            UISprite spriteToHide = FirstSpriteForMatchingSymbol(resolutionData.Symbol);
                            if (spriteToHide != null)
                            {
                                // An alpha of zero marks the sprite as used, so
                                // FirstSpriteForMatchingSymbol skips it for the next die with the
                                // same symbol.
                                spriteToHide.alpha = 0f;
                                ParticleSystemController particleController = spriteToHide.GetComponentInChildren<ParticleSystemController>();
                                if (particleController != null)
                                {
                                    particleController.Play();
                                }
                            }
                            // Removing inside the loop is fine because the method returns right
                            // after.
                            _symbolsToMatch.RemoveAt(index);
                            if (CameraManager.Instance.WorldRenderingEnabled)
                            {
                                perilEncounterIconExtinguishAudio.PlayOneShot();
                            }

                            // The locked-dice path passes no transaction and starts its own single
                            // delay instead.
                            if (onResolveTransaction != null && Game.Instance.ActivePerilChallenge.PerilChallengeType == PerilChallengeType.Quick)
                            {
                                StartCoroutine(Delay(DelayPerSymbolResolve, onResolveTransaction));
                            }

                            return true;
                        }
                    }
                }
            }
            return false;
        }
        #endregion
        #region Tween Animation
        public override void PlayShowTweenChain()
        {
            base.PlayShowTweenChain();

            if (_onPerilChallengeStartTransaction != null)
            {
                _onPerilChallengeStartTransaction.Complete();
            }
        }

        /// <summary>
        /// Keeps the item on screen until the challenge-end message has arrived.
        /// </summary>
        protected override bool ShouldStartHideTween()
        {
            return _receivedPerilChallengeEnd;
        }

        protected override void OnTweenHideComplete(AbstractGoTween tween)
        {
            base.OnTweenHideComplete(tween);

            if (_perilChallengeCompleteTransaction != null)
            {
                _perilChallengeCompleteTransaction.Complete();
                _perilChallengeCompleteTransaction = null;
            }
        }
        #endregion

        #region Public Interface
        /// <summary>
        /// For challenges that are not quick, the start transaction is neither accepted nor stored.
        /// </summary>
        public void Init(PerilChallenge challenge, SimpleTransaction onPerilChallengeStartTransaction)
        {
            _activePeril = challenge;

            if (challenge.PerilChallengeType == PerilChallengeType.Quick)
            {
                _onPerilChallengeStartTransaction = onPerilChallengeStartTransaction;
                _onPerilChallengeStartTransaction.Accept();
            }

            // AddRange appends to whatever is already pending, and PreparePerilSprites appends to
            // _symbolSprites, so a second Init extends both lists instead of replacing them.
            _symbolsToMatch.AddRange(_activePeril.Peril.PerilSymbols);
            PreparePerilSprites();
        }

        private UISprite FirstSpriteForMatchingSymbol(DiceSymbol symbol)
        {
            // Returns the first sprite whose peril symbol matches and whose alpha is still about
            // 1, or null once every such sprite has been faded.
            for (int index = 0; index < _activePeril.Peril.PerilSymbols.Count; index++)
            {
                if (_activePeril.Peril.PerilSymbols[index] == symbol)
                {
                    if (Mathf.Approximately(_symbolSprites[index].alpha, 1f))
                    {
                        return _symbolSprites[index];
                    }
                }
            }
            return null;
        }

        private void PreparePerilSprites()
        {
            int symbolCount = _activePeril.Peril.PerilSymbols.Count;
            // Centres the row. With 3 symbols the offset is 0 and x = (i - 1) * w gives -w, 0, w.
            // With 4 symbols the offset is w/2 and the x values are -1.5w, -0.5w, 0.5w and 1.5w.
            float offsetIfNotEven = _activePeril.Peril.PerilSymbols.Count % 2 == 1 ? 0 : (SpriteWidth * 0.5f);
            for (int i = 0; i < symbolCount; i++)
            {
                GameObject spriteGameObject = NGUITools.AddChild(AnchorPanel.cachedGameObject, PrefabSprite.cachedGameObject);
                UISprite sprite = spriteGameObject.GetComponent<UISprite>();
                sprite.spriteName = SpriteNameForPerilSymbol(_activePeril.Peril.PerilSymbols[i]);
                var localPosition = Vector3.zero;
                localPosition.x = ((i - symbolCount / 2) * SpriteWidth) + offsetIfNotEven;
                var xForm = sprite.cachedTransform;
                xForm.localPosition = localPosition;
                spriteGameObject.SetActive(true);
                _symbolSprites.Add(sprite);
                // Only the clone's children are moved to the default layer; the sprite object
                // keeps its own layer.
                foreach (Transform child in spriteGameObject.transform)
                {
                    NGUITools.SetLayer(child.gameObject, Layer.Default);
                }
            }
        }

        private string SpriteNameForPerilSymbol(DiceSymbol symbol)
        {
            switch (symbol)
            {
                case DiceSymbol.Moon:
                    return SpriteNameMoon;
                case DiceSymbol.Rot:
                    return SpriteNameRot;
                case DiceSymbol.Shield:
                    return SpriteNameShield;
                case DiceSymbol.Sun:
                    return SpriteNameSun;
                case DiceSymbol.Sword:
                    return SpriteNameSword;
                case DiceSymbol.WyldTree:
                    return SpriteNameWyld;
            }
            // A symbol with no case here gets an empty sprite name.
            return string.Empty;
        }

        private IEnumerator Delay(float delay, SimpleTransaction transaction)
        {
            // Accepted before waiting so the transaction stays open until the delay has passed.
            transaction.Accept();
            yield return StartCoroutine(GameController.WaitForSecondsExt(delay));
            transaction.Complete();
        }

        private void OnPerilChallengeComplete(PerilChallenge perilChallenge, SimpleTransaction perilChallengeCompleteTransaction)
        {
            // Only quick challenges hold the end transaction until the hide tween completes; other
            // challenges just set the flag.
            if (perilChallenge.PerilChallengeType == PerilChallengeType.Quick)
            {
                perilChallengeCompleteTransaction.Accept();
                _perilChallengeCompleteTransaction = perilChallengeCompleteTransaction;
                _perilChallengeCompleteTransaction.InsertCompleteAction(() => { });
            }

            _receivedPerilChallengeEnd = true;
        }
        #endregion
    }
}

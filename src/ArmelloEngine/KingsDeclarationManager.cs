/*
 * Runs the king's declaration step. Init stores the declaration data and registers a handler for
 * each network event. PreselectKingsDecs fills one list of candidate ids per rot tier, keeping at
 * most two when a tier has more. StartKingsDeclaration opens a KingsDec flow transaction, and
 * BeginKingsDeclaration picks the tier's list and begins a KingsDeclaration over it. After
 * ChooseKingsDeclaration the authority sends ApplyKingsDeclaration, which equips the effect and,
 * once equipping finishes, sends EndKingsDeclaration; that ends the declaration and completes the
 * flow transaction. _currentDeclaration and _gameFlowTransaction are shared across these handlers,
 * so the events must come in this order.
 */
using RaldeRa.Serialization;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

// ReSharper disable once CheckNamespace
namespace RaldeRa.ArmelloEngine
{
    [JsonObject(MemberSerialization.OptIn)]
    public class KingsDeclarationManager : ISaveGameData
    {
        /// <summary>
        /// Only the chosen declaration's id is saved, since ChosenDeclaration is not a
        /// JsonProperty. OnSaveGamePreSerialize fills it, using Invalid when there is no choice,
        /// and OnSaveGameDeserialized resolves it back.
        /// </summary>
        [JsonProperty]
        private GameDatabaseAssetId _serializedChosenDeclarationId;
        /// <summary>
        /// Set only by Init and not saved, so Init must run before any lookup or
        /// BeginKingsDeclaration.
        /// </summary>
        private List<KingsDeclarationInfo> _declarationData;
        /// <summary>
        /// Non-null only from a non-empty BeginKingsDeclaration until the end or abort of that
        /// declaration. IsChoosingDeclaration and IsChoosingKingsDec read it.
        /// </summary>
        private KingsDeclaration _currentDeclaration;
        /// <summary>
        /// The flow transaction accepted in BeginKingsDeclaration. OnEndKingsDeclaration completes
        /// it, and AbortKingsDeclaration drops it.
        /// </summary>
        private GameFlowTransaction _gameFlowTransaction;

        [JsonProperty]
        private KingsDeclarationEffects _kingsDeclarationEffects = new KingsDeclarationEffects();
        /// <summary>
        /// Keyed by rot tier. Each list holds the candidate declaration ids offered at that tier.
        /// </summary>
        [JsonProperty]
        private Dictionary<int, List<GameDatabaseAssetId>> _preselectedKingsDecs = new Dictionary<int, List<GameDatabaseAssetId>>();
        /// <summary>
        /// Starts at -1 so the first prologue increment in BeginKingsDeclaration lands on tier 0.
        /// </summary>
        [JsonProperty]
        private int _currentDecTier = -1;

        public bool IsChoosingDeclaration { get { return _currentDeclaration != null; } }
        public KingsDeclarationInfo ChosenDeclaration { get; private set; }

        /// <summary>
        /// Counts tier entries, not declaration ids. A tier with an empty list still counts.
        /// </summary>
        public int KingsDecTierCount { get { return _preselectedKingsDecs.Count; } }
        public int KingMaxRotTier { get; private set; }

        /// <summary>
        /// One-shot override: BeginKingsDeclaration uses this list instead of a tier's list, then
        /// sets it back to null.
        /// </summary>
        public List<GameDatabaseAssetId> PresetKingsDecTier { get; set; }

        /// <summary>
        /// The king's RotTier must already be a key in _preselectedKingsDecs, or the dictionary
        /// indexer throws KeyNotFoundException.
        /// </summary>
        public bool ShouldDeclare { get { return Game.Instance.King.Declaring && _preselectedKingsDecs[Game.Instance.King.RotTier].Count > 0; } }

        public void Reset()
        {
            _kingsDeclarationEffects.Reset();
        }

        public void Init(List<KingsDeclarationInfo> declarations, int kingMaxRotTier)
        {
            KingMaxRotTier = kingMaxRotTier;
            _declarationData = declarations;

            NetworkGameEvent<NetworkGameEvents.SetupKingsDecTier, int, GameDatabaseAssetId[]>.RegisterCallback(OnSetupKingsDecTier);
            NetworkGameEvent<NetworkGameEvents.RemoveLastKingsDeclarationEffect>.RegisterCallback(OnRemoveLastKingsDeclarationEffect);
            NetworkGameEvent<NetworkGameEvents.StartKingsDeclaration>.RegisterCallback(OnStartKingsDeclaration);
            NetworkGameEvent<NetworkGameEvents.ChooseKingsDeclaration, GameDatabaseAssetId, PrecalculatedEffectResult>.RegisterCallback(OnChooseDeclaration);
            NetworkGameEvent<NetworkGameEvents.ApplyKingsDeclaration>.RegisterCallback(OnApplyKingsDeclaration);
            NetworkGameEvent<NetworkGameEvents.EquipKingsDeclarationEffect>.RegisterCallback((networkGameEvent, networkEventProcessedTransaction) => OnEquipKingsDeclarationEffect(networkGameEvent, networkEventProcessedTransaction));
            NetworkGameEvent<NetworkGameEvents.EndKingsDeclaration>.RegisterCallback(OnEndKingsDeclaration);
        }

        /// <summary>
        /// Acts only when the current turn belongs to a King. The same action is both the
        /// completion and the abort action, so on the authority the king is told the removal
        /// finished either way. The network event is accepted and completed at once in every case.
        /// </summary>
        public void OnRemoveLastKingsDeclarationEffect(NetworkGameEvent gameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            var king = Game.Instance.TurnManager.Current as King;
            if (king != null)
            {
                var abortCompleteAction = new Action(() =>
                {
                    if (Game.Instance.IsAuthority)
                    {
                        king.ProcessRemoveLastKingsDeclarationEffectCompleted();
                    }
                });
                GameFlowTransaction gameFlowTransaction = GameFlowTransaction.Create(GameFlowTransactionType.KingsDec, king, abortCompleteAction);
                gameFlowTransaction.InsertAbortAction(abortCompleteAction);
                _kingsDeclarationEffects.RemoveLastEffect(gameFlowTransaction);
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnStartKingsDeclaration(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            var king = Game.Instance.TurnManager.Current as King;
            if (king != null)
            {
                var kingsDecTransaction = GameFlowTransaction.Create(GameFlowTransactionType.KingsDec, king, delegate
                {
                    if (Game.Instance.IsAuthority)
                    {
                        king.ProcessKingsDeclarationCompleted();
                    }
                });

                kingsDecTransaction.InsertAbortAction(delegate
                {
                    if (Game.Instance.IsAuthority)
                    {
                        king.ProcessKingsDeclarationCompleted();
                    }
                });

                // The network event transaction is passed on as beginCompleteTransaction. It may
                // be accepted there, for example by the empty-list path that completes it.
                BeginKingsDeclaration(kingsDecTransaction, networkEventProcessedTransaction);
            }

            // Completes the network event only if nothing accepted it yet, such as when the
            // current turn is not a King's.
            if (!networkEventProcessedTransaction.Accepted)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }

        void OnSetupKingsDecTier(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, int rotTier, GameDatabaseAssetId[] tierKingsDecArray)
        {
            // Replaces any list for this tier with a copy of the received array.
            _preselectedKingsDecs[rotTier] = new List<GameDatabaseAssetId>(tierKingsDecArray);

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Outside the prologue, tiers 0 to KingMaxRotTier inclusive are filled from
        /// _declarationData; tier 0 is always empty, because GetDeclarationAssetIdsForTier returns
        /// nothing for it. In the prologue, tiers come from PrologueConfig by array index. Lists of
        /// two or fewer ids are kept whole.
        /// </summary>
        public void PreselectKingsDecs()
        {
            if (!Game.Instance.IsPrologue)
            {
                for (var i = 0; i <= KingMaxRotTier; ++i)
                {
                    var tierDecList = new List<GameDatabaseAssetId>(GetDeclarationAssetIdsForTier(i));

                    if (tierDecList.Count > 2)
                    {
                        var startIndex = Game.Instance.GameplayRandom.Next(0, tierDecList.Count);
                        var selectedList = new List<GameDatabaseAssetId>() { tierDecList[startIndex] };

                        // The second pick steps forward from the first by an offset of at least 1,
                        // wrapping round. With 5 ids, a first index of 3 and an offset of 4, (3 +
                        // 4) % 5 = 2. As long as the offset stays below Count, the two picks
                        // differ.
                        startIndex = (startIndex + Game.Instance.GameplayRandom.Next(1, tierDecList.Count)) % tierDecList.Count;
                        selectedList.Add(tierDecList[startIndex]);

                        tierDecList = selectedList;
                    }
                    _preselectedKingsDecs[i] = tierDecList;
                }
            }
            else
            {
                // Key i is the index in PresetKingsDecsTiers, not a tier number read from the
                // entry.
                for (var i = 0; i < Game.Instance.PrologueConfig.PresetKingsDecsTiers.Length; ++i)
                {
                    ProloguePresetKingsDecTier prologueKingsDec = Game.Instance.PrologueConfig.PresetKingsDecsTiers[i];

                    var tierDecList = new List<GameDatabaseAssetId>(prologueKingsDec.DeclarationList);

                    if (prologueKingsDec.DeclarationList.Length > 2)
                    {
                        var startIndex = Game.Instance.GameplayRandom.Next(0, tierDecList.Count);
                        var selectedList = new List<GameDatabaseAssetId>() { tierDecList[startIndex] };

                        startIndex = (startIndex + Game.Instance.GameplayRandom.Next(1, tierDecList.Count)) % tierDecList.Count;
                        selectedList.Add(tierDecList[startIndex]);

                        tierDecList = selectedList;
                    }

                    _preselectedKingsDecs[i] = tierDecList;
                }
            }
        }

        /// <summary>
        /// Linear search that returns null when no entry matches, as happens for the Invalid id
        /// saved when nothing was chosen.
        /// </summary>
        public KingsDeclarationInfo GetKingsDeclarationInfoByAssetId(GameDatabaseAssetId assetId)
        {
            foreach (var info in _declarationData)
            {
                if (info.AssetId == assetId)
                {
                    return info;
                }
            }

            return null;
        }

        /// <summary>
        /// Chooses the list in this order: PresetKingsDecTier if set; otherwise, in the prologue,
        /// the next tier in turn, wrapping to 0 (with 3 tiers, calls use 0, 1, 2, 0); otherwise the
        /// king's RotTier. The chosen key must exist in _preselectedKingsDecs.
        /// </summary>
        public void BeginKingsDeclaration(GameFlowTransaction kingsDecTransaction, SimpleTransaction beginCompleteTransaction = null)
        {
            List<GameDatabaseAssetId> currentDeclarationList;
            if (PresetKingsDecTier != null)
            {
                currentDeclarationList = PresetKingsDecTier;
                PresetKingsDecTier = null;
            }
            else
            {
                if (Game.Instance.IsPrologue)
                {
                    ++_currentDecTier;
                    if (_currentDecTier >= _preselectedKingsDecs.Count)
                    {
                        _currentDecTier = 0;
                    }
                } else
                {
                    _currentDecTier = Game.Instance.King.RotTier;
                }
                currentDeclarationList = _preselectedKingsDecs[_currentDecTier];
            }

            // An empty list completes both transactions and changes no state, so no declaration
            // starts and nothing is left to abort.
            if (currentDeclarationList.Count == 0)
            {
                Log.Trace(LogTag.KingsDec, "No declarations, ending step.");

                if (beginCompleteTransaction != null)
                {
                    beginCompleteTransaction.AcceptAndComplete();
                }

                if (kingsDecTransaction != null)
                {
                    kingsDecTransaction.AcceptAndComplete();
                }

                return;
            }

            // From here on kingsDecTransaction must not be null. It is kept so
            // OnEndKingsDeclaration can complete it, and its abort action clears the declaration
            // state.
            _gameFlowTransaction = kingsDecTransaction;
            _gameFlowTransaction.Accept();
            _gameFlowTransaction.AppendAbortAction(AbortKingsDeclaration);

            List<KingsDeclarationInfo> declarationInfoList = new List<KingsDeclarationInfo>();
            foreach (var kingsDecAssetId in currentDeclarationList)
            {
                // List.Find returns null when nothing matches, so an id missing from
                // _declarationData adds a null entry.
                declarationInfoList.Add(_declarationData.Find(declaration => declaration.AssetId == kingsDecAssetId));
            }

            _currentDeclaration = new KingsDeclaration(declarationInfoList);
            _currentDeclaration.Begin(beginCompleteTransaction);
        }

        public PrecalculatedEffectResult PrecalculateKingsDecResult(KingsDeclarationInfo decInfo)
        {
            return _kingsDeclarationEffects.PrecalculateKingsDecResult(decInfo);
        }

        /// <summary>
        /// The complete action is registered before ChooseDeclaration runs, so the authority sends
        /// ApplyKingsDeclaration only once this event's transaction completes. If chosenDecId is
        /// not among PotentialDeclarations, ChosenDeclaration becomes null.
        /// </summary>
        public void OnChooseDeclaration(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, GameDatabaseAssetId chosenDecId, PrecalculatedEffectResult precalculatedResult)
        {
            if (_currentDeclaration != null)
            {
                if (Game.Instance.IsAuthority)
                {
                    networkEventProcessedTransaction.InsertCompleteAction(() => NetworkGameEvent<NetworkGameEvents.ApplyKingsDeclaration>.SendAsAuthority());
                }
                else
                {
                    networkEventProcessedTransaction.InsertCompleteAction(() => Log.Trace(LogTag.Network, "Completing OnChooseDeclaration networkGameEvent as non-authority."));
                }

                KingsDeclarationInfo chosenDeclaration = null;

                foreach (var declaration in _currentDeclaration.PotentialDeclarations)
                {
                    if (declaration.AssetId == chosenDecId)
                    {
                        chosenDeclaration = declaration;
                        break;
                    }
                }

                ChosenDeclaration = chosenDeclaration;
                _currentDeclaration.ChooseDeclaration(chosenDeclaration, precalculatedResult, networkEventProcessedTransaction);
            }

            if (!networkEventProcessedTransaction.Accepted)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }

        private void AbortKingsDeclaration()
        {
            // Requires a declaration in progress, since _currentDeclaration is dereferenced. Both
            // fields end up null, so IsChoosingDeclaration turns false.
            _gameFlowTransaction = null;
            _currentDeclaration.Abort();
            _currentDeclaration = null;
        }

        /// <summary>
        /// Needs _currentDeclaration still set for its PrecalculatedResult. On the authority,
        /// EndKingsDeclaration is sent only when equipFinishedTransaction completes.
        /// </summary>
        private void OnApplyKingsDeclaration(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            SimpleTransaction equipFinishedTransaction = SimpleTransaction.Create();

            if (Game.Instance.IsAuthority)
            {
                equipFinishedTransaction.InsertCompleteAction(() => NetworkGameEvent<NetworkGameEvents.EndKingsDeclaration>.SendAsAuthority());
            }

            _kingsDeclarationEffects.EquipKingsDeclarationEffect(ChosenDeclaration, _currentDeclaration.PrecalculatedResult, equipFinishedTransaction, networkEventProcessedTransaction);

            if (!networkEventProcessedTransaction.Accepted)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }

        private void OnEquipKingsDeclarationEffect(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            _kingsDeclarationEffects.OnEquipKingsDeclarationEffect();
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnEndKingsDeclaration(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            // Cleanup is deferred to this event's completion, so the declaration ends and the flow
            // transaction completes only after the event is done.
            networkEventProcessedTransaction.InsertCompleteAction(delegate
            {
                _currentDeclaration.End();
                _currentDeclaration = null;

                _gameFlowTransaction.Complete();
                _gameFlowTransaction = null;
            });

            // While an effect is still equipping, the event transaction goes to the effects object
            // instead of being completed here, which holds back the deferred cleanup above.
            if (_kingsDeclarationEffects.IsEquippingEffect)
            {
                _kingsDeclarationEffects.AddEquipFinishedTransaction(networkEventProcessedTransaction);
            }
            else
            {
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Tier 0 always yields an empty list. Other tiers collect every declaration whose Tier
        /// matches, in _declarationData order.
        /// </summary>
        public List<GameDatabaseAssetId> GetDeclarationAssetIdsForTier(int rotTier)
        {
            var returnVal = new List<GameDatabaseAssetId>();

            if (rotTier == 0)
            {
                return returnVal;
            }

            foreach (var info in _declarationData)
            {
                if (info.Tier == rotTier)
                {
                    returnVal.Add(info.AssetId);
                }
            }

            return returnVal;
        }

        public GameDatabaseAssetId[] GetPreselectedDeclarationAssetIdArray(int rotTier)
        {
            // Throws KeyNotFoundException for a tier never preselected or set up.
            return _preselectedKingsDecs[rotTier].ToArray();
        }

        public bool IsChoosingKingsDec(Player player)
        {
            // The object casts force a reference comparison, so any overloaded == on the player
            // types is bypassed.
            return _currentDeclaration != null && (object)_currentDeclaration.KingsDecChooser == (object)player;
        }

        public void OnSaveGamePreSerialize()
        {
            _serializedChosenDeclarationId = ChosenDeclaration != null ? ChosenDeclaration.AssetId : GameDatabaseAssetId.Invalid;
            _kingsDeclarationEffects.OnSaveGamePreSerialize();
        }

        public void OnSaveGameDeserialized()
        {
            ChosenDeclaration = GetKingsDeclarationInfoByAssetId(_serializedChosenDeclarationId);
            _kingsDeclarationEffects.OnSaveGameDeserialized();
        }
    }
}

/*
 * Tracks one creature's dice during a combat or peril roll around a DiceRollResolver built by one
 * of the two factories. The resolver's UnresolvedCount counts dice still to be resolved.
 * _unrolledCount counts those still to be rolled, and _reservedForBurningCount counts dice taken
 * from the unrolled ones and held for a burn. Each change sends a message that carries a
 * SimpleTransaction. If no listener has accepted it by the time the message returns, the method
 * accepts and completes the transaction itself. The resolution data for a die is computed at once
 * but pushed to the resolver only when its transaction completes, in CompleteDieResolution. On the
 * roll authority, that step can also roll exploded dice.
 */
using System.Text;
using System.Collections.Generic;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    public class DiceRollConfig
    {
        #region Message Classes
        public class Message
        {
            // called after the dice symbols are passed into the system
            public class AddDice : IMessage<AddDice, DiceRollConfig, CombatantType, DiceSource, int, SimpleTransaction>{}
            // called after the dice symbols are passed out of the system
            public class RemoveDice : IMessage<RemoveDice, DiceRollConfig, CombatantType, DiceSource, int, SimpleTransaction>{}
            public class ResolveExtraLockedDice : IMessage<ResolveExtraLockedDice, Creature, DiceSource, SymbolResolutionData[], SimpleTransaction>{}
            public class ApplyCard : IMessage<ApplyCard, Creature, Card, CombatantType, SimpleTransaction>{}
            public class ApplyLoadoutItem : IMessage<ApplyLoadoutItem, LoadoutItem, CombatantType, SimpleTransaction>{}
            public class ApplySpecialStatus : IMessage<ApplySpecialStatus, SpecialStatus, CombatantType, SimpleTransaction>{}
            public class VisualizeRot : IMessage<VisualizeRot, int, int, SimpleTransaction>{}
            public class CompleteRotVisualization : IMessage<CompleteRotVisualization, int, int, SimpleTransaction>{}
            
            public class SetupFinished : IMessage<SetupFinished>{}
            public class ResolveBurnDie : IMessage<ResolveBurnDie, Creature, SymbolResolutionData, SimpleTransaction>{}
            public class ResolveDie : IMessage<ResolveDie, Creature, InstanceId, SymbolResolutionData, SimpleTransaction>{}
            public class RollExplodedDie : IMessage<RollExplodedDie, Creature, SimpleTransaction>{}
            public class ReserveDieForBurning : IMessage<ReserveDieForBurning, Creature, InstanceId>{}
            public class BurnResolvedLastUnrolledDie : IMessage<BurnResolvedLastUnrolledDie, Creature>{}
        }
        #endregion

        #region Fields
        /// <summary>
        /// Filled by AddExtraLockedDice; in this class it is read only by ToString.
        /// </summary>
        private List<DiceSymbol> _extraLockedDice;
        private readonly DiceRollResolver _rollResolver;
        private int _reservedForBurningCount;
        /// <summary>
        /// AddDice raises this count together with UnresolvedCount, and RemoveDice lowers both by
        /// the same amount. Extra locked dice raise only UnresolvedCount, so they never feed
        /// QuickRollDice or NeedsReroll.
        /// </summary>
        private int _unrolledCount;
        #endregion

        #region Properties
        public Creature Creature { get; set; }
        public DiceRollResolver RollResolver
        {
            get { return _rollResolver; }
        }
        public bool IsRollAuthority { get; private set; }
        /// <summary>
        /// Can be true only for the king's config during combat. It holds once the opponent's
        /// resolver has finished while this side still has unrolled dice.
        /// </summary>
        public bool NeedsReroll
        {
            get
            {
                if (_rollResolver.CombatConfig != null && Creature == Game.Instance.King)
                {
                    Creature opponent = _rollResolver.CombatConfig.Opponent;
                    DiceRollConfig rotConfig = opponent.CurrentCombatConfig.DiceRollConfig;
                    return rotConfig.RollResolver.IsFinished && (_unrolledCount > 0);
                }
                return false;
            }
        }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Protected, so instances come from the factory methods, which supply the matching
        /// resolver.
        /// </summary>
        protected DiceRollConfig(Creature creature, bool isRollAuthority, DiceRollResolver rollResolver)
        {
            IsRollAuthority = isRollAuthority;
            Creature = creature;
            _extraLockedDice = new List<DiceSymbol>();
            _rollResolver = rollResolver;
        }
        #endregion

        #region Static Factory Methods
        public static DiceRollConfig CreateCombatDiceConfig(Creature creature, CombatConfig fighter, PhaseType phase,
            bool isRollAuthority,
            List<DiceSymbol> explodes,
            List<DiceSymbol> limitedExplodes,
            List<DiceSymbol> limitedPierces,
            ResolveSymbolDelegate resolveSymbolDelegate,
            BonusExplodeDelegate bonusExplodeDelegate)
        {
            DiceRollResolver rollResolver = new DiceRollResolver(resolveSymbolDelegate, bonusExplodeDelegate, fighter, phase,
                                                                 explodes, limitedExplodes, limitedPierces);
            return new DiceRollConfig(creature, isRollAuthority, rollResolver);
        }

        /// <summary>
        /// Builds a PerilsDiceRollResolver, which takes no symbol-resolution delegate and no
        /// limited pierces.
        /// </summary>
        public static DiceRollConfig CreatePerilsDiceConfig(Peril peril, Creature creature, PhaseType phase, 
            bool isRollAuthority,
            List<DiceSymbol> explodes,
            List<DiceSymbol> limitedExplodes,
            BonusExplodeDelegate bonusExplodeDelegate)
        {
            DiceRollResolver rollResolver = new PerilsDiceRollResolver(bonusExplodeDelegate, phase, explodes, limitedExplodes, peril);
            return new DiceRollConfig(creature, isRollAuthority, rollResolver);
        }
        #endregion

        #region Dice Changes

        /// <summary>
        /// A count of zero or less changes nothing and sends no message, but the trace and the
        /// transaction completion still run. Example: with 3 unresolved, adding 2 makes 5 and sends
        /// the message with 2.
        /// </summary>
        public void AddDice(DiceSource source, CombatantType sourceCombatant, int count, SimpleTransaction transaction = null)
        {
            if (count > 0)
            {
                _unrolledCount += count;
                RollResolver.UnresolvedCount += count;

                DiceRollConfig.Message.AddDice.Send(this, sourceCombatant, source, count, transaction);
            }

            Log.Trace(LogTag.Dice, "DiceRollConfig[{0}]: AddDice({1}) from source {2} for a total of {3}", Creature, count, source, RollResolver.UnresolvedCount);
            
            if (transaction != null && !transaction.Accepted)
            {
                transaction.AcceptAndComplete();
            }
        }

        public void RemoveDice(DiceSource source, CombatantType sourceCombatant, int count, SimpleTransaction transaction = null)
        {
            if (count > 0)
            {
                // Removal is capped at the unresolved count so it cannot go negative. Example:
                // with 2 unresolved, removing 5 takes 2. The message reports the capped count
                // actually removed.
                int removeCount = System.Math.Min(RollResolver.UnresolvedCount, count);
                    
                _unrolledCount -= removeCount;
                RollResolver.UnresolvedCount -= removeCount;

                DiceRollConfig.Message.RemoveDice.Send(this, sourceCombatant, source, removeCount, transaction);
            }
            
            // The trace logs the requested count, which can be larger than the capped amount
            // actually removed.
            Log.Trace(LogTag.Dice, "DiceRollConfig[{0}]: RemoveDice({1}) from source {2} for a total of {3}", Creature, count, source, RollResolver.UnresolvedCount);
            
            if (transaction != null && !transaction.Accepted)
            {
                transaction.AcceptAndComplete();
            }
        }
        
        /// <summary>
        /// Each symbol is resolved as Locked up front. The push to the resolver is queued on the
        /// transaction, so it runs whenever the transaction completes, whether a listener or this
        /// method completes it. The transaction is required here. With an empty list no message is
        /// sent, and the transaction completes with nothing to push.
        /// </summary>
        public void AddExtraLockedDice(DiceSource source, IList<DiceSymbol> extraLockedDice, SimpleTransaction transaction)
        {
            List<SymbolResolutionData> resolutionDataList = new List<SymbolResolutionData>();
            foreach (DiceSymbol symbol in extraLockedDice)
            {
                resolutionDataList.Add(RollResolver.ResolveSymbol(symbol, RollResolveType.Locked));
            }
            transaction.InsertCompleteAction(() =>
            {
                foreach (SymbolResolutionData symbolResolutionData in resolutionDataList)
                {
                    CompleteDieResolution(symbolResolutionData);
                }
            });
            
            if (extraLockedDice.Count > 0)
            {
                _extraLockedDice.AddRange(new List<DiceSymbol>(extraLockedDice));
                RollResolver.UnresolvedCount += extraLockedDice.Count;

                SymbolResolutionData[] resolutionDataArray = resolutionDataList.ToArray();
              
                DiceRollConfig.Message.ResolveExtraLockedDice.Send(Creature, source, resolutionDataArray, transaction);
            }

            Log.Trace(LogTag.Dice, "DiceRollConfig[{0}]: AddExtraLockedDice({1}) from source {2} for a total of {3}", Creature, extraLockedDice.ExpandToString(","), source, RollResolver.UnresolvedCount);
            if (!transaction.Accepted)
            {
                transaction.AcceptAndComplete();
            }
        }

        public void AddExplodes(IList<DiceSymbol> explodes, SimpleTransaction transaction = null)
        {
            if (transaction != null && !transaction.Accepted)
            {
                transaction.AcceptAndComplete();
            }
        }

        public void RemoveExplodes(IList<DiceSymbol> nonExplodes, SimpleTransaction transaction = null)
        {
            if (transaction != null && !transaction.Accepted)
            {
                transaction.AcceptAndComplete();
            }
        }

        public void AddPierces(IList<DiceSymbol> pierces, SimpleTransaction transaction = null)
        {
            if (transaction != null && !transaction.Accepted)
            {
                transaction.AcceptAndComplete();
            }
        }
        
        #endregion Dice Changes

        #region Rolling
        /// <summary>
        /// The count is copied before the loop, so the number of rolls stays fixed even if
        /// _unrolledCount changes while the events are sent.
        /// </summary>
        public void QuickRollDice()
        {
            int unresolvedCount = _unrolledCount;
            Log.Trace(LogTag.Dice, "DiceRollConfig[{0}] QuickRollDice - quickly rolling {1} unresolved dice", Creature, unresolvedCount);
            
            for (int i = 0; i < unresolvedCount; ++i)
            {
                QuickRollDie(true);
            }
        }

        /// <summary>
        /// The resolver picks the symbol at once, and the event is sent with no die instance id.
        /// RollExplodedDie passes false, since exploded dice were never added to _unrolledCount.
        /// </summary>
        public void QuickRollDie(bool rolled)
        {
            NetworkGameEvents.ResolveDie.SendAsAuthority(Creature.InstanceId, InstanceId.Invalid, rolled, _rollResolver.InstantRollDie());
        }

        /// <summary>
        /// Moves one die from unrolled to reserved. Nothing happens when no unrolled die is left.
        /// </summary>
        public void ReserveDieForBurning()
        {
            if (_unrolledCount > 0)
            {
                _unrolledCount -= 1;
                _reservedForBurningCount += 1;

                DiceRollConfig.Message.ReserveDieForBurning.Send(Creature, InstanceId.Invalid);
            }
        }

        /// <summary>
        /// Does nothing when no dice remain unresolved. The burn uses a reserved die first and an
        /// unrolled die next. If neither is left, it warns but still resolves the card's symbol.
        /// </summary>
        public void ResolveBurnDie(Card card)
        {
            if (_rollResolver.UnresolvedCount > 0)
            {
                if (_reservedForBurningCount > 0)
                {
                    _reservedForBurningCount -= 1;
                }
                else if (_unrolledCount > 0)
                {
                    _unrolledCount -= 1;
                }
                else
                {
                    Log.Warn(LogTag.Dice, "ResolveBurnDie[{0}] - can't resolve burn die for card: {1} because _reservedForBurningCount <= 0 and _unrolledCount <= 0", Creature, card);
                }
                
                // This also fires when _unrolledCount was already zero before this burn.
                if(_unrolledCount == 0)
                {
                    DiceRollConfig.Message.BurnResolvedLastUnrolledDie.Send(Creature);
                }

                DiceSymbol symbol = card.Symbol;

                Log.Trace(LogTag.Dice, "DiceRollConfig[{0}] ResolveBurnDie - symbol {1}", Creature, symbol);

                // The symbol comes from the card and is resolved as Burned with the card's type.
                SymbolResolutionData symbolResolutionData = _rollResolver.ResolveSymbol(symbol, RollResolveType.Burned, card.Type);
                SimpleTransaction dieResolvedTransaction = SimpleTransaction.Create(() =>
                {
                    CompleteDieResolution(symbolResolutionData);
                });
              
                DiceRollConfig.Message.ResolveBurnDie.Send(Creature, symbolResolutionData, dieResolvedTransaction);

                if (!dieResolvedTransaction.Accepted)
                {
                    // just accept to go direct to the final complete step
                    dieResolvedTransaction.AcceptAndComplete();
                }
            }
        }
        
        public void ResolveDie(InstanceId dieInstanceId, bool rolled, DiceSymbol symbol, SimpleTransaction dieResolvedTransaction = null)
        {
            Log.Trace(LogTag.Dice, "DiceRollConfig[{0}] ResolveDie - symbol {1}", Creature, symbol);

            // The symbol is resolved before any counter changes. Only a die with rolled true
            // lowers _unrolledCount.
            SymbolResolutionData symbolResolutionData = _rollResolver.ResolveSymbol(symbol, RollResolveType.Rolled);
            if (rolled)
            {
                _unrolledCount -= 1;
            }
            
            // Callers may pass their own transaction so they can hold completion. Otherwise a new
            // one is made, and the push step is inserted into whichever is used.
            if (dieResolvedTransaction == null)
            {
                dieResolvedTransaction = SimpleTransaction.Create();
            }
            dieResolvedTransaction.InsertCompleteAction(() =>
            {
                CompleteDieResolution(symbolResolutionData);
            });
            
            DiceRollConfig.Message.ResolveDie.Send(Creature, dieInstanceId, symbolResolutionData, dieResolvedTransaction);

            if (!dieResolvedTransaction.Accepted)
            {
                // just accept to go direct to the final complete step
                dieResolvedTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Pushes the resolution and then asks the resolver how many dice it explodes into.
        /// ResolveExplode runs on every side, but only the roll authority rolls the extra dice, and
        /// only while ShouldExplodeDice is set.
        /// </summary>
        private void CompleteDieResolution(SymbolResolutionData symbolResolutionData)
        {
            _rollResolver.PushResolution(symbolResolutionData);

            Log.Trace(LogTag.Dice, "DiceRollConfig[{0}] PushResolution {1}, dice left:{2}", Creature, symbolResolutionData, RollResolver.UnresolvedCount);

            int explodeCount = _rollResolver.ResolveExplode(symbolResolutionData);
            if (_rollResolver.ShouldExplodeDice && IsRollAuthority)
            {
                for (int i = 0; i < explodeCount; ++i)
                {
                    RollExplodedDie();
                }
            }
        }

        /// <summary>
        /// A listener may accept the transaction and handle the roll itself. Otherwise the die is
        /// rolled instantly with rolled set to false, and the transaction is completed here.
        /// </summary>
        private void RollExplodedDie()
        {
            SimpleTransaction rollExplodeTransaction = SimpleTransaction.Create();
            
            DiceRollConfig.Message.RollExplodedDie.Send(Creature, rollExplodeTransaction);

            if (!rollExplodeTransaction.Accepted)
            {
                // just accept to go direct to the final complete step
                Log.Trace(LogTag.Dice, "DiceRollConfig[{0}] rolling Exploded die", Creature);
                QuickRollDie(false);
                rollExplodeTransaction.AcceptAndComplete();
            }
        }
        #endregion

        #region Debug

        /// <summary>
        /// Produces text such as [DiceRollConfig[creature]: RollResolver.UnresolvedCount:2
        /// ExtraLockedDice:a,b,], in which each locked symbol keeps a trailing comma.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("[DiceRollConfig[{0}]: RollResolver.UnresolvedCount:{1}", Creature, RollResolver.UnresolvedCount);
            if (_extraLockedDice.Count > 0)
            {
                sb.Append(" ExtraLockedDice:");
            }

            foreach (DiceSymbol ls in _extraLockedDice)
            {
                sb.AppendFormat("{0},", ls);
            }

            sb.Append("]");
            return sb.ToString();
        }
        #endregion
    }
}

/*
 * Resolves a fight from each side's rolled hits, pierces and shields plus its health. The
 * constructor does all the work in a fixed order: damage each way, death checks, squire rescue,
 * outcome choice, evade check, then retreat placement. Constructing a result has game side
 * effects, because an activated squire sends a message and discards the card. The public methods
 * then answer per-creature queries against the two stored participants.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RaldeRa.Common;
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
    /** Simple result that simply has the data and won't/can't do weird
     *  things in the background.
     */
    [Serializable]
    public class CombatResultData
    {
        /// <summary>
        /// Hits, Pierces and Shields are one side's roll totals, while Health is compared against
        /// the damage that side receives.
        /// </summary>
        public int Hits;
        public int Pierces;
        public int Shields;
        public int Health;

        public CombatResultData()
        {
        }

        public override string ToString()
        {
            return string.Format("[CombatResultData: Hits: {0} Pierces: {1} Shields: {2}]", Hits, Pierces, Shields);
        }
    }


    /** Calculation of the combat */
    public class CombatResult
    {
        public const int MIN_HITS_FOR_OVERKILL = 1;
        public const int MIN_HITS_FOR_SLAUGHTER = 5;
        public const int MIN_HITS_FOR_ANNIHILATION = 10;
        public const int MIN_HITS_FOR_HUMILIATION = 15;

        public readonly Creature Attacker;
        public readonly Creature Defender;

        public CombatResult(Creature attacker, CombatResultData attackingPlayerData,
                            Creature defender, CombatResultData defendingPlayerData)
        {
            Attacker = attacker;
            Defender = defender;
            AttackingPlayerData = attackingPlayerData;
            DefendingPlayerData = defendingPlayerData;

            // Each side's hits and pierces are measured against the other side's shields.
            DamageToDefender = CalcBodyDamage(AttackingPlayerData.Hits, AttackingPlayerData.Pierces, DefendingPlayerData.Shields);
            DamageToAttacker = CalcBodyDamage(DefendingPlayerData.Hits, DefendingPlayerData.Pierces, AttackingPlayerData.Shields);
            
            // The comparison is inclusive, so 3 damage against 3 health counts as dead.
            var attackingPlayerDead = AttackingPlayerData.Health <= DamageToAttacker;
            var defendingPlayerDead = DefendingPlayerData.Health <= DamageToDefender;

            //check squires CombatResult.Lose and CombatResult.Win
            var attackerPlayerSquire = false;
            var defenderPlayerSquire = false;

            Card attackingPlayerSquireCard;
            // A squire is consulted only when its owner would die. It cancels the death, zeroes
            // the damage taken, announces itself and is discarded.
            if (attackingPlayerDead && attacker.StatusEffectList.DoesHaveSquire(out attackingPlayerSquireCard))
            {
                attackerPlayerSquire = true;
                attackingPlayerDead = false;
                DamageToAttacker = 0;

                Common.IMessage<Combat.Message.ActivatedSquire, Card, Creature, Creature>.Send(attackingPlayerSquireCard, attacker, defender, LogTag.Combat);

                attacker.UnequipCard(attackingPlayerSquireCard, UnequippedCardDestination.Discarded);
            }

            Card defendingPlayerSquireCard;
            if (defendingPlayerDead && defender.StatusEffectList.DoesHaveSquire(out defendingPlayerSquireCard))
            {
                defenderPlayerSquire = true;
                defendingPlayerDead = false;
                DamageToDefender = 0;

                Common.IMessage<Combat.Message.ActivatedSquire, Card, Creature, Creature>.Send(defendingPlayerSquireCard, defender, attacker, LogTag.Combat);

                defender.UnequipCard(defendingPlayerSquireCard, UnequippedCardDestination.Discarded);
            }


            // Figure out the result of the fight.
            if (attackingPlayerDead && defendingPlayerDead)
            {
                AttackingPlayerResult = CombatResult.Result.BothDead;
                DefendingPlayerResult = CombatResult.Result.BothDead;
            }
            else if(attackingPlayerDead)
            {
                AttackingPlayerResult = CombatResult.Result.Defeat;
                DefendingPlayerResult = CombatResult.Result.Victory;
            }
            else if(defendingPlayerDead)
            {
                AttackingPlayerResult = CombatResult.Result.Victory;
                DefendingPlayerResult = CombatResult.Result.Defeat;
            }
            else if(attackerPlayerSquire)
            {
                // A squire-saved side loses even if it dealt more damage.
                AttackingPlayerResult = CombatResult.Result.Lose;
                DefendingPlayerResult = CombatResult.Result.Win;
            }
            else if (defenderPlayerSquire)
{
                AttackingPlayerResult = CombatResult.Result.Win;
                DefendingPlayerResult = CombatResult.Result.Lose;
            }
            else if (DamageToAttacker == DamageToDefender)
            {
                AttackingPlayerResult = CombatResult.Result.Undecided;
                DefendingPlayerResult = CombatResult.Result.Undecided;
            }
            else
            {
                AttackingPlayerResult = (DamageToDefender > DamageToAttacker ? CombatResult.Result.Win : CombatResult.Result.Lose);
                DefendingPlayerResult = (DamageToAttacker > DamageToDefender ? CombatResult.Result.Win : CombatResult.Result.Lose);
            }

            // Evade counts only when it is active and the defender lost or drew. A defender who
            // won or died never evades.
            Evade evade = (Evade)Defender.GetSpecialStatus(SpecialStatusType.Evade);
            DefenderEvaded = (evade != null
                              && ((DefendingPlayerResult == CombatResult.Result.Lose || DefendingPlayerResult == CombatResult.Result.Undecided)
                                  && evade.IsActive));

            // This must run last because it reads the results and DefenderEvaded and may overwrite
            // the results.
            CalculateRetreatPos();
        }


        /// <summary>
        /// Access the opponent of the passed creature.
        /// </summary>
        /// <returns>The opponent.</returns>
        /// <param name="creature">The creature the opponent is needed for.</param>
        public Creature Opponent(Creature creature)
        {
            // Any creature that is not the attacker, even one outside this fight, gets the
            // attacker back.
            return (creature == Attacker) ? Defender : Attacker;
        }
        
        /// <summary>
        /// Access the <c>Result</c> for the passed creature.
        /// </summary>
        /// <returns>The result.</returns>
        /// <param name="creature">The creature the result is needed for.</param>
        public Result GetCreatureResult(Creature creature)
        {
            // Like Opponent, any non-attacker creature receives the defender's result.
            return (creature == Attacker) ? AttackingPlayerResult : DefendingPlayerResult;
        }

        /// <summary>
        /// The value can be either <c>Win</c>, <c>Defeat</c> when one dies or <c>Lose</c> when one fails to eliminate its opponent.<para />
        /// <c>Undecided</c> is used when you both do the same amount of damage. 
        /// </summary>
        public Result AttackingPlayerResult { get; set; }

        /// <summary>
        /// The value can be either <c>Win</c>, <c>Defeat</c> when one dies or <c>Lose</c> when one fails to eliminate its opponent.<para />
        /// <c>Undecided</c> is used when you both do the same amount of damage. 
        /// </summary>
        public Result DefendingPlayerResult { get; set; }

        /// <summary>
        /// Where the defending player gets pushed back to.
        /// </summary>
        /// <value>The defender pushback position.</value>
        public Pos DefenderPushbackPos { get; private set; }

        /// <summary>
        /// Both damage values are zeroed for a side its squire saved.
        /// </summary>
        public int DamageToAttacker { get; private set; }
        public int DamageToDefender { get; private set; }

        public int AttackingPlayerOverkill
        {
            get
            {
                // For example, 7 damage against 4 health gives 3, and a negative difference is
                // clamped to 0.
                var overkill = DamageToAttacker - AttackingPlayerData.Health;
                return overkill < 0 ? 0 : overkill;
            }
        }

        public int DefendingPlayerOverkill
        {
            get
            {
                var overkill = DamageToDefender - DefendingPlayerData.Health;
                return overkill < 0 ? 0 : overkill;
            }
        }

        public bool DefenderEvaded { get; private set; }

        public CombatResultData AttackingPlayerData { get; private set; }
        public CombatResultData DefendingPlayerData { get; private set; }

        /// <summary>
        /// Acts only when the attacker won or the defender evaded. Outcomes are Win/PushedBack with
        /// a destination, Victory/Routed when no tile is free, or a downgrade of the attacker to
        /// Lose when the defender cannot be moved. In that last case the defender's result is left
        /// as it was.
        /// </summary>
        public void CalculateRetreatPos()
        {
            // Check if defender won't get pushed back
            bool defenderCanBePushedBack = !(Defender.StatusEffectList.DoesGrantNeverRetreat() || Defender is King);
            if ((AttackingPlayerResult == Result.Win) || DefenderEvaded)
            {
                if (defenderCanBePushedBack)
                {
                    // The direction is the defender's offset from the attacker, so a pushback
                    // continues away from the attacker.
                    var pushbackDirection = Defender.MapPos - Attacker.MapPos;
                    List<Tile> neighbourTiles;
                    Pos baseDirection;
                    if (DefenderEvaded)
                    {
                        // An evading defender may use any adjacent tile, with the attacker's
                        // position as the reference point.
                        neighbourTiles = Defender.GetTile().AdjacentTiles;
                        baseDirection = Attacker.MapPos;
                    }
                    else
                    {
                        // A normal pushback considers only tiles in the push direction, referenced
                        // to the tile one step beyond the defender.
                        neighbourTiles = Game.Instance.TileManager.CalculateAdjacentTilesInDirection(Defender.MapPos, pushbackDirection);
                        baseDirection = Defender.MapPos + pushbackDirection;
                    }

                    var retreatPos = Defender.GetRetreatPos(neighbourTiles, baseDirection);

                    if (retreatPos == Pos.InvalidPos)
                    {
                        // A defender with nowhere to retreat is routed, which WasCreatureKilled
                        // counts as a kill.
                        AttackingPlayerResult = CombatResult.Result.Victory;
                        DefendingPlayerResult = CombatResult.Result.Routed;
                    }
                    else
                    {
                        AttackingPlayerResult = CombatResult.Result.Win;
                        DefendingPlayerResult = CombatResult.Result.PushedBack;
                        // DefenderPushbackPos is assigned only here. In every other case it keeps
                        // its default value.
                        DefenderPushbackPos = retreatPos;
                    }
                }
                else
                {
                    AttackingPlayerResult = CombatResult.Result.Lose;
                }
            }
        }

        public bool WasCreatureKilled(Creature creature)
        {
            Result result = GetCreatureResult(creature);
            // A kill covers dying in combat, being routed, or a double death.
            return result == Result.Defeat || result == Result.Routed || result == Result.BothDead;
        }

        /// <summary>
        /// Pierces always land, and the remaining shields absorb ordinary hits. For example, 4 hits
        /// and 1 pierce against 3 shields leaves 2 shields. Those stop 2 hits, so the damage is 1
        /// pierce plus 2 hits, giving 3.
        /// </summary>
        private static int CalcBodyDamage(int attackHits, int attackPierces, int defendShields)
        {
            int missingShields = Mathf.Max(0, defendShields - attackPierces);
            int missingHits = Mathf.Max(0, attackHits - missingShields);
            int totalDamage = attackPierces + missingHits;
            return Math.Max(totalDamage, 0);
        }

        public override string ToString()
        {
            return string.Format("[CombatResult: CombatAttacker:{0} Defender:{1}]", AttackingPlayerData, DefendingPlayerData);
        }

        /// <summary>
        /// Was this creature in combat? Even ambush one-way.
        /// </summary>
        /// <returns><c>true</c>, if it was in combat, <c>false</c> otherwise.</returns>
        /// <param name="creature">Creature.</param>
        public bool WasInCombat(Creature creature)
        {
            // This is true for both participants, even when only one side dealt damage.
            return Attacker == creature || Defender == creature;
        }

        public enum Result
        {
            Win,
            Lose,
            PushedBack,
            Defeat,
            Routed,
            Victory,
            Undecided,
            BothDead,
            None
        }
    }
}

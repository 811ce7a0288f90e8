/*
 * Awards end-of-game accolades by scanning every player's GameplayRecord once and then appending
 * AccoladeType values to each record's Accolades. Ranked categories keep one running leader per
 * statistic, and that leader is replaced only by a strictly better value. As a result, ties go to
 * the player earliest in the list, and a threshold can leave a category with no winner. Zero-count
 * and all-quests categories gather every qualifying player into a pool and award the accolade to
 * one member picked through Game.Instance.GameplayRandom. A final pass gives Squire to every
 * player still holding no accolades, so it has to run after all other awards.
 */
namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Holds no instance state. The constants are public thresholds, and ConfigurePlayerAccolades
    /// does all the work by reading and changing the records of the players passed in.
    /// </summary>
    public class PlayerAccoladesController
    {
        /// <summary>
        /// Followers and treasures are checked with &gt;= against these values. A player with
        /// exactly 3 qualifies, while one with 2 never becomes a candidate, even if nobody has
        /// more.
        /// </summary>
        public const int MINIMUM_FOLLOWERS_FOR_ACCOLADE = 3;
        public const int MINIMUM_TREASURES_FOR_ACCOLADE = 3;
        /// <summary>
        /// Checked with &gt;= against ConcurrentSettlementsCaptured, so a record of exactly 4
        /// qualifies and 3 does not.
        /// </summary>
        public const int MINIMUM_CONCURRENT_SETTLEMENTS_FOR_ACCOLADE = 4;
        public const int MINIMUM_DIPLOMATIC_CARDS_FOR_ACCOLADE = 2;

        /// <summary>
        /// The players list and each player's GameplayRecord must be non-null, since both are
        /// dereferenced without checks and a null throws NullReferenceException. An empty list
        /// leaves every candidate null and every pool empty, so nothing is assigned. Accolades are
        /// appended to whatever the records already hold, and one player can collect several.
        /// </summary>
        public void ConfigurePlayerAccolades(System.Collections.Generic.List<Player> players)
        {
            #region Candidate variables
            // Each ranked candidate stays null until some player passes its threshold. A candidate
            // still null after the loop means that accolade goes to nobody.
            Player mostFollowers = null;
            Player mostTreasures = null;
            Player mostConcurrentSettlementsCaptured = null;
            Player mostSettlementsCaptured = null;
            Player mostHeroKills = null;
            Player mostBaneKills = null;
            Player mostKingsGuardKills = null;
            Player mostSpellKills = null;
            Player mostTrickeryKills = null;
            Player mostSpellPerilsPlayed = null;
            Player mostTrickeryPerilsPlayed = null;
            Player mostGoldEarned = null;
            Player mostTilesMoved = null;
            Player mostWoundsHealed = null;
            Player mostRotGained = null;
            Player mostRotGainedFromSpells = null;
            Player mostRotGivenToOthers = null;
            Player mostAPSpentInStealth = null;
            Player mostDeaths = null;
            // Sits among the maxima but tracks the smallest positive GoldSpent instead.
            Player leastGoldSpent = null;
            Player mostDiplomacyCardsPlayed = null;
            // Unlike the single candidates, these lists collect every qualifying player, because
            // each award is drawn at random from its list after the loop.
            System.Collections.Generic.List<Player> allQuestsCompleted = new System.Collections.Generic.List<Player>();
            System.Collections.Generic.List<Player> zeroDeaths = new System.Collections.Generic.List<Player>();
            System.Collections.Generic.List<Player> noSpells = new System.Collections.Generic.List<Player>();
            System.Collections.Generic.List<Player> noTrickery = new System.Collections.Generic.List<Player>();
            System.Collections.Generic.List<Player> noHeroKills = new System.Collections.Generic.List<Player>();
            #endregion


            // One pass per player updates every category independently, so the same player can
            // lead several categories at once.
            foreach (Player player in players)
            {
                #region Configure candidates
                // Example with followers 2, 4, 4 in list order: the first player fails the
                // threshold, the second seeds the candidate, and the third does not exceed 4, so
                // the second player keeps the lead.
                if (player.GameplayRecord.NumberOfFollowersEquipped >= MINIMUM_FOLLOWERS_FOR_ACCOLADE)
                {
                    // The null test seeds the first qualifier. The strict > means a later player
                    // with an equal count never displaces the earlier one.
                    if (mostFollowers == null || player.GameplayRecord.NumberOfFollowersEquipped > mostFollowers.GameplayRecord.NumberOfFollowersEquipped)
                    {
                        mostFollowers = player;
                    }
                }

                if (player.GameplayRecord.NumberOfTreasuresEquipped >= MINIMUM_TREASURES_FOR_ACCOLADE)
                {
                    if (mostTreasures == null || player.GameplayRecord.NumberOfTreasuresEquipped > mostTreasures.GameplayRecord.NumberOfTreasuresEquipped)
                    {
                        mostTreasures = player;
                    }
                }

                if (player.GameplayRecord.ConcurrentSettlementsCaptured >= MINIMUM_CONCURRENT_SETTLEMENTS_FOR_ACCOLADE)
                {
                    if (mostConcurrentSettlementsCaptured == null || player.GameplayRecord.ConcurrentSettlementsCaptured > mostConcurrentSettlementsCaptured.GameplayRecord.ConcurrentSettlementsCaptured)
                    {
                        mostConcurrentSettlementsCaptured = player;
                    }
                }

                // Any positive capture count qualifies here, unlike the concurrent figure above,
                // which must reach the constant.
                if (player.GameplayRecord.NumberOfSettlementsCaptured > 0)
                {
                    if (mostSettlementsCaptured == null || player.GameplayRecord.NumberOfSettlementsCaptured > mostSettlementsCaptured.GameplayRecord.NumberOfSettlementsCaptured)
                    {
                        mostSettlementsCaptured = player;
                    }
                }

                if (player.GameplayRecord.NumberOfDiplomaticCardsPlayed > MINIMUM_DIPLOMATIC_CARDS_FOR_ACCOLADE)
                {
                    if (mostDiplomacyCardsPlayed == null || player.GameplayRecord.NumberOfDiplomaticCardsPlayed > mostDiplomacyCardsPlayed.GameplayRecord.NumberOfDiplomaticCardsPlayed)
                    {
                        mostDiplomacyCardsPlayed = player;
                    }
                }

                // Each player lands in exactly one branch. A player with zero deaths joins the
                // random pool; any other player competes for most deaths. So mostDeaths never
                // holds someone without a death, and no player can be in both.
                if (player.GameplayRecord.NumberOfDeaths == 0)
                {
                    zeroDeaths.Add(player);
                }
                else
                {
                    if (mostDeaths == null || player.GameplayRecord.NumberOfDeaths > mostDeaths.GameplayRecord.NumberOfDeaths)
                    {
                        mostDeaths = player;
                    }
                }

                // Splits on the same counter as the mostHeroKills block further down. A player
                // either joins this pool or can become the hero-kill leader, never both.
                if (player.GameplayRecord.HeroesKilledInCombat == 0)
                {
                    noHeroKills.Add(player);
                }

                // The spell and trickery pools are built independently, so a player who played
                // neither card type sits in both pools and may win both draws.
                if (player.GameplayRecord.NumberOfSpellCardsPlayed == 0)
                {
                    noSpells.Add(player);
                }

                if (player.GameplayRecord.NumberOfTrickeryCardsPlayed == 0)
                {
                    noTrickery.Add(player);
                }

                // AllQuestsCompleted is a flag rather than a count, so nothing is ranked here;
                // every flagged player is an equal candidate.
                if (player.GameplayRecord.AllQuestsCompleted)
                {
                    allQuestsCompleted.Add(player);
                }

                // The kill, peril, gold, movement, healing, rot and stealth blocks that follow all
                // share one pattern. A value above zero qualifies, the highest value wins, and a
                // tie stays with whoever came first in the list.
                if (player.GameplayRecord.HeroesKilledInCombat > 0)
                {
                    if (mostHeroKills == null || player.GameplayRecord.HeroesKilledInCombat > mostHeroKills.GameplayRecord.HeroesKilledInCombat)
                    {
                        mostHeroKills = player;
                    }
                }

                if (player.GameplayRecord.BanesKilledInCombat > 0)
                {
                    if (mostBaneKills == null || player.GameplayRecord.BanesKilledInCombat > mostBaneKills.GameplayRecord.BanesKilledInCombat)
                    {
                        mostBaneKills = player;
                    }
                }

                if (player.GameplayRecord.KingsGuardsKilledInCombat > 0)
                {
                    if (mostKingsGuardKills == null || player.GameplayRecord.KingsGuardsKilledInCombat > mostKingsGuardKills.GameplayRecord.KingsGuardsKilledInCombat)
                    {
                        mostKingsGuardKills = player;
                    }
                }

                if (player.GameplayRecord.NumberOfSpellKills > 0)
                {
                    if (mostSpellKills == null || player.GameplayRecord.NumberOfSpellKills > mostSpellKills.GameplayRecord.NumberOfSpellKills)
                    {
                        mostSpellKills = player;
                    }
                }

                if (player.GameplayRecord.NumberOfTrickeryKills > 0)
                {
                    if (mostTrickeryKills == null || player.GameplayRecord.NumberOfTrickeryKills > mostTrickeryKills.GameplayRecord.NumberOfTrickeryKills)
                    {
                        mostTrickeryKills = player;
                    }
                }

                if (player.GameplayRecord.NumberOfSpellPerilsPlayed > 0)
                {
                    if (mostSpellPerilsPlayed == null || player.GameplayRecord.NumberOfSpellPerilsPlayed > mostSpellPerilsPlayed.GameplayRecord.NumberOfSpellPerilsPlayed)
                    {
                        mostSpellPerilsPlayed = player;
                    }
                }

                if (player.GameplayRecord.NumberOfTrickeryPerilsPlayed > 0)
                {
                    if (mostTrickeryPerilsPlayed == null || player.GameplayRecord.NumberOfTrickeryPerilsPlayed > mostTrickeryPerilsPlayed.GameplayRecord.NumberOfTrickeryPerilsPlayed)
                    {
                        mostTrickeryPerilsPlayed = player;
                    }
                }

                if (player.GameplayRecord.GoldEarned > 0)
                {
                    if (mostGoldEarned == null || player.GameplayRecord.GoldEarned > mostGoldEarned.GameplayRecord.GoldEarned)
                    {
                        mostGoldEarned = player;
                    }
                }

                if (player.GameplayRecord.NumberOfTilesWalkedAcross > 0)
                {
                    if (mostTilesMoved == null || player.GameplayRecord.NumberOfTilesWalkedAcross > mostTilesMoved.GameplayRecord.NumberOfTilesWalkedAcross)
                    {
                        mostTilesMoved = player;
                    }
                }

                if (player.GameplayRecord.NumberOfWoundsHealed > 0)
                {
                    if (mostWoundsHealed == null || player.GameplayRecord.NumberOfWoundsHealed > mostWoundsHealed.GameplayRecord.NumberOfWoundsHealed)
                    {
                        mostWoundsHealed = player;
                    }
                }

                // Total rot and rot from spells are ranked separately. One player may take both
                // accolades, or different players may.
                if (player.GameplayRecord.TotalAmountOfRotGained > 0)
                {
                    if (mostRotGained == null || player.GameplayRecord.TotalAmountOfRotGained > mostRotGained.GameplayRecord.TotalAmountOfRotGained)
                    {
                        mostRotGained = player;
                    }
                }

                if (player.GameplayRecord.AmountOfRotGainedFromSpells > 0)
                {
                    if (mostRotGainedFromSpells == null || player.GameplayRecord.AmountOfRotGainedFromSpells > mostRotGainedFromSpells.GameplayRecord.AmountOfRotGainedFromSpells)
                    {
                        mostRotGainedFromSpells = player;
                    }
                }

                if (player.GameplayRecord.AmountOfRotGivenToOthers > 0)
                {
                    if (mostRotGivenToOthers == null || player.GameplayRecord.AmountOfRotGivenToOthers > mostRotGivenToOthers.GameplayRecord.AmountOfRotGivenToOthers)
                    {
                        mostRotGivenToOthers = player;
                    }
                }

                if (player.GameplayRecord.NumberOfAPSpentInStealth > 0)
                {
                    if (mostAPSpentInStealth == null || player.GameplayRecord.NumberOfAPSpentInStealth > mostAPSpentInStealth.GameplayRecord.NumberOfAPSpentInStealth)
                    {
                        mostAPSpentInStealth = player;
                    }
                }

                // Players who spent no gold are excluded outright. Example: with GoldSpent 0, 5,
                // 3, the first is skipped, the second becomes the candidate, and the third
                // replaces it because 3 < 5.
                if (player.GameplayRecord.GoldSpent > 0)
                {
                    // The comparison is reversed to <, so the candidate only moves toward lower
                    // spending. A tie keeps the earlier player.
                    if (leastGoldSpent == null || player.GameplayRecord.GoldSpent < leastGoldSpent.GameplayRecord.GoldSpent)
                    {
                        leastGoldSpent = player;
                    }
                }
                #endregion
            }

            #region Assign accolades
            // Each non-null candidate receives exactly one accolade for its category. Categories
            // where nobody qualified are skipped without any fallback.
            if (mostFollowers != null)
            {
                mostFollowers.GameplayRecord.Accolades.Add(AccoladeType.EquippedThreeOrMoreFollowers);
            }
            if (mostTreasures != null)
            {
                mostTreasures.GameplayRecord.Accolades.Add(AccoladeType.EquippedThreeOrMoreTreasures);
            }
            if (mostConcurrentSettlementsCaptured != null)
            {
                mostConcurrentSettlementsCaptured.GameplayRecord.Accolades.Add(AccoladeType.MoreThan4SettlementsHeldAtAnyPoint);
            }
            if (mostSettlementsCaptured != null)
            {
                mostSettlementsCaptured.GameplayRecord.Accolades.Add(AccoladeType.MostSettlementsCaptured);
            }
            if (mostHeroKills != null)
            {
                mostHeroKills.GameplayRecord.Accolades.Add(AccoladeType.MostHeroesKilledInCombat);
            }
            if (mostBaneKills != null)
            {
                mostBaneKills.GameplayRecord.Accolades.Add(AccoladeType.MostBanesKilledInCombat);
            }
            if (mostKingsGuardKills != null)
            {
                mostKingsGuardKills.GameplayRecord.Accolades.Add(AccoladeType.MostKingsGuardsKilledInCombat);
            }
            if (mostSpellKills != null)
            {
                mostSpellKills.GameplayRecord.Accolades.Add(AccoladeType.MostSpellKills);
            }
            if (mostTrickeryKills != null)
            {
                mostTrickeryKills.GameplayRecord.Accolades.Add(AccoladeType.MostTrickeryKills);
            }
            if (mostSpellPerilsPlayed != null)
            {
                mostSpellPerilsPlayed.GameplayRecord.Accolades.Add(AccoladeType.MostSpellPerilsPlayed);
            }
            if (mostTrickeryPerilsPlayed != null)
            {
                mostTrickeryPerilsPlayed.GameplayRecord.Accolades.Add(AccoladeType.MostTrickeryPerilsPlayed);
            }
            if (mostGoldEarned != null)
            {
                mostGoldEarned.GameplayRecord.Accolades.Add(AccoladeType.MostGoldEarned);
            }
            if (mostTilesMoved != null)
            {
                mostTilesMoved.GameplayRecord.Accolades.Add(AccoladeType.MostTilesWalkedAcross);
            }
            if (mostWoundsHealed != null)
            {
                mostWoundsHealed.GameplayRecord.Accolades.Add(AccoladeType.MostWoundsHealed);
            }
            if (mostRotGained != null)
            {
                mostRotGained.GameplayRecord.Accolades.Add(AccoladeType.MostRotGained);
            }
            if (mostRotGainedFromSpells != null)
            {
                mostRotGainedFromSpells.GameplayRecord.Accolades.Add(AccoladeType.MostRotGainedFromSpells);
            }
            if (mostRotGivenToOthers != null)
            {
                mostRotGivenToOthers.GameplayRecord.Accolades.Add(AccoladeType.MostRotGivenToOthers);
            }
            if (mostAPSpentInStealth != null)
            {
                mostAPSpentInStealth.GameplayRecord.Accolades.Add(AccoladeType.MostAPSpentInStealth);
            }
            // mostDeaths is set only by players with at least one death, so this accolade and
            // ZeroDeaths always go to different players.
            if (mostDeaths != null)
            {
                mostDeaths.GameplayRecord.Accolades.Add(AccoladeType.MostDeaths);
            }
            // A player who spent nothing cannot be chosen here, so LeastGoldSpent goes to the
            // lowest nonzero spender.
            if (leastGoldSpent != null)
            {
                leastGoldSpent.GameplayRecord.Accolades.Add(AccoladeType.LeastGoldSpent);
            }

            // The Count test keeps Random from being called on an empty pool. The pools overlap,
            // so one player can win several of these draws.
            if (allQuestsCompleted.Count > 0)
            {
                // These five draws run in a fixed order on the shared
                // Game.Instance.GameplayRandom. Reordering or removing a block may change which
                // player a later draw picks for the same generator state.
                Player randomWinner = allQuestsCompleted.Random(Game.Instance.GameplayRandom);
                randomWinner.GameplayRecord.Accolades.Add(AccoladeType.AllQuestsCompleted);
            }

            // For example, a player with no hero kills, no deaths and no spells sits in three
            // pools and is drawn from each separately.
            if (noHeroKills.Count > 0)
            {
                Player randomWinner = noHeroKills.Random(Game.Instance.GameplayRandom);
                randomWinner.GameplayRecord.Accolades.Add(AccoladeType.NoHeroKills);
            }
            if (zeroDeaths.Count > 0)
            {
                Player randomWinner = zeroDeaths.Random(Game.Instance.GameplayRandom);
                randomWinner.GameplayRecord.Accolades.Add(AccoladeType.ZeroDeaths);
            }
            if (noSpells.Count > 0)
            {
                Player randomWinner = noSpells.Random(Game.Instance.GameplayRandom);
                randomWinner.GameplayRecord.Accolades.Add(AccoladeType.NoSpellsCast);
            }
            if (noTrickery.Count > 0)
            {
                Player randomWinner = noTrickery.Random(Game.Instance.GameplayRandom);
                randomWinner.GameplayRecord.Accolades.Add(AccoladeType.NoTrickeryCardsPlayed);
            }

            // Runs after every award above, so it sees each record's final accolade count. Moving
            // this loop earlier would hand Squire to players who go on to win something.
            foreach (Player player in players)
            {
                // Nothing in this method clears Accolades. A record that already held entries
                // before the call is therefore never given Squire here, even if it won nothing in
                // this pass.
                if (player.GameplayRecord.Accolades.Count == 0)
                {
                    //Loser accolade
                    player.GameplayRecord.Accolades.Add(AccoladeType.Squire);
                }
            }
            #endregion
        }

    }
}

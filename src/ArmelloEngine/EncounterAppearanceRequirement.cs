/*
 * Decides whether an encounter appears, either when a phase starts or when a hero actively moves
 * onto a tile. Each check filters in a fixed order: trigger type, phase (where Both matches either
 * phase), and tile type. Next comes an optional hero condition looked up by enum value in a static
 * table. Last, a draw from the shared gameplay random is compared with SpawnChance. The
 * hero-condition delegate is set only in the copy constructor, so only instances made through it
 * apply that condition.
 */
using System;
using System.Collections.Generic;
using RaldeRa.Serialization;
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
    [Serializable]
    public class EncounterAppearanceRequirement
    {
        // Spawning
        public EncounterAppearanceRequirementType Type; 
        public PhaseType Phase;
        public TileType TileType;
        public float SpawnChance;
        
        // Limits
        public int MaxAppearances;
        
        /// <summary>
        /// Stays null when the type is None or has no entry in the table; ShouldSpawnOnEnterTile
        /// then skips the hero check entirely.
        /// </summary>
        private EncounterAppearanceAdditionalRequirementDelegate _additionalRequirementDelegate;
        
        /// <summary>
        /// Tagged to be shown only when Type is OnEnterTile, the only trigger whose check consults
        /// the delegate.
        /// </summary>
        [Hideable("Type", new object[]{EncounterAppearanceRequirementType.OnEnterTile}, HideableAttributeType.ShowIfFound)]
        public EncounterAppearanceAdditionalRequirement AdditionalRequirementDelegateType;

        public EncounterAppearanceRequirement(EncounterAppearanceRequirement other)
        {
            Type = other.Type;
            Phase = other.Phase;
            TileType = other.TileType;
            SpawnChance = other.SpawnChance;
            MaxAppearances = other.MaxAppearances;
            AdditionalRequirementDelegateType = other.AdditionalRequirementDelegateType;

            // With None, no lookup happens and the delegate stays null, meaning no extra
            // condition.
            if (AdditionalRequirementDelegateType != EncounterAppearanceAdditionalRequirement.None)
            {
                // On a miss, TryGetValue writes null to the field, so the requirement is dropped
                // after the warning instead of blocking spawns.
                var delegateFound = EncounterAppearanceAdditionalRequirementDictionary
                    .TryGetValue(AdditionalRequirementDelegateType, out _additionalRequirementDelegate);
                Log.CheckWarn(delegateFound, 
                    "EncounterAppearanceRequirement.AdditionalRequirementDelegateType set - couldn't find EncounterAppearanceAdditionalRequirementDelegate for Type {0}", 
                    AdditionalRequirementDelegateType);
            }
        }

        /// <summary>
        /// Maps each additional-requirement value to its check; any value other than None that is
        /// missing here triggers the warning in the copy constructor.
        /// </summary>
        private static Dictionary<EncounterAppearanceAdditionalRequirement, EncounterAppearanceAdditionalRequirementDelegate>
            EncounterAppearanceAdditionalRequirementDictionary =
                new Dictionary<EncounterAppearanceAdditionalRequirement, EncounterAppearanceAdditionalRequirementDelegate>
                {
                    {EncounterAppearanceAdditionalRequirement.OneHealthLeft, RequireOneHealthLeft},
                    {EncounterAppearanceAdditionalRequirement.AtLeastOneRot, RequireAtLeastOneRot}
                };
        
        public static bool RequireOneHealthLeft(Hero hero)
        {
            // Exact match: a hero at 2 health fails this, and only a hero at exactly 1 passes.
            return hero.CreatureStats.Health == 1;
        }
        
        public static bool RequireAtLeastOneRot(Hero hero)
        {
            return hero.CreatureStats.Rot >= 1;
        }
        

        /// <summary>
        /// Roll comes last so the shared random is drawn from only when type and phase already
        /// match.
        /// </summary>
        public bool ShouldSpawnOnPhaseStart(PhaseType phase)
        {
            if (Type != EncounterAppearanceRequirementType.OnPhaseStart)
            {
                return false;
            }

            if (!ShouldSpawnInPhase(phase))
            {
                return false;
            }

            return RollToSpawn();
        }
        
        public bool ShouldSpawnOnEnterTile(TileEncounterType encounterType, PhaseType phase, TileType tileType, Hero hero)
        {
            // Only an active move can spawn; any other way of arriving on the tile returns false
            // before anything else is checked.
            if (encounterType != TileEncounterType.ActiveMove)
            {
                return false;
            }
            
            if (Type != EncounterAppearanceRequirementType.OnEnterTile)
            {
                return false;
            }

            if (!ShouldSpawnInPhase(phase))
            {
                return false;
            }

            if (this.TileType != tileType)
            {
                return false;
            }

            // A null delegate means no extra condition; otherwise the entering hero must pass it
            // before the roll.
            if (_additionalRequirementDelegate != null && !_additionalRequirementDelegate.Invoke(hero))
            {
                return false;
            }

            return RollToSpawn();
        }

        private bool ShouldSpawnInPhase(PhaseType phase)
        {
            // Both is a wildcard for the configured phase; the phase passed in is compared as
            // given.
            return Phase == phase || Phase == PhaseType.Both;
        }

        private bool RollToSpawn()
        {
            // Strict less-than: with SpawnChance 0.25, a draw of 0.1 spawns and a draw of exactly
            // 0.25 does not.
            return Game.Instance.GameplayRandom.Value() < SpawnChance;
        }
    }
}

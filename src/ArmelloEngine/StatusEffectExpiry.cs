/*
 * Describes when a status effect ends: an expiry type, plus a duration that is tied by attribute
 * to the time-based types. IsRemovedOnDeath reports whether the type is one of the turn, round,
 * tile or creature-death expiries.
 */
using System;
using System.Collections.Generic;
using RaldeRa.Serialization;
using Newtonsoft.Json;
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
    [Serializable]
    public class StatusEffectExpiry
    {
        public StatusEffectExpiryType Type;
        
        [Hideable("Type", 
            StatusEffectExpiryType.EndOfRound, 
            StatusEffectExpiryType.EndOfTurn, 
            StatusEffectExpiryType.StartOfTurn, 
            StatusEffectExpiryType.Dawn, 
            HideableAttributeType.ShowIfFound)]
        public int Duration;

        public StatusEffectExpiry() {}

        public StatusEffectExpiry(StatusEffectExpiry other)
        {
            Type = other.Type;
            Duration = other.Duration;
        }

        /// <summary>
        /// A static lookup shared by all instances. Types not listed, such as Dawn, Unequip or
        /// BreakStealth, report false.
        /// </summary>
        private static readonly List<StatusEffectExpiryType> _removeOnDeathTypes = new List<StatusEffectExpiryType>
        {
            StatusEffectExpiryType.EndOfRound, 
            StatusEffectExpiryType.EndOfTurn, 
            StatusEffectExpiryType.StartOfTurn, 
            StatusEffectExpiryType.EnterTile,
            StatusEffectExpiryType.AlliedPlayerDeath,
            StatusEffectExpiryType.ScoutedCreatureDeath
        };
        /// <summary>
        /// Can this status effect be removed (expired) on death?
        /// </summary>
        public bool IsRemovedOnDeath()
        {
            return _removeOnDeathTypes.Contains(Type);
        }
    }
}

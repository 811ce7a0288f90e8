/*
 * Holds one UI timer's kind, remaining and show-at times, outcome text, time-up callback and
 * coroutine. Copies of the struct share the callback and coroutine.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace RaldeRa.ArmelloUnity
{
    internal struct ActiveTimer
    {
        public TimerType Type;
        public float TimeRemaining;
        public float ShowAt;

        public string OutcomeText;
        public Action TimeUpAction;
        public Coroutine Coroutine;
    }
}

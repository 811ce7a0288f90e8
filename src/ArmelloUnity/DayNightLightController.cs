/*
 * Scales a light between zero and its starting intensity. With NightOnly set, it also listens for
 * phase-start messages so the light is fully on at night and off by day. The Intensity setter is
 * the only place the light's value is written: it multiplies the captured start value, the clamped
 * caller factor and the time-of-day factor.
 */
using RaldeRa.ArmelloEngine;
using static RaldeRa.ArmelloEngine.TurnManager;
using static RaldeRa.ArmelloEngine.TurnManager.Message;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// This script is meant to be attached to a light object. It scales the light's intensity and, when NightOnly is set,
	/// only lights it during the night phase.
	/// </summary>
	public class DayNightLightController : MonoBehaviour, IIntensityController
	{
		public bool NightOnly = true;

		public Light Light { get; private set; }
		
		private RaldeRa.Common.MessageRegister _messageRegister;

		private float _initialIntensity = 0.0f;
		private float _intensity = 1.0f;
		private float _timeOfDayIntensity = 1.0f;
		public float Intensity
		{
			get { return _intensity; }
			set
			{
				_intensity = Mathf.Clamp01(value);
				// For example, a start intensity of 2 with Intensity 0.5 gives 1 at night, while
				// any value gives 0 by day.
				Light.intensity = _initialIntensity * _intensity * _timeOfDayIntensity;
			}
		}

		protected void Awake()
		{
			Light = GetComponent<Light>();
			_initialIntensity = Light.intensity;
			
			if (NightOnly)
			{
				_messageRegister = new RaldeRa.Common.MessageRegister();
				_messageRegister.Add<NightPhaseStart>(OnNightStart);
				_messageRegister.Add<DayPhaseStart>(OnDayStart);
				
				// Seeds the factor from the current phase rather than waiting for the next
				// phase-start message. Without NightOnly the factor stays 1 and nothing is written
				// to the light here.
				_timeOfDayIntensity = (Game.Instance.TurnManager.CurrentPhase == PhaseType.Night) ? 1.0f : 0.0f;
				Intensity = _intensity;
			}
		}

		protected void OnDestroy()
		{
			if (_messageRegister != null)
			{
				_messageRegister.Clear();
			}
		}

		private void OnNightStart()
		{
			_timeOfDayIntensity = 1.0f;
			Intensity = _intensity;
		}
		
		private void OnDayStart()
		{
			_timeOfDayIntensity = 0.0f;
			Intensity = _intensity;
		}
	}
}

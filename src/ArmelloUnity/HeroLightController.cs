/*
 * Gives a hero one moving point light that blends toward a day, night or corrupted template light
 * taken from a cloned HeroLightConfig, whose own lights stay disabled. Init must run first: it
 * subscribes to phase and corruption messages, builds the working light and snaps it to the
 * template for the current state, with corruption taking priority over the phase. Each change
 * stops any running blend and starts a coroutine from the light's present values. While that
 * coroutine runs _currLight is null, so Intensity and LateUpdate leave the light alone.
 */
using System.Collections;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using static RaldeRa.ArmelloEngine.TurnManager.Message;
using RaldeRa.UnityCommon;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// This controls the lighting for the Hero at all times. It automatically routes the Hero light to display day or night once it the time of day is established.
	/// </summary>
	public class HeroLightController : MonoBehaviour, IIntensityController
	{
		private Hero _hero;
		private MessageRegister _messageRegister;
		
		private HeroLightConfig _config;
		
		private Light _light;
		private Light _dayLight;
		private Light _nightLight;
		private Light _corruptedLight;
		private Light _currLight;

		private Transform _rootNode;
		private IEnumerator _lerpCoroutine;

		private float _intensity = 1.0f;
		public float Intensity
		{
			get { return _intensity; }
			set
			{
				_intensity = Mathf.Clamp01(value);

				if(_currLight != null)
				{
					// Scales the settled template's intensity: a template of 2 at Intensity 0.5
					// gives 1. During a blend only the stored factor changes.
					_light.intensity = _currLight.intensity * _intensity;
				}
			}
		}
		
		public void Init(HeroController heroController, HeroLightConfig config)
		{
			Hero hero = heroController.Hero;
			_hero = hero;
			_messageRegister = new Common.MessageRegister();
			_messageRegister.Add<NightPhaseStart>(NightStart);
			_messageRegister.Add<DayPhaseStart>(DayStart);
			_messageRegister.Add<ArmelloEngine.Corrupted.Message.CorruptedChanged, Creature, ArmelloEngine.Corrupted>(OnCreatureCorruptedStateChanged);

			_config = (HeroLightConfig)Instantiate(config);
			_config.transform.parent = transform;
			_config.transform.localPosition = Vector3.zero;

			_config.DayLight.enabled = false;
			_config.NightLight.enabled = false;
			_config.CorruptedLight.enabled = false;

			_currLight = _dayLight = _config.DayLight;
			_nightLight = _config.NightLight;
			_corruptedLight = _config.CorruptedLight;

			// The working light affects any layer that either the day or the night template
			// affects.
			int cullingMask = _dayLight.cullingMask | _nightLight.cullingMask;
			_light = _config.gameObject.AddComponent<Light>();
			_light.type = LightType.Point;
			_light.cullingMask = cullingMask;
			_light.enabled = false;
			_light.renderMode = LightRenderMode.ForcePixel;
			// It starts dark with zero range, so the first blend begins from no light.
			_light.color = Color.clear;
			_light.range = 0f;
			_light.intensity = 0;
			_light.bounceIntensity = 0;

			_rootNode = heroController.Locators.RootNode;

			if (_hero.Corrupted.IsActive)
			{
				SetLight(_corruptedLight);
			}
			else
			{
				if (Game.Instance.TurnManager.CurrentPhase == PhaseType.Day)
				{
					SetLight(_dayLight);
				}
				else
				{
					SetLight(_nightLight);
				}
			}
		}

		private void OnDestroy()
		{
			if (_messageRegister != null)
			{
				_messageRegister.Clear();
			}
		}

		void LateUpdate()
		{
			if (_currLight != null)
			{
				// Follows the root node after animation each frame while keeping the settled
				// template's local height.
				_light.transform.position = _rootNode.position;
				Vector3 tempPos = _light.transform.localPosition;
				tempPos.y = _currLight.transform.localPosition.y;
				_light.transform.localPosition = tempPos;
			}
		}

		private void NightStart()
		{
			// Phase changes are ignored while corrupted. When corruption ends,
			// OnCreatureCorruptedStateChanged picks the light for the current phase.
			if (_hero.Corrupted.IsActive)
			{
				return;
			}
			LerpLight(_nightLight, MonoBehaviourSingleton<TimeOfDay>.Instance.LerpTime);
		}

		private void DayStart()
		{
			if (_hero.Corrupted.IsActive)
			{
				return;
			}
			LerpLight(_dayLight, MonoBehaviourSingleton<TimeOfDay>.Instance.LerpTime);
		}

		private void OnCreatureCorruptedStateChanged(Creature creature, ArmelloEngine.Corrupted corrupted)
		{
			if (creature != _hero)
			{
				return;
			}
			
			if (corrupted.IsActive)
			{
				LerpLight(_corruptedLight, _config.CorruptedLerpTime);
			}
			else
			{
				LerpLight(Game.Instance.TurnManager.CurrentPhase == PhaseType.Day ? _dayLight : _nightLight, _config.CorruptedLerpTime);
			}
		}

		private void SetLight(Light toLight)
		{
			// Passing a current time equal to the duration makes the first step use alpha 1.
			// StartCoroutine runs that step before returning, so the target shows at once and is
			// settled on the next frame.
			LerpLight(toLight, 1f, 1f);
		}

		private void LerpLight(Light toLight, float time, float currTime = 0f)
		{
			if (_lerpCoroutine != null)
			{
				// Only one blend may run; the new one starts from wherever the stopped one left
				// the light.
				StopCoroutine(_lerpCoroutine);
			}

			_lerpCoroutine = LerpLightCoroutine(toLight, time, currTime);
			StartCoroutine(_lerpCoroutine);
		}

		private IEnumerator LerpLightCoroutine(Light toLight, float time, float currTime)
		{
			_light.enabled = true;
			Color fromColor = _light.color;
			float fromIntensity = _light.intensity;
			float fromRange = _light.range;
			float fromHeight = _light.transform.localPosition.y;
			_currLight = null;
			// With time 2 and frames of 0.5 seconds, alpha steps through 0, 0.25, 0.5, 0.75 and 1.
			while (currTime <= time)
			{
				// If time is 0 the first step divides 0 by 0; the loop ends once currTime passes
				// time, so the target values are set once more after it.
				float alpha = currTime / time;
				_light.color = Color.Lerp(fromColor, toLight.color, alpha);
				_light.intensity = Mathf.Lerp(fromIntensity, toLight.intensity, alpha) * _intensity;
				_light.range = Mathf.Lerp(fromRange, toLight.range, alpha);
				_light.transform.position = _rootNode.position;
				Vector3 tempPos = _light.transform.localPosition;
				tempPos.y = Mathf.Lerp(fromHeight, toLight.transform.localPosition.y, alpha);
				_light.transform.localPosition = tempPos;
				currTime += Time.deltaTime;
				yield return null;
			}

			_light.color = toLight.color;
			_light.intensity = toLight.intensity * _intensity;
			_light.range = toLight.range;
			_currLight = toLight;
		}
	}
}

/*
 * Sets the alpha of one colour property on cached renderers from the phase: 1 at night and 0 by
 * day. Phase-start messages switch it, and Awake seeds it from the current phase. Intensity is
 * clamped and written straight into the alpha, leaving the colour's RGB untouched.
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
	/// This script fades the alpha of a material colour parameter on its renderers (optionally including children),
	/// showing it fully during the night phase and hiding it during the day.
	/// </summary>
	public class DayNightMaterialColorController : MonoBehaviour, IIntensityController
	{
		public bool IncludeChildren;
		public string MaterialParameter = "_MainColor";

		/// <summary>
		/// Filled once in Awake, so renderers added later are not affected.
		/// </summary>
		private Renderer[] _renderers;
		
		private RaldeRa.Common.MessageRegister _messageRegister;
		private float _intensity = 1.0f;
		
		public float Intensity
		{
			get { return _intensity; }
			set
			{
				_intensity = Mathf.Clamp01(value);
				foreach (Renderer renderer in _renderers)
				{
					// Renderers whose shared material lacks the property are skipped. Reading
					// renderer.material gives that renderer its own material instance, so the
					// change does not reach other objects sharing the asset.
					if(renderer.sharedMaterial.HasProperty(MaterialParameter))
					{
						Color tmp = renderer.material.GetColor(MaterialParameter);
						tmp.a = _intensity; 
						renderer.material.SetColor(MaterialParameter, tmp);
					}
				}
			}
		}

		protected void Awake()
		{
			if (IncludeChildren)
			{
				_renderers = GetComponentsInChildren<Renderer>();
			}
			else
			{
				_renderers = GetComponents<Renderer>();
			}
			
			_messageRegister = new RaldeRa.Common.MessageRegister();
			_messageRegister.Add<NightPhaseStart>(OnNightStart);
			_messageRegister.Add<DayPhaseStart>(OnDayStart);
			
			Intensity = (Game.Instance.TurnManager.CurrentPhase == PhaseType.Night) ? 1.0f : 0.0f;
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
			Intensity = 1.0f;
		}
		
		private void OnDayStart()
		{
			Intensity = 0.0f;
		}
	}
}

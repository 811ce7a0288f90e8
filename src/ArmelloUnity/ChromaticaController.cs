/*
 * Applies a post-process that blends two color lookup textures by BlendAmount. A time-of-day
 * change message sets the two textures and the blend factor. Awake switches off the
 * ChromaticaStudio component on the same object, builds the hidden blend material and subscribes
 * to the message. OnDestroy unsubscribes.
 */
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	[ExecuteInEditMode]
	internal class ChromaticaController : PostEffectsBase
	{
		public Texture FromTexture;
		public Texture ToTexture;
		public float BlendAmount;

		private ChromaticaStudio _chromaticaStudio;
		private Material _material;
		private MessageRegister _messageRegister = new MessageRegister();

		public static bool IsLinear
		{
			get {return QualitySettings.activeColorSpace == ColorSpace.Linear;}
		}


		void Awake()
		{
			//If not Overwritting ChromaticaStudio GameObject in scene we need
			//to turn off the component
			_chromaticaStudio = GetComponent<ChromaticaStudio>();
			// Requires a ChromaticaStudio on the same GameObject, because GetComponent's result is
			// used without a null check.
			_chromaticaStudio.enabled = false;

			var shader = Shader.Find ("Hidden/Chroma/LUTBlend");
			_material = new Material(shader);
			_material.hideFlags = HideFlags.HideAndDontSave;
			_messageRegister.Add<TimeOfDay.Message.OnTimeOfDayChanged, TimeOfDayConfig, TimeOfDayConfig, float>(OnTimeOfDayChanged);
		}

		void OnDestroy()
		{
			_messageRegister.Clear();
		}

		public override void RenderImage(RenderTexture source, RenderTexture destination)
		{
			_material.SetTexture("_LookupTexFrom", FromTexture);
			_material.SetTexture("_LookupTexTo", ToTexture);
			_material.SetFloat("_BlendAmount", BlendAmount);

			// Shader pass 1 is used in linear color space and pass 0 in gamma space.
			Graphics.Blit(source, destination, _material, IsLinear ? 1 : 0);
		}

		public void SetTextures(Texture fromTexture, Texture toTexture, float t)
		{
			FromTexture = fromTexture;
			ToTexture = toTexture;
			BlendAmount = t;
		}

		private void OnTimeOfDayChanged(TimeOfDayConfig fromConfig, TimeOfDayConfig toConfig, float t)
		{
			// Each config supplies one lookup texture, and t is passed through unchanged as the
			// blend amount.
			SetTextures(fromConfig.ChromaticaLookupTexture, toConfig.ChromaticaLookupTexture, t);
		}
	}
}

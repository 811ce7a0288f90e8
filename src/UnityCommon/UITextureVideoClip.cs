using UnityEngine;

namespace RaldeRa.UnityCommon {
	[RequireComponent(typeof (UITexture))]
	public class UITextureVideoClip : VideoClip {
		private UITexture _uiTexture;

		private void Awake() {
			// Fetched before base.Awake, so the UpdateMaterial override has the UITexture if the
			// base calls it during Awake.
			_uiTexture = GetComponent<UITexture>();

			base.Awake();

			_uiTexture.onRender += OnRenderTexture;
		}


		protected override void UpdateMaterial(Material material) {
			base.UpdateMaterial(material);

			// We want to render directly to our actual UITexture
			_uiTexture.material = material;
			_uiTexture.mainTexture = material.mainTexture;
		}

		/// <summary>
		/// Runs on every render: it copies properties from the Material field onto the material the
		/// UITexture renders with.
		/// </summary>
		private void OnRenderTexture(Material material) {
			// We just want to copy over the inspector values from original Material to the UITexture's material
			material.CopyPropertiesFromMaterial(Material);
		}
	}
}

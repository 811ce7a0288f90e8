/*
 * Starts and stops one hover-smoke particle system under this object; StartHoverSmoke is a no-op
 * while one already runs, so the first call's depth stays in effect.
 */
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
public class UICardSmokeController : MonoBehaviour {
	public GameObject HoverSmokePrefab;
	ParticleSystemController _hoverSmoke;

	public void StartHoverSmoke(int depth) {
		StartParticles(HoverSmokePrefab, ref _hoverSmoke, depth);
	}

	public void StopHoverSmoke() {
		StopParticles(ref _hoverSmoke);
	}

	void StartParticles(GameObject prefab, ref ParticleSystemController controller, int depth) {
		Log.Assert(prefab != null, "No prefab specified");
		if (controller == null) {
			controller = ParticleSystemController.Create(prefab, transform);
			controller.GetComponent<UIPanel>().depth = depth;
			controller.Play();
		}
	}

	void StopParticles(ref ParticleSystemController controller) {
		if (controller != null) {
			// The system is unparented before StopAndDestroy, and the ref field is nulled so the
			// next start creates a fresh one.
			controller.transform.parent = null;
			controller.StopAndDestroy();
			controller = null;
		}
	}
}
}

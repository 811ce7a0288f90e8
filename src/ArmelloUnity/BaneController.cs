using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class BaneController : CreatureController
	{
		public float DelayBeforeAction = 0.5f;
		public float DelayBeforeActionQuick;
		public float DelayStartTurn = 0.75f;

		public GameObject SpawnParticlesPrefab;

		public Bane Bane { get { return (Bane)Creature; } }

		private bool _spawnAnimComplete;
		private bool _terroriseAnimComplete;
		private bool _justSpawnedOnTurn;

		/// <summary>
		/// Hides the base Awake; calling it first keeps the base setup before these registrations.
		/// </summary>
		private void Awake()
		{
			base.Awake();

			_messageRegister.Add<Creature.Message.DeathEnd, Creature, SimpleTransaction>(OnDeathEnd);

			_messageRegister.Add<NPC.Message.Spawn, NPC, bool, SimpleTransaction>(OnSpawn);
			_messageRegister.Add<NPC.Message.PrepareToTakeAction, NPC, int, System.Action>(OnPrepareToTakeAction);
			_messageRegister.Add<NPC.Message.PrepareToEndTurn, NPC, SimpleTransaction>(OnPrepareToEndTurn);

			_messageRegister.Add<Tile.Message.SettlementTerrorised, Tile, SettlementStateData, Creature, SimpleTransaction>(TerroriseSettlement);

			Log.Assert(SpawnParticlesPrefab != null, "Bane spawn particles prefab hasn't been set");
		}

		public override void Init(Creature creature, GameObject model, CreatureAsset asset)
		{
			base.Init(creature, model, asset);

			// hide rootNode if not spawned
			if (!Bane.Spawned) {
				// A Bane that has not spawned stays hidden until OnSpawn makes the model visible.
				Model.SetActive(false);
			}
		}

		private void OnSpawn(NPC npc, bool spawnUnderCreature, SimpleTransaction spawnTransaction)
		{
			if (npc == Bane) {
				StartCoroutine(ResolveSpawnBane(spawnUnderCreature, spawnTransaction));
			}
		}

		private IEnumerator ResolveSpawnBane(bool spawnUnderCreature, SimpleTransaction spawnTransaction)
		{
			// accept spawn
			spawnTransaction.Accept();

			// animate delay at the start of the turn
			if (Bane.TurnState != TurnState.OffTurn) {
				// Spawning mid-turn takes the start-of-turn delay here instead of in
				// ResolvePrepareToTakeAction.
				yield return StartCoroutine(GameController.WaitForSecondsExt(DelayStartTurn));

				// skip the start turn delay in ResolvePrepareToTakeAction on this turn
				_justSpawnedOnTurn = true;
			}

			// make visible
			Model.SetActive(true);

			// play spawn animation and particle
			_spawnAnimComplete = false;

			ParticleSystemController ps = ParticleSystemController.Create(SpawnParticlesPrefab, transform);
			ps.Play();
			ps.DestroyWhenDone();

			CreatureAnimator.SetTrigger("Spawn");

			// Waits until OnSpawnAnimation sets the flag; if the animator never calls it, Complete
			// is never reached.
			while (!_spawnAnimComplete) {
				yield return null;
			}

			// Reset so a later spawn starts waiting on a cleared flag.
			_spawnAnimComplete = false;

			// complete spawn
			spawnTransaction.Complete();
		}

		/// <summary>
		/// Called by name from an animation event on the Spawn animation, not from code.
		/// </summary>
		private void OnSpawnAnimation()
		{
			_spawnAnimComplete = true;
		}

		private void OnPrepareToTakeAction(NPC npc, int turnActionIndex, System.Action onComplete)
		{
			if (Bane == npc) {
				StartCoroutine(ResolvePrepareToTakeAction(onComplete, turnActionIndex));
			}
		}

		private void OnPrepareToEndTurn(NPC npc, SimpleTransaction onCompleteTransaction)
		{
			// Outside the prologue this handler never touches the transaction.
			if (npc == Bane && Game.Instance.IsPrologue) {
				MonoBehaviourSingleton<PrologueMenuController>.Instance.StateController.OnEndAINPCTurn(Bane, onCompleteTransaction);
			}
		}

		private IEnumerator ResolvePrepareToTakeAction(System.Action onComplete, int turnActionIndex)
		{
			// strat turn tutorial stuff
			if (turnActionIndex == 0) {
				if (Game.Instance.IsPrologue) {
					// start prologue turn
					SimpleTransaction prologueTransaction = SimpleTransaction.Create(null);

					MonoBehaviourSingleton<PrologueMenuController>.Instance.StateController.OnStartAINPCTurn(Bane, prologueTransaction);

					// wait for turn start - tutorial only
					while (prologueTransaction.Accepted && !prologueTransaction.Completed) {
						yield return null;
					}
				}

				// DONT delay if we just spawned onto this AI players turn - any model they spawn in will already have an animation attached
				if (_justSpawnedOnTurn == false) {
					// animate delay at the start of the turn
					yield return StartCoroutine(GameController.WaitForSecondsExt(DelayStartTurn));
				}
			}
			// Cleared on every action so the skip lasts for one turn only.
			_justSpawnedOnTurn = false;

			// wait while Bane is busy: e.g. engaged in battle, in destination tile, etc
			while (Bane.Busy || IsPlayingSpecialAnimation) {
				yield return null;
			}

			// delay before first action
			// always do a delay to prevent back to back AI actions
			float delayBeforeAction = Game.Instance.QuickAITurnsEnabled ? DelayBeforeActionQuick : DelayBeforeAction;
			// Runs before every action, even the first, so AI actions are never back to back.
			yield return StartCoroutine(GameController.WaitForSecondsExt(delayBeforeAction));

			onComplete();
		}

		public void OnDeathEnd(Creature creature, SimpleTransaction transaction)
		{
			if (Bane == creature) {
				// make invisible
				Model.SetActive(false);

				// With the collider off, the dead Bane can no longer be clicked or hit by
				// raycasts.
				GetComponent<Collider>().enabled = false;
			}
		}

		private void TerroriseSettlement(Tile tile, SettlementStateData stateData, Creature creature, SimpleTransaction terroriseCompleteTransaction)
		{
			if (creature == Bane) {
				StartCoroutine(ResolveTerroriseSettlement(terroriseCompleteTransaction));
			}
		}

		private IEnumerator ResolveTerroriseSettlement(SimpleTransaction terroriseCompleteTransaction)
		{
			// accept
			terroriseCompleteTransaction.Accept();

			// play animation
			_terroriseAnimComplete = false;

			CreatureAnimator.SetTrigger("Terrorise");

			// Finishes only when OnTerroriseAnimation is called from the animation event.
			while (!_terroriseAnimComplete) {
				yield return null;
			}

			// complete
			_terroriseAnimComplete = false;
			terroriseCompleteTransaction.Complete();
		}

		/// <summary>
		/// Called by name from an animation event on the Terrorise animation.
		/// </summary>
		private void OnTerroriseAnimation()
		{
			_terroriseAnimComplete = true;
		}
	}
}

/*
 * Shows a new quest appearing on the map and makes sure the quest is spawned even if the state
 * ends early. Begin stores the quest and callback, turns off card and camera input and starts the
 * coroutine. The coroutine waits for the rumours panel, pans to the quest tile, spawns the quest
 * with animation and waits on its transaction, then returns the camera. FinishState can be reached
 * from the coroutine, Update, Interrupt or an outside caller. It stops the coroutine, spawns the
 * quest without animation if that has not happened yet, restores input and runs the callback once.
 */
using UnityEngine;
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
	public class SpawnQuestGameState: GameState
	{
		public float SpawnQuestMoveToTileDelay = 0.5f;
		public float SpawnQuestSpawnDelay = 1.25f;
		public float SpawnQuestReturnDelay = 0.75f;

		private Coroutine _spawnQuestCoroutine = null;
		private Quest _quest;
		private System.Action _onCompleteAction;
		private bool _questSpawned = false;
		private MessageRegister _messageRegister;

		public override bool IsInterruptible { get { return true; } }

		public override void Awake() {
			base.Awake();
			_messageRegister = new MessageRegister();
		}

		public void OnDestroy() {
			_messageRegister.Clear();
		}

		public void Interrupt() {
			FinishState();
		}

		IEnumerator SpawnQuestCoroutine()
		{
			// wait for any open rumours panels to close
			UIQuestRumoursPanel rumoursPanel = Find.SceneObject<UIQuestRumoursPanel>();
			// A panel that is already closing counts as done, so the pan can start while the panel
			// animates out.
			while (rumoursPanel.PanelState != PanelState.Closed && rumoursPanel.PanelState != PanelState.Closing)
				yield return null;

			yield return new WaitForSeconds(SpawnQuestMoveToTileDelay);
			CameraManager.Instance.MapCameraController.LookAt(_quest.Tile.MapPos);
			yield return new WaitForSeconds(SpawnQuestSpawnDelay);

			SimpleTransaction questSpawnWaitTransaction = SimpleTransaction.Create();
			QuestController.Instance.SpawnQuest(_quest, true, questSpawnWaitTransaction);
			while (!questSpawnWaitTransaction.Completed)
				yield return null;

			_questSpawned = true;
			yield return new WaitForSeconds(SpawnQuestReturnDelay);
			CameraManager.Instance.MapCameraController.FollowCreature(Game.Instance.TurnManager.Current.Creature);

			// The coroutine handle is cleared first so FinishState does not try to stop the
			// coroutine that is calling it.
			_spawnQuestCoroutine = null;
			FinishState();
		}

		/// <summary>
		/// Once the quest has spawned, any camera state other than LookAtPos ends the state without
		/// waiting out the return delay.
		/// </summary>
		protected override void Update() {
			if (_questSpawned && CameraManager.Instance.MapCameraController.CameraState != CameraState.LookAtPos) {
				FinishState();
			}
		}

		public void Begin (Quest quest, System.Action onComplete)
		{
			_quest = quest;
			_onCompleteAction = onComplete;
			PlayerInput.Instance.CardInputState = CardInputState.Inactive;
			PlayerInput.Instance.SetCameraInputEnabled(false);

			_spawnQuestCoroutine = StartCoroutine(SpawnQuestCoroutine());
		}

		public override void FinishState() {
			_messageRegister.Clear();

			if (_spawnQuestCoroutine != null) {
				StopCoroutine(_spawnQuestCoroutine);
				_spawnQuestCoroutine = null;
			}

			// if we are interrupting this state abruptly then just spawn the quest immediately
			if (!_questSpawned) {
				QuestController.Instance.SpawnQuest(_quest, false);
				_questSpawned = true;
			}

			PlayerInput.Instance.SetCameraInputEnabled(true);
			PlayerInput.Instance.CardInputState = CardInputState.Active;
			base.FinishState();
			// The callback is cleared after it runs, so later FinishState calls do not invoke it
			// again.
			if (_onCompleteAction != null) {
				_onCompleteAction.Invoke();
				_onCompleteAction = null;
			}
		}
	}
}

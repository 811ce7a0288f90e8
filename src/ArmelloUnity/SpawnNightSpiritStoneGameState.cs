/*
 * Plays a spirit stone appearing on a stone circle tile and keeps the engine's spawn transaction
 * open until that visual ends. Begin stores the tile and transaction, accepts the transaction,
 * disables camera input and starts the coroutine. The coroutine pans to the tile, spawns the
 * stone, waits for both tile controllers, pans back to the current creature and calls FinishState.
 * Because the state is interruptible, FinishState can also run early: it stops the coroutine,
 * restores camera input and only then completes the transaction.
 */
using UnityEngine;
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{	
	public class SpawnNightSpiritStoneGameState: GameState
	{
		public float SpawnSpiritStoneMoveToTileDelay = 0.5f;
		public float SpawnSpiritStoneSpawnDelay = 1.25f;
		public float SpawnSpiritStoneReturnDelay = 0.75f;

		private Coroutine _spawnCoroutine = null;
		private Tile _stoneCircleTile;
		private SimpleTransaction _spawnTransaction;

		public override bool IsInterruptible { get { return true; } }

		IEnumerator SpawnSpiritStoneCoroutine()
		{
			// In debug camera mode the delays and camera moves are skipped and the stone spawns at
			// once.
			if (!MapCameraController.IsDebug) {
				yield return StartCoroutine(GameController.WaitForSecondsExt(SpawnSpiritStoneMoveToTileDelay));
				CameraManager.Instance.MapCameraController.LookAt(_stoneCircleTile.MapPos);
				yield return StartCoroutine(GameController.WaitForSecondsExt(SpawnSpiritStoneSpawnDelay));
			}

			SimpleTransaction tileManagerSpawnTransaction = SimpleTransaction.Create();
			_stoneCircleTile.SpawnSpiritStone(spawningCreature: null, transaction: tileManagerSpawnTransaction);

			// waits until both the tileManager and the MapController have both changed the tile texture to match the tile type (since they have separate tileControllers)
			TileController stoneCircleTileController = MapController.Instance.GetTileController(_stoneCircleTile.MapPos);
			
			// Yields one frame per pass until the MapController's tile controller stops spawning
			// and the transaction handed to the tile has completed.
			while (stoneCircleTileController.SpawningSpiritStone || !tileManagerSpawnTransaction.Completed)
			{
				yield return null;
			}

			if (!MapCameraController.IsDebug) {
				yield return StartCoroutine(GameController.WaitForSecondsExt(SpawnSpiritStoneReturnDelay));
				CameraManager.Instance.MapCameraController.FollowCreature(Game.Instance.TurnManager.Current.Creature);
			}

			FinishState();
		}

		public void Begin (Tile stoneCircleTile, SimpleTransaction spawnTransaction)
		{
			_stoneCircleTile = stoneCircleTile;
			_spawnTransaction = spawnTransaction;
			if (_spawnTransaction != null) {
				_spawnTransaction.InsertCompleteAction(() => { /* this is just so it doesn't complete */ });	//preventing visualization from completing the spawn transaction
				_spawnTransaction.Accept();
			}
			PlayerInput.Instance.SetCameraInputEnabled(false);

			_spawnCoroutine = StartCoroutine(SpawnSpiritStoneCoroutine());
		}

		public override void FinishState() {
			// Stopping the coroutine here keeps an interrupted spawn from later reaching its own
			// FinishState call a second time.
			if (_spawnCoroutine != null) {
				StopCoroutine(_spawnCoroutine);
				_spawnCoroutine = null;
			}

			PlayerInput.Instance.SetCameraInputEnabled(true);
			base.FinishState();
			// The transaction is completed after the base state has finished, and the field is
			// cleared so a repeat call cannot complete it twice.
			if (_spawnTransaction != null) {
				_spawnTransaction.Complete();
				_spawnTransaction = null;
			}
		}
	}
}

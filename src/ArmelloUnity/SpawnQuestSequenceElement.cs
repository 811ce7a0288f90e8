/*
 * Sequence step that spawns a prologue quest at the position stored in the quest asset's data. The
 * quest goes to the player whose hero matches HeroAssetId, or to the local player when none does,
 * and the step can wait for the spawn to finish.
 */
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloUnity
{
    [System.Serializable]
    public class SpawnQuestSequenceElement : SequenceElement
    {
        [GameDatabaseAssetIdPopup(typeof(HeroAsset))]
        public GameDatabaseAssetId HeroAssetId;
        public QuestInfoAsset QuestAsset;

        public bool WaitForSpawnComplete = false;

        public override string Name()
        {
            if (QuestAsset == null)
            {
                return "Quest";
            }
            else
            {
                return string.Format("Quest: {0}", QuestAsset.AssetIdString);
            }
           
        }

        public override IEnumerator Process(CustomSequence customSequence)
        {
            // Unlike Name, Process assumes QuestAsset is set.
            Tile questTile = Game.Instance.TileManager.GetTile(QuestAsset.QuestInfoData.PrologueSpawnPos);

            // The assert reports when PrologueSpawnPos maps to no tile.
            Log.Assert(questTile != null,"Attempting to spawn Sequence quest {0} but QuestPos found no valid tile!", QuestAsset.AssetIdString);

            SimpleTransaction spawnTransaction = null;

            if (WaitForSpawnComplete)
            {
                spawnTransaction = SimpleTransaction.Create(null);
            }

            Player playerToSpawnQuestFor = Game.Instance.Players.Find(p => p.Hero.AssetId == HeroAssetId);

			if (playerToSpawnQuestFor == null)
			{
				// A hero id that matches no player falls back to the local player.
				playerToSpawnQuestFor = Game.Instance.LocalPlayer;
			}

			Game.Instance.QuestManager.SpawnQuest(playerToSpawnQuestFor, QuestAsset.AssetId, questTile, spawnTransaction);

            // The step waits only if SpawnQuest accepted the transaction. An unaccepted one is
            // left alone, not completed here, and the step ends at once.
            if (spawnTransaction != null && spawnTransaction.Accepted)
            {
                while(!spawnTransaction.Completed)
                {
                    yield return null;
                }
            }

            yield break;
        }
    }
}

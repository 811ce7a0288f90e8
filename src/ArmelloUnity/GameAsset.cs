/*
 * Game database asset that adds a GameConfig to what its base type holds.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class GameAsset : GameDatabaseAsset
    {
        public GameConfig Config;
    }
}

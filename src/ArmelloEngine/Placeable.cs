/*
 * Base for anything that sits on a map position. It registers its position with the creature
 * manager when built, when moved and after a save is loaded, and it looks up its tile from the
 * tile manager.
 */
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    [JsonObject (MemberSerialization.OptIn)]
    public abstract class Placeable : ISaveGameData
    {
        [JsonProperty] Pos _mapPos;

        /// <summary>
        /// Leaves the position unset and registers nothing; OnSaveGameDeserialized does the
        /// registration after loading.
        /// </summary>
        protected Placeable ()
        {
        }

        protected Placeable (Pos startPos, InstanceId instanceId)
        {
            _mapPos = startPos;
            InstanceId = instanceId;
            Game.Instance.CreatureManager.AddPlaceableAtPos (this, _mapPos);
        }

        [JsonProperty]
        public InstanceId InstanceId { get; private set; }

        public Pos MapPos {
            get {
                return _mapPos;
            }
            // Setting the same position does nothing. Otherwise the manager is told the old and
            // new positions before the field changes.
            set {
                if (_mapPos != value) {
                    Game.Instance.CreatureManager.UpdatePlaceablePos (this, _mapPos, value);
                    _mapPos = value;
                }
            }
        }

        public Tile GetTile ()
        {
            return Game.Instance.TileManager.GetTile (MapPos);
        }

        public T FindFirstPlaceable<T> () where T : Placeable
        {
            return Game.Instance.FindFirstPlaceable<T> (MapPos);
        }

        public virtual void OnSaveGamePreSerialize ()
        {
        }

        /// <summary>
        /// Deserialization writes _mapPos directly into the field, bypassing the setter, so the
        /// placeable is registered again here.
        /// </summary>
        public virtual void OnSaveGameDeserialized ()
        {
            Game.Instance.CreatureManager.AddPlaceableAtPos (this, _mapPos);
        }
    }
}

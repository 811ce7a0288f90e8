/*
 * Shows hero models on the hero-select screen in one slot for the local player and three slots for
 * other players. SetupModels creates one hidden model per available hero, keyed by asset id.
 * OnHeroChosen then picks a slot for the player (position, name label, waiting particles and
 * layer), moves and shows the chosen model, and records the model, label and particles per player
 * in three dictionaries. DisableModelForPlayer hides what a player shows and restarts that slot's
 * waiting particles. SetEnabled(false) and ClearOtherPlayers reset the per-player state, and
 * ClearModels destroys the created models.
 */
using System.Collections.Generic;

using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class HeroSelectCameraController
        : MonoBehaviour
    {
        public UILabel LocalPlayerNameLabel;
        public UILabel OtherPlayer1NameLabel;
        public UILabel OtherPlayer2NameLabel;
        public UILabel OtherPlayer3NameLabel;

        public ParticleSystemController LocalPlayerUnselectedParticles;
        public ParticleSystemController OtherPlayer1UnselectedParticles;
        public ParticleSystemController OtherPlayer2UnselectedParticles;
        public ParticleSystemController OtherPlayer3UnselectedParticles;

        public Vector3 LocalPlayerPosition = Vector3.zero;
        public Vector3 OtherPlayer1Position = Vector3.zero;
        public Vector3 OtherPlayer2Position = Vector3.zero;
        public Vector3 OtherPlayer3Position = Vector3.zero;

        /// <summary>
        /// Holds one instance per hero asset id; it is null before SetupModels and after
        /// ClearModels. Two players who pick the same id get the same GameObject, so the later pick
        /// moves it to its own slot.
        /// </summary>
        private Dictionary<GameDatabaseAssetId, GameObject> _allModels;

        /// <summary>
        /// The order in which other players first reach OnHeroChosen sets their slot index, 0 to 2.
        /// It is emptied only by ClearOtherPlayers or SetEnabled(false).
        /// </summary>
        private List<Player> _otherPlayers = new List<Player>();
        /// <summary>
        /// Holds entries only for players whose last choice was a real hero id, filled at the end
        /// of OnHeroChosen.
        /// </summary>
        private Dictionary<Player, GameObject> _playerModels = new Dictionary<Player, GameObject>();
        private Dictionary<Player, UILabel> _playerNameLabels = new Dictionary<Player, UILabel>();
        /// <summary>
        /// ConfigureStartingParticles reads the values here to tell which slots are already taken
        /// by a chosen hero.
        /// </summary>
        private Dictionary<Player, ParticleSystemController> _playerParticleSystems = new Dictionary<Player, ParticleSystemController>();

        //-----------------------------------------------------------------
        private void Start()
        {
            // since these start in screen space, and can be positioned in world space, 
            // make sure these are always off to start
            LocalPlayerNameLabel.gameObject.SetActive(false);
            OtherPlayer1NameLabel.gameObject.SetActive(false);
            OtherPlayer2NameLabel.gameObject.SetActive(false);
            OtherPlayer3NameLabel.gameObject.SetActive(false);

            LocalPlayerUnselectedParticles.StopAndClear();
            OtherPlayer1UnselectedParticles.StopAndClear();
            OtherPlayer2UnselectedParticles.StopAndClear();
            OtherPlayer3UnselectedParticles.StopAndClear();
        }

        //-----------------------------------------------------------------
        public void ClearModels()
        {
            // The null check lets this run before SetupModels or twice in a row.
            if (null != _allModels)
            {
                foreach (var kvp in _allModels)
                {
                    GameObject.Destroy(kvp.Value);
                }
                _allModels.Clear();
                _allModels = null;
            }

            // _otherPlayers is not cleared here, so slot assignments outlive the models.
            _playerModels.Clear();
            _playerNameLabels.Clear();
            _playerParticleSystems.Clear();
        }

        //-----------------------------------------------------------------
        public void SetupModels(List<HeroAsset> availableHeroes)
        {
            // Destroys any models from an earlier setup before creating the new set.
            ClearModels();

            _allModels = new Dictionary<GameDatabaseAssetId, GameObject>();

            foreach (var heroAsset in availableHeroes)
            {
                var model = GameObject.Instantiate(heroAsset.HeroSelectModelPrefab) as GameObject;
                model.transform.forward = -Vector3.forward; // make sure they're all facing -z which is the camera direction
                model.SetActive(false);

                // A repeated asset id in availableHeroes makes Add throw, because each id may
                // appear only once.
                _allModels.Add(heroAsset.AssetId, model);
            }
        }

        //-----------------------------------------------------------------
        public void SetEnabled(bool enabled)
        {
            // Enabling does nothing here. Disabling hides the models but does not destroy them, so
            // _allModels stays usable if the same game is shown again.
            if (false == enabled)
            {
                // model clearing for new/different games is handled elsewhere, which is important in case we return to a game
                // so just clear the lists...
                foreach (var model in _playerModels.Values)
                {
                    model.SetActive(false);
                }
                _playerModels.Clear();
                _otherPlayers.Clear();

                foreach (var nameLabel in _playerNameLabels.Values)
                {
                    nameLabel.gameObject.SetActive(false);
                }
                _playerNameLabels.Clear();

                foreach (var particleSystem in _playerParticleSystems.Values)
                {
                    particleSystem.StopAndClear();
                }
                _playerParticleSystems.Clear();
            }
        }

        //-----------------------------------------------------------------
        public void ForceStopParticles()
        {
            // Stops all four slots whether or not the per-player map refers to them.
            LocalPlayerUnselectedParticles.StopAndClear();
            OtherPlayer1UnselectedParticles.StopAndClear();
            OtherPlayer2UnselectedParticles.StopAndClear();
            OtherPlayer3UnselectedParticles.StopAndClear();
        }

        //-----------------------------------------------------------------
        public void ClearOtherPlayers()
        {
            foreach (var player in _otherPlayers)
            {
                // Passing true also drops the player's entries, so their hidden model no longer
                // counts as owning a slot.
                DisableModelForPlayer(player, true);
            }
            _otherPlayers.Clear();
        }

        //-----------------------------------------------------------------
        public void ConfigureStartingParticles()
        {
            // the basic starting particle configuration will be "waiting" particles for any character that has not yet picked their hero...
            if (false == _playerParticleSystems.ContainsValue(LocalPlayerUnselectedParticles))
            {
                // Slots whose particles are recorded for a player with a chosen hero stay stopped;
                // every other slot starts its waiting effect.
                LocalPlayerUnselectedParticles.Play();
            }
            if (false == _playerParticleSystems.ContainsValue(OtherPlayer1UnselectedParticles))
            {
                OtherPlayer1UnselectedParticles.Play();
            }
            if (false == _playerParticleSystems.ContainsValue(OtherPlayer2UnselectedParticles))
            {
                OtherPlayer2UnselectedParticles.Play();
            }
            if (false == _playerParticleSystems.ContainsValue(OtherPlayer3UnselectedParticles))
            {
                OtherPlayer3UnselectedParticles.Play();
            }
        }

        //-----------------------------------------------------------------
        // called by the hero select view to set the current model the player has selected
        public void OnHeroChosen(Player player, GameDatabaseAssetId heroAssetId)
        {
            // Starts from the local slot and is only overridden for other players.
            var newModelPosition = LocalPlayerPosition;
            var newNameLabel = LocalPlayerNameLabel;
            var newLabelParticleSystem = LocalPlayerUnselectedParticles;
            var layerMask = Layer.HeroSelectLocalPlayer;
            if (player != Game.Instance.LocalPlayer)
            {
                // For example, the first other player seen gets index 0 and the OtherPlayer1 slot,
                // and the second gets index 1. A fourth distinct other player would get index 3
                // and reach the default case.
                var index = _otherPlayers.IndexOf(player);
                if (index < 0)
                {
                    index = _otherPlayers.Count;
                    _otherPlayers.Add(player);
                }

                switch (index)
                {
                case 0:
                    newModelPosition = OtherPlayer1Position;
                    newNameLabel = OtherPlayer1NameLabel;
                    newLabelParticleSystem = OtherPlayer1UnselectedParticles;
                    layerMask = Layer.HeroSelectOtherPlayer1;
                    break;
                case 1:
                    newModelPosition = OtherPlayer2Position;
                    newNameLabel = OtherPlayer2NameLabel;
                    newLabelParticleSystem = OtherPlayer2UnselectedParticles;
                    layerMask = Layer.HeroSelectOtherPlayer2;
                    break;
                case 2:
                    newModelPosition = OtherPlayer3Position;
                    newNameLabel = OtherPlayer3NameLabel;
                    newLabelParticleSystem = OtherPlayer3UnselectedParticles;
                    layerMask = Layer.HeroSelectOtherPlayer3;
                    break;
                default:
                    Log.FatalError("Invalid other player index: {0}", index);
                    break;
                }
            }

            // Hides the previous choice before showing the new one. This also restarts the slot's
            // particles, which are stopped again below if a real hero was chosen.
            DisableModelForPlayer(player);

            // if the player did not pick/has not picked a hero, there will not be a model set for them
            if (heroAssetId != GameDatabaseAssetId.Invalid)
            {
                // An id not passed to SetupModels throws KeyNotFoundException, and a call before
                // SetupModels fails because _allModels is null.
                var model = _allModels[heroAssetId];
                // layerMask is a layer index, not a bitmask. The bitmask form is built for the
                // lights below.
                NGUITools.SetLayer(model, layerMask);
                model.transform.localPosition = newModelPosition;

                model.SetActive(true);
                // why doesn't the NGUITools.SetLayer call above handle ALL subchildren?
                var lights = model.GetComponentsInChildren<Light>();
                foreach (var light in lights)
                {
                    // Shifting turns the layer index into a single-bit mask, for example layer 9
                    // gives 512, so each light lights only its own slot's layer.
                    light.cullingMask = 1 << layerMask;
                }
                _playerModels[player] = model;

                newNameLabel.gameObject.SetActive(true);
                _playerNameLabels[player] = newNameLabel;
                newNameLabel.text = StringTable.Instance.GetText(player.Info.Name);

                // The waiting effect stops once the slot shows a hero.
                newLabelParticleSystem.StopAndClear();
                // Recording the particles here is what makes DisableModelForPlayer restart them
                // later.
                _playerParticleSystems[player] = newLabelParticleSystem;
            }
        }

        //-----------------------------------------------------------------
        public void DisableModelForPlayer(Player player, bool removeFromLists = false)
        {
            // Each lookup is independent, so a player with no entries is left untouched.
            GameObject model = null;
            if (_playerModels.TryGetValue(player, out model))
            {
                model.SetActive(false);
            }

            UILabel nameLabel = null;
            if (_playerNameLabels.TryGetValue(player, out nameLabel))
            {
                nameLabel.gameObject.SetActive(false);
            }

            ParticleSystemController particleSystem = null;
            if (_playerParticleSystems.TryGetValue(player, out particleSystem))
            {
                // Plays the waiting effect again, because the slot no longer shows a hero.
                particleSystem.Play();
            }

            // Without removal the entries stay, so a later call can still find and hide the same
            // objects.
            if (removeFromLists)
            {
                _playerModels.Remove(player);
                _playerNameLabels.Remove(player);
                _playerParticleSystems.Remove(player);
            }
        }

        //-----------------------------------------------------------------
        public void PlayHeroTauntForHeroAssociatedWithPlayer(Player player)
        {
            GameObject model = null;
            // Only players with a recorded model can taunt. Players who have not picked a hero are
            // skipped.
            if (_playerModels.TryGetValue(player, out model))
            {
                Animator anim = model.GetComponent<Animator>();
                anim.Play("taunt");
            }
        }
    }
}

/*
 * Places a controller hint over the tile the controller points at, and rechecks this every frame.
 * Update does nothing but hide unless controller input is active and the selected-tile marker is
 * visible. It then uses a valid movement or combat highlight on the selected tile. If the
 * selection is the local player's own tile, it uses an adjacent tile whose highlight is
 * ValidSelected instead. UpdatePosition projects that tile into UI space, enables the matching
 * label and shows the children; every other path hides them.
 */
using System;
using RaldeRa.ArmelloEngine;
using InControl;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    internal class UISelectTileControllerIcon : MonoBehaviour
    {
        public UILabel MovemenetLabel;
        public UILabel CombatLabel;

        private UICamera _uiCamera;

        public float CameraVelocityThreshold = 0.1f;

        private void Awake()
        {
            _uiCamera = GetComponentInParent< UICamera >();
        }

        private void Update()
        {
            if( false == MonoBehaviourSingleton<InputController>.Instance.IsController
                || false == MonoBehaviourSingleton<MapCameraController>.Instance.IsSelectedTileMarkerVisible )
            {
                SetEnabled( false );
                return;
            }

            Pos selectedTilePos = MonoBehaviourSingleton< PlayerInput >.Instance.SelectedTilePos;
            TileHighlight highlight = MonoBehaviourSingleton< TileHighlighter >.Instance.GetHighlight( selectedTilePos );
            if( highlight != null
                && ( highlight.Type == TileHighlightType.Movement || highlight.Type == TileHighlightType.Combat )
                && highlight.State == TileHighlightState.Valid )
            {
                // The hint stays hidden while the main camera moves at or above
                // CameraVelocityThreshold, and returns on the first frame it is slower.
                if( Camera.main.velocity.magnitude < CameraVelocityThreshold )
                {
                    UpdatePosition( highlight );
                }
                else
                {
                    SetEnabled( false );
                }
            }
            else
            {
                Pos playerPosition = Game.Instance.LocalPlayer.Creature.MapPos;
                if( selectedTilePos == playerPosition )
                {
                    // The first adjacent tile, in GetAdjacentTiles order, with a ValidSelected
                    // movement or combat highlight is used; camera speed isn't checked on this
                    // path.
                    foreach( Tile adjacentTile in Game.Instance.TileManager.GetAdjacentTiles( playerPosition ) )
                    {
                        highlight = MonoBehaviourSingleton< TileHighlighter >.Instance.GetHighlight( adjacentTile.MapPos );
                        if( highlight != null
                            && ( highlight.Type == TileHighlightType.Movement || highlight.Type == TileHighlightType.Combat )
                            && highlight.State == TileHighlightState.ValidSelected )
                        {
                            UpdatePosition( highlight );
                            return;
                        }
                    }
                }

                SetEnabled( false );
            }
        }

        private void UpdatePosition( TileHighlight highlight )
        {
            Pos pos = highlight.Pos;
            Vector3 worldPos = MonoBehaviourSingleton< MapController >.Instance.GetWorldPos( pos );
            worldPos = Camera.main.WorldToScreenPoint( worldPos );
            // The map point becomes a screen point through the main camera. z is zeroed so that
            // ScreenToWorldPoint puts it on the UI camera's plane.
            worldPos.z = 0.0f;
            worldPos = _uiCamera.cachedCamera.ScreenToWorldPoint( worldPos );
            transform.position = worldPos;

            MovemenetLabel.enabled = ( highlight.Type == TileHighlightType.Movement );
            CombatLabel.enabled = ( highlight.Type == TileHighlightType.Combat );

            SetEnabled( true );
        }

        private void SetEnabled( bool enabled )
        {
            // Only the children are toggled, not this object, so Update keeps running while the
            // hint is hidden and can show it again.
            foreach( Transform child in transform )
            {
                child.gameObject.SetActive( enabled );
            }
        }
    }
}

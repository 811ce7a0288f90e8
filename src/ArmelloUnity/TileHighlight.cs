/*
 * Holds one tile highlight as mutable data: its map position, kind, validity state and an active
 * flag. Init lets an instance be reused, and each call resets IsActive to false.
 */
using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class TileHighlight
	{
		public Pos Pos { get; private set; }

		public TileHighlightType Type { get; private set; }

		public TileHighlightState State { get; private set; }

		public bool IsActive { get; private set; }

		public TileHighlight (Pos pos, TileHighlightType type, TileHighlightState state)
		{
			Init(pos, type, state);
		}

		public void Init (Pos pos, TileHighlightType type, TileHighlightState state)
		{
			this.Pos = pos;
			this.Type = type;
			this.State = state;
			// Every new or reused highlight starts inactive until SetActive is called.
			this.IsActive = false;
		}

		public void SetState (TileHighlightState state)
		{
			this.State = state;
		}

		public void SetActive (bool isActive)
		{
			IsActive = isActive;
		}
	}
}

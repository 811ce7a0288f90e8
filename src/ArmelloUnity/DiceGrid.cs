using System;
using System.Collections.Generic;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// A pile of dice on the dice table (unresolved, hit or block dice of one side), laid out in
	/// rows of Columns slots from this transform. Dice are kept in slot order; Pop takes the last.
	/// </summary>
	public class DiceGrid : MonoBehaviour
	{
		public int Columns = 5;
		public Vector2 Spacing = new Vector2(1.2f, 1.2f);
		public float TweenDuration = 0.25f;

		private readonly List<PhysicalDie> _dice = new List<PhysicalDie>();
		private readonly Dictionary<PhysicalDie, int> _slots = new Dictionary<PhysicalDie, int>();

		public int Count { get { return _dice.Count; } }

		public bool IsEmpty { get { return _dice.Count == 0; } }

		public IEnumerable<PhysicalDie> All { get { return _dice; } }

		public PhysicalDie Peek(int index)
		{
			return _dice[index];
		}

		public PhysicalDie Pop()
		{
			if (_dice.Count == 0)
			{
				return null;
			}
			PhysicalDie die = _dice[_dice.Count - 1];
			Remove(die);
			return die;
		}

		/// <summary>
		/// Up to count dice, the last ones first.
		/// </summary>
		public PhysicalDie[] Pop(int count)
		{
			var dice = new List<PhysicalDie>();
			while (dice.Count < count && _dice.Count > 0)
			{
				dice.Add(Pop());
			}
			return dice.ToArray();
		}

		public void Remove(PhysicalDie die)
		{
			_dice.Remove(die);
			_slots.Remove(die);
		}

		/// <summary>
		/// Moves the die into the slot (the next free one when slot is negative) and calls
		/// onComplete once it has arrived.
		/// </summary>
		public virtual void PositionDie(PhysicalDie die, int slot, Action onComplete = null)
		{
			Add(die, slot);

			Go.killAllTweensWithTarget(die.transform);
			Go.to(die.transform, TweenDuration, new GoTweenConfig()
				.position(SlotPosition(_slots[die]))
				.scale(1f)
				.onComplete(tween =>
				{
					if (onComplete != null)
					{
						onComplete();
					}
				}));
		}

		/// <summary>
		/// Puts the die straight into the next free slot.
		/// </summary>
		public void SnapDie(PhysicalDie die)
		{
			Add(die, -1);
			Go.killAllTweensWithTarget(die.transform);
			die.transform.position = SlotPosition(_slots[die]);
		}

		/// <summary>
		/// Removes every die of the grid from the table.
		/// </summary>
		public virtual void ClearAndReset()
		{
			foreach (PhysicalDie die in _dice)
			{
				if (die != null)
				{
					die.RemoveInstant();
				}
			}
			_dice.Clear();
			_slots.Clear();
		}

		private void Add(PhysicalDie die, int slot)
		{
			Remove(die);
			if (slot < 0)
			{
				slot = 0;
				foreach (int used in _slots.Values)
				{
					slot = Mathf.Max(slot, used + 1);
				}
			}
			_slots[die] = slot;

			int index = 0;
			while (index < _dice.Count && _slots[_dice[index]] <= slot)
			{
				index++;
			}
			_dice.Insert(index, die);
		}

		private Vector3 SlotPosition(int slot)
		{
			int columns = Mathf.Max(1, Columns);
			int column = slot % columns;
			int row = slot / columns;
			return transform.TransformPoint(new Vector3(column * Spacing.x, 0f, -row * Spacing.y));
		}
	}
}

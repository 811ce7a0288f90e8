/*
 * Keeps a UICounter on the same object in step with the count of one dice grid. Awake picks the
 * grid from the DiceController singleton by side and grid type, adding a counter if none exists;
 * Update then pushes each change.
 */
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class UIDiceGridCounter : MonoBehaviour
	{
		[SerializeField]
		Side side = Side.None;
		
		[SerializeField]
		GridSet.GridType gridType = GridSet.GridType.None;
		
		DiceGrid _grid;
		UICounter _counter;

		void Awake()
		{
			GridSet gridSet = MonoBehaviourSingleton<DiceController>.Instance.SideGridSet(side);
            _grid = gridSet[gridType];
			GameObject go = gameObject;
			_counter = go.GetComponent<UICounter>();
			if (_counter == null)
			{
				_counter = go.AddComponent<UICounter>();
			}
		}
		
		void Update()
		{
			if (_grid.Count != _counter.Value)
			{
				_counter.Value = _grid.Count;
			}
		}
	}
}

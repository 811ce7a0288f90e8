/*
 * Singleton button that runs queued dismiss actions, one per release. Callers push an action with
 * a panel depth and get an id back. The newest entry sits at the front, and the button's panel
 * moves to that entry's depth with its collider enabled. Releasing a press pops the front action
 * and runs it, and ClearDismissAction drops an entry by id. When the list empties, the collider is
 * disabled.
 */
using System;
using System.Collections.Generic;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class UIDismissToMapButton : MonoBehaviourSingleton<UIDismissToMapButton>
	{
		public UIPanel UIPanel;
		public Collider Collider;

		private int _genId;
		private List<DismissInfo> _dismissInfoList = new List<DismissInfo>();

		public override void InitSingletonInstance()
		{
			base.InitSingletonInstance();
			Collider.enabled = false;
		}

		private void OnPress(bool pressed)
		{
			if (!pressed)
			{
				if (_dismissInfoList.Count > 0)
				{
					var info = _dismissInfoList[0];
					_dismissInfoList.RemoveAt(0);
					info.DismissAction();
					UpdateDepthActive();
				}
			}
		}

		private void UpdateDepthActive()
		{
			if (_dismissInfoList.Count > 0)
			{
				var info = _dismissInfoList[0];
				if (info != null)
				{
					var currentDepth = UIPanel.depth;
					if (currentDepth != info.Depth)
					{
						// AdjustDepth takes a difference: a panel at 10 with an entry depth of 25
						// shifts by 15.
						NGUITools.AdjustDepth(UIPanel.gameObject, info.Depth - currentDepth);
					}
					Collider.enabled = true;
				}
			}
			else
			{
				Collider.enabled = false;
			}
		}

		public int EnableWithDismissAction(int depth, Action onPressAction)
		{
			var info = new DismissInfo(_genId++, depth, onPressAction);
			_dismissInfoList.Insert(0, info);
			UpdateDepthActive();
			return info.Id;
		}

		public void ClearDismissAction(int id)
		{
			// An unknown id finds null, so nothing is removed.
			var info = _dismissInfoList.Find(info2 => info2.Id == id);
			_dismissInfoList.Remove(info);
			UpdateDepthActive();
		}

		private class DismissInfo
		{
			public int Id { get; private set; }
			public int Depth { get; private set; }
			public Action DismissAction { get; private set; }

			public DismissInfo(int id, int depth, Action dismissAction)
			{
				Id = id;
				Depth = depth;
				DismissAction = dismissAction;
			}
		}
	}
}

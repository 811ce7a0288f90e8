/*
 * Binds a UI label to a named action in the shared InputController's current action set, and shows
 * the name of that action's first keyboard or mouse binding. Init must run first, because it fills
 * in the label and the Action that the other methods use.
 */
using UnityEngine;
using InControl;
using System;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	internal class UIInputButtonBinding : MonoBehaviour
	{
		public string						ActionName				= string.Empty;
        
		public PlayerAction					Action					{ get; private set; }
       
		private UILabel 					_label;

		public void Init()
		{
			_label			= this.GetComponentInChildren<UILabel>(true);
			Action			= MonoBehaviourSingleton<UnityCommon.InputController>.Instance.CurrentActions.LookupAction(ActionName) as PlayerAction;

			if (Action == null)
			{
				Log.Error("Could not find action: {0}", ActionName);
				return;
			}

			// Controller bindings are skipped, and the loop stops at the first key or mouse
			// binding it finds.
			foreach (BindingSource bindingSource in Action.Bindings)
			{
				if (bindingSource is KeyBindingSource || bindingSource is MouseBindingSource)
				{
					UpdateLabelText(bindingSource);
					break;
				}
			}
		}

		public void UpdateLabelText(BindingSource bindingSource)
		{
			_label.text = ((bindingSource != null)
				? bindingSource.Name
				: string.Empty);
		}

		public void ListenForBinding()
		{
			Action.ListenForBinding();
		}
		public void StopListeningForBinding()
		{
			Action.StopListeningForBinding();
		}
	}
}

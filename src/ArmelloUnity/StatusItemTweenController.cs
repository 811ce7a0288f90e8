/*
 * Animates an icon with Go tween chains and copies its Alpha onto every child mesh material and
 * collected UIPanel each frame. Awake builds the show chain, a delay plus an optional tween,
 * without playing it. After PlayShowTweenChain's chain completes, Update replaces it with a hide
 * chain. That chain sets ClearedActiveArea early and destroys the GameObject when done. Chain
 * speed follows the gameplay time scale, multiplied after SpeedUp.
 */
using System;
using System.Collections.Generic;
using RaldeRa.UnityCommon;
using UnityEngine;
using Beebyte.Obfuscator;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
	[Skip]
	public class StatusItemTweenController	:  MonoBehaviour
	{
		public IconTweenConfig tweenShowConfig;
		public IconTweenConfig tweenHideConfig;
		public Action onIconDisplayComplete;

		public float Alpha { get; set; }

		protected GoTweenChain _tweenChain;
		private bool _showTweenComplete = false;
		private MessageRegister _messageRegister;
		private Renderer[] _renderers;
		private bool _spedUp = false;
		public float SpeedUpMultiplier = 1.5f;
		private List<UIPanel> _panels = new List<UIPanel>();

		#region Unity
		protected void Awake()
		{
			Alpha = 1;
			ClearedActiveArea = false;
			_messageRegister = new MessageRegister();
			_messageRegister.Add<GameController.Message.GameplayTimeScaleChanged, float>((float timeScale) =>
			{
				OnGameplayTimeScaleChanged(timeScale);
			});
			_tweenChain = new GoTweenChain() { allowEvents = true };
			_tweenChain.setOnCompleteHandler(OnShowTweenComplete);
			_tweenChain.autoRemoveOnComplete = false;
			_tweenChain.appendDelay(tweenShowConfig.Delay);
			if (tweenShowConfig.Duration > 0)
			{
				_tweenChain.append(new GoTween(this, tweenShowConfig.Duration, tweenShowConfig.MakeGoTweenConfig()));
			}
			_renderers = GetComponentsInChildren<MeshRenderer>();
			GetParentPanels(transform, _panels);
			OnAwakeDidComplete();
		}

		/// <summary>
		/// Collects the topmost UIPanel on each branch, this object included. The search stops at a
		/// panel, so panels nested under it are not added.
		/// </summary>
		private void GetParentPanels(Transform transform, List<UIPanel> panels)
		{
			var panel = transform.GetComponent<UIPanel>();
			if (panel != null)
			{
				panels.Add(panel);
			}
			else
			{
				var childCount = transform.childCount;
				for (int childNdx = 0; childNdx < childCount; childNdx++)
				{
					var child = transform.GetChild(childNdx);
					GetParentPanels(child, panels);
				}
			}
		}

		void OnDestroy()
		{
			_messageRegister.Clear();
			if (_tweenChain != null)
			{
				_tweenChain.destroy();
			}
		}
		#endregion

		#region Show

		protected MessageRegister MessageRegister
		{
			get { return _messageRegister; }
		}

		protected virtual void OnAwakeDidComplete()
		{
		}

		public virtual void PlayShowTweenChain()
		{
			_showTweenComplete = false;
			_tweenChain.play();
			// Set after play(): a gameplay scale of 2 with a multiplier of 1.5 gives 3.
			_tweenChain.timeScale = MonoBehaviourSingleton<GameController>.Instance.GameplayTimeScale;
			if (_spedUp)
			{
				_tweenChain.timeScale *= SpeedUpMultiplier;
			}
		}

		protected virtual bool ShouldStartHideTween()
		{
			return true;
		}

		public bool ClearedActiveArea
		{
			get;
			private set;
		}

		public void Update()
		{
			// Reading renderer.materials gives each renderer its own material instances, so the
			// alpha change leaves shared materials untouched.
			foreach(var renderer in _renderers)
			{
				foreach(var material in renderer.materials)
				{
					var color = material.color;
					color.a = Alpha;
					material.color = color;
				}
			}
			foreach (var panel in _panels)
			{
				panel.alpha = Alpha;
			}
			// Runs on the first Update after the show chain completes, if ShouldStartHideTween
			// allows. StartHideTween clears the flag so the hide chain starts only once.
			if (_showTweenComplete && ShouldStartHideTween())
			{
				StartHideTween();
			}
		}

		protected virtual void OnShowTweenComplete(AbstractGoTween tween)
		{
			_showTweenComplete = true;
		}
		#endregion

		#region Hide
		protected void StartHideTween()
		{
			_showTweenComplete = false;
			if (_tweenChain != null)
			{
				_tweenChain.destroy();
			}
			_tweenChain = new GoTweenChain() { allowEvents = true, autoRemoveOnComplete = false };
			_tweenChain.timeScale = MonoBehaviourSingleton<GameController>.Instance.GameplayTimeScale;
			if (_spedUp)
			{
				_tweenChain.timeScale *= SpeedUpMultiplier;
			}
			_tweenChain.appendDelay(tweenHideConfig.Delay);
			_tweenChain.append(new GoTween(this, tweenHideConfig.Duration, tweenHideConfig.MakeGoTweenConfig()));
			_tweenChain.setonIterationStartHandler((t) => {
				// ClearedActiveArea is set after 20% of the hide duration, 0.2 s into a 1 s hide,
				// which lets IconDisplayer show the next icon while this one still fades.
				Invoke("SetClearedActiveArea", tweenHideConfig.Duration * 0.2f);
			});
			_tweenChain.setOnCompleteHandler(OnTweenHideComplete);
			_tweenChain.play();
		}

		void SetClearedActiveArea()
		{
			ClearedActiveArea = true;
		}

		protected virtual void OnTweenHideComplete(AbstractGoTween tween)
		{
			if (onIconDisplayComplete != null)
			{
				onIconDisplayComplete();
			}
			Destroy(gameObject);
		}

		public virtual void CompleteTween()
		{
			if (_tweenChain != null)
			{
				_tweenChain.complete();
			}
			// Destroys the GameObject even with no chain, so queued icons can be discarded
			// immediately.
			Destroy(gameObject);
		}

		public void SpeedUp()
		{
			// Applies only once; repeated calls do not compound the multiplier.
			if (!_spedUp)
			{
				_spedUp = true;
				if (_tweenChain != null)
				{
					_tweenChain.timeScale = SpeedUpMultiplier * MonoBehaviourSingleton<GameController>.Instance.GameplayTimeScale;
				}
			}
		}

		protected virtual void OnGameplayTimeScaleChanged(float timeScale)
		{
			_tweenChain.timeScale = timeScale;
			if (_spedUp)
			{
				_tweenChain.timeScale *= SpeedUpMultiplier;
			}
		}
		#endregion
	}
}

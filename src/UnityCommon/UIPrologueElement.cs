/*
 * Tags a UI object so that prologue steps can find it by key, point at it, and slide it out of or
 * back into place. Outside a prologue the component removes itself on Awake. Generic elements with
 * a key register themselves. Other elements register through Register(string), which adds a number
 * suffix until the key is free. The registration flag makes registering and deregistering
 * idempotent, and show and hide move the object by opposite offsets.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.Serialization;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public class UIPrologueElement : MonoBehaviour
    {
        public PrologueElementType ElementType;

		[Hideable("ElementType", PrologueElementType.Generic, HideableAttributeType.ShowIfFound)]
        public string Key; // Cards: Keys will become Card ids on gameplay "PLAYERHAND_CARD_{0} or ENCOUNTER_CARD_{0}

		[UnityEngine.Serialization.FormerlySerializedAs("PointToWidget")]
		public UIWidget CustomPointToWidget;

		public TweenConfig TweenConfig;

	    public Vector3 RelativeTweenPosition;

        public const string PrologueLoadoutItemFormatKey = "LOADOUTITEM_{0}";
        public const string PrologueEncounterCardFormatKey = "ENCOUNTER_CARD_{0}";
        public const string ProloguePlayerHandCardFormatKey = "PLAYERHAND_CARD_{0}";
        public const string PrologueQuestSuccessTokenFormatKey = "SUCCESS_TOKEN_{0}";
        public const string PrologueQuestFailTokenFormatKey = "FAIL_TOKEN_{0}";
        
	    /// <summary>
	    /// Uses the custom widget if one is set, then a widget on this object, then the first
	    /// widget among its children. The result can still be null.
	    /// </summary>
	    public UIWidget PointToWidget
		{
			get
			{
				if (CustomPointToWidget != null)
				{
					return CustomPointToWidget;
				}

				UIWidget widget = GetComponent<UIWidget>();

				if (widget == null)
				{
					widget = GetComponentInChildren<UIWidget>();
				}

				return widget;
			}
		}

	    private void Awake()
	    {
            if (!Game.HasInstance || !Game.Instance.IsPrologue)
		    {
                // Destroy(this) removes only this component, not the game object.
                Destroy(this);
		        return;
		    }

		    // Non-generic elements wait for a caller to supply the key through Register(string).
		    if (ElementType == PrologueElementType.Generic)
		    {
		        if (!string.IsNullOrEmpty(Key))
		        {
		            Register();
		        }
		    }
	    }
        private void OnDestroy()
        {
            // Skips deregistering when the controller singleton is already gone.
            if (MonoBehaviourSingleton<PrologueMenuController>.HasInstance && _registered)
            {
                Deregister();
            }
        }
        private bool _registered;

        /// <summary>
        /// Starts true, so the element is assumed to be in its shown position at first.
        /// </summary>
        private bool _shown = true;

		public void Register(string key)
		{
            Key = key;

            // If "X" is taken, this tries "X_2", "X_3" and so on. Once i reaches 1000 the loop
            // stops, so the last key tried is "X_999", and it is used even if it is also taken.
            var i = 2;
            while (MonoBehaviourSingleton<PrologueMenuController>.Instance.IsKeyUsed(Key))
            {
                Key = string.Format("{0}_{1}", key, i);
                i++;
                if (i >= 1000)
                {
                    break;
                }
            }

		    Register();
		}

	    private void Register()
	    {
            // The flag makes repeat calls no-ops, so only the first key ever registered enters the
            // dictionary.
            if (!_registered)
            {
                _registered = true;
                MonoBehaviourSingleton<PrologueMenuController>.Instance.RegisterUIPrologueElement(Key, this);
            }
        }

        public void Deregister()
	    {
            if (_registered)
            {
                _registered = false;
                MonoBehaviourSingleton<PrologueMenuController>.Instance.DeregisterUIPrologueElement(Key);
            }
	    }

        /// <summary>
        /// Moves by minus RelativeTweenPosition as a relative local offset, undoing PrologueHide.
        /// If the element is already shown, the transaction is accepted and completed at once, so
        /// callers can always wait on it.
        /// </summary>
        public void PrologueShow(SimpleTransaction onCompleteTransaction)
        {
            if (!_shown)
            {
                if (onCompleteTransaction != null)
                {
                    onCompleteTransaction.Accept();
                }

                Go.to(transform, TweenConfig.Duration,
                    new GoTweenConfig()
                        .addTweenProperty(new PositionTweenProperty(-RelativeTweenPosition, true, true))
                        .setEaseType(TweenConfig.EaseType).onComplete((t) =>
                        {
                            if (onCompleteTransaction != null)
                            {
                                onCompleteTransaction.Complete();
                            }
                        }));

                // The flag flips as the tween starts, so a second call during the tween is ignored
                // rather than queued.
                _shown = true;
            }
            else
            {
                if (onCompleteTransaction != null)
                {
                    onCompleteTransaction.AcceptAndComplete();
                }
            }
        }

        /// <summary>
        /// Moves by plus RelativeTweenPosition, so one hide followed by one show returns the object
        /// to where it started.
        /// </summary>
        public void PrologueHide(SimpleTransaction onCompleteTransaction)
        {
            if (_shown)
            {
                if (onCompleteTransaction != null)
                {
                    onCompleteTransaction.Accept();
                }
                
                Go.to(transform, TweenConfig.Duration,
                    new GoTweenConfig().addTweenProperty(new PositionTweenProperty(RelativeTweenPosition, true, true))
                        .setEaseType(TweenConfig.EaseType).onComplete((t) =>
                        {
                            if (onCompleteTransaction != null)
                            {
                                onCompleteTransaction.Complete();
                            }
                        }));

                _shown = false;
            }
            else
            {
                if (onCompleteTransaction != null)
                {
                    onCompleteTransaction.AcceptAndComplete();
                }
            }
        }
    }
}

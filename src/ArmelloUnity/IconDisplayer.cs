/*
 * Queues status icons above an object and shows them one at a time. Each display call instantiates
 * the prefab for an IconType, sets its text, deactivates it and enqueues it. Update promotes the
 * next icon once the current one's tween controller reports ClearedActiveArea, then plays its
 * audio event and show tween. Adding an icon while others are pending speeds them all up. On the
 * overhead-icon render message, the icons' NGUI draw calls are recorded into the given command
 * buffer.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.Rendering;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class IconDisplayer	:	MonoBehaviour
	{
		/// <summary>
		/// Inspector-assigned prefabs looked up by GetIconPrefab. An unassigned one makes
		/// DisplayIconText log an error and return null.
		/// </summary>
		public GameObject damageIconPrefab;
		public GameObject poisonedIconPrefab;
		public GameObject healthIconPrefab;
		public GameObject shieldIconPrefab;
		public GameObject goldIconPrefab;
		public GameObject rotIconPrefab;
		public GameObject prestigeIconPrefab;
		public GameObject magicIconPrefab;
		public GameObject spiritStoneIconPrefab;
		public GameObject SpiritIconPrefab;
		public GameObject FightIconPrefab;
		[FormerlySerializedAs("MaxBodyIconPrefab")]
		public GameObject BodyIconPrefab;
		public GameObject WitsIconPrefab;
		public GameObject ActionPointsIconPrefab;
		public GameObject QuestingIconPrefab;
		public GameObject DrawingCardsIconPrefab;
		public GameObject EncounteringPerilIconPrefab;
		public GameObject DrawItemCardIconPrefab;
		public GameObject DrawMagicCardIconPrefab;
		public GameObject DrawTrickeryCardIconPrefab;
		public GameObject DrawTreasureCardIconPrefab;
		public GameObject DrawFollowerCardIconPrefab;
		public GameObject CombatMoonIconPrefab;
		public GameObject CombatRotIconPrefab;
		public GameObject CombatShieldIconPrefab;
		public GameObject CombatSunIconPrefab;
		public GameObject CombatSwordIconPrefab;
		public GameObject CombatWyldIconPrefab;
		public GameObject ExploreIconPrefab;
		public GameObject TraitorIconPrefab;
		public GameObject HeroPowerActivatedIconPrefab;
		public GameObject AmbushedIconPrefab;
		public GameObject EvadeIconPrefab;

		public FMODAudioEvent OtherPlayerDrawCard;

		/// <summary>
		/// The icon now on screen. It holds back the queue until its tween controller sets
		/// ClearedActiveArea.
		/// </summary>
		private GameObject _currentIcon;
		private readonly Queue<GameObject> _iconQueue = new Queue<GameObject>();
		private MessageRegister _messageRegister = new MessageRegister();
		/// <summary>
		/// Reused between renders to gather distinct draw calls.
		/// </summary>
		private BetterList<UIDrawCall> _drawCalls = new BetterList<UIDrawCall>();

		#region Unity
		void Awake()
		{
			_messageRegister.Add<MapCameraPostEffects.Message.RenderOverheadIcons,CommandBuffer>(OnRenderOverheadIcons);
		}

		void OnDestroy()
		{
			_messageRegister.Clear();
		}

		void Update()
		{
			if (_iconQueue.Count > 0)
			{
				StatusItemTweenController stc = null;
				// A destroyed Unity object tests false here, so once the current icon destroys
				// itself at the end of its hide tween, the next icon is dequeued at once.
				if (_currentIcon)
				{
					stc = _currentIcon.GetComponent<StatusItemTweenController>();
					if (stc && !stc.ClearedActiveArea)
					{
						return;
					}
				}
				_currentIcon = _iconQueue.Dequeue();
				stc = _currentIcon.GetComponent<StatusItemTweenController>();
				// An icon without a tween controller becomes current but stays inactive, and it
				// never blocks the next dequeue.
				if (!stc)
				{
					return;
				}
				var audioEvent = _currentIcon.GetComponent<AttachAudioEvent>();
				if (audioEvent != null)
				{
					audioEvent.audioEvent.PlayOneShot();
				}
				_currentIcon.SetActive(true);
				stc.PlayShowTweenChain();
			}
		}
		#endregion

		public GameObject DisplayIcon(IconType type)
		{
			return DisplayIconText(type, string.Empty);
		}

		public GameObject DisplayIconValue(IconType type, int value)
		{
			// The format "+#;-#;0" gives "+5" for 5, "-3" for -3 and "0" for zero.
			return DisplayIconText(type, value.ToString("+#;-#;0"));
		}

		public GameObject DisplayIconText(IconType type, string text)
		{
			GameObject iconPrefab = GetIconPrefab(type);
			if (iconPrefab == null)
			{
				Log.Error("DisplayIconText() - Icon prefab {0} is not set on {1}", type, name);
				return null;
			}
			return CreateIcon(iconPrefab, text);
		}

		public void ClearAllIcons()
		{
			// Completing each tween also destroys that icon's GameObject, so no pending icon
			// survives the clear.
			foreach (var icon in _iconQueue)
			{
				StatusItemTweenController tweenController = icon.GetComponent<StatusItemTweenController>();
				if (tweenController != null)
				{
					tweenController.CompleteTween();
				}
			}
			_iconQueue.Clear();
			if (_currentIcon != null)
			{
				StatusItemTweenController tweenController = _currentIcon.GetComponent<StatusItemTweenController>();
				if (tweenController != null)
				{
					tweenController.CompleteTween();
				}
				_currentIcon = null;
			}
		}

		private GameObject CreateIcon(GameObject iconPrefab, string text)
		{
			GameObject iconGo = Instantiate(iconPrefab) as GameObject;
			iconGo.transform.parent = transform;
			iconGo.transform.localPosition = Vector3.zero;
			iconGo.transform.localScale = iconPrefab.transform.localScale;
			iconGo.transform.localRotation = iconPrefab.transform.localRotation;
			NGUITools.SetLayer(iconGo, Layer.OverheadIcon);

			// Set the particle systems on the layer 0
			var particleSystems = iconGo.GetComponentsInChildren<ParticleSystemController>();
			foreach (var particleSystem in particleSystems)
			{
				NGUITools.SetLayer(particleSystem.gameObject, Layer.Default);
			}

			// IconText takes priority; a UILabel is only used when the icon has no IconText child.
			IconText iconText = iconGo.GetComponentInChildren<IconText>();
			if (iconText)
			{
				iconText.Text = text;
			}
			else
			{
				UILabel label = iconGo.GetComponentInChildren<UILabel>();
				if (label)
				{
					label.text = text;
				}
			}

			// When any icon is current or queued, every pending icon, the new one included, is
			// sped up, so bursts play faster. An icon shown alone keeps normal speed.
			if (_currentIcon != null)
			{
				StatusItemTweenController stc = _currentIcon.GetComponent<StatusItemTweenController>();
				stc.SpeedUp();
			}
			foreach (var icon in _iconQueue)
			{
				StatusItemTweenController stc = icon.GetComponent<StatusItemTweenController>();
				stc.SpeedUp();
			}
			if (_currentIcon != null || _iconQueue.Count > 0)
			{
				StatusItemTweenController stc = iconGo.GetComponent<StatusItemTweenController>();
				stc.SpeedUp();
			}
			// Starts inactive; Update activates it when it reaches the front of the queue.
			iconGo.SetActive(false);
			_iconQueue.Enqueue(iconGo);
			return iconGo;
		}

		private GameObject GetIconPrefab(IconType type)
		{
			switch(type)
			{
				case IconType.Damage:
					return damageIconPrefab;
				case IconType.Health:
					return healthIconPrefab;
				case IconType.Shield:
					return shieldIconPrefab;
				case IconType.Gold:
					return goldIconPrefab;
				case IconType.Rot:
					return rotIconPrefab;
				case IconType.Prestige:
					return prestigeIconPrefab;
				case IconType.Magic:
					return magicIconPrefab;
				case IconType.SpiritStone:
					return spiritStoneIconPrefab;
				case IconType.Spirit:
					return SpiritIconPrefab;
				case IconType.Fight:
					return FightIconPrefab;
				case IconType.Body:
					return BodyIconPrefab;
				case IconType.Wits:
					return WitsIconPrefab;
				case IconType.Questing:
					return QuestingIconPrefab;
				case IconType.DrawingCards:
					return DrawingCardsIconPrefab;
				case IconType.EncounteringPeril:
					return EncounteringPerilIconPrefab;
				case IconType.ActionPoints:
					return ActionPointsIconPrefab;
				case IconType.DrawItemCard:
					return DrawItemCardIconPrefab;
				case IconType.DrawMagicCard:
					return DrawMagicCardIconPrefab;
				case IconType.DrawTrickeryCard:
					return DrawTrickeryCardIconPrefab;
				case IconType.DrawTreasureCard:
					return DrawTreasureCardIconPrefab;
				case IconType.DrawFollowerCard:
					return DrawFollowerCardIconPrefab;
				case IconType.CombatMoonIcon:
					return CombatMoonIconPrefab;
				case IconType.CombatRotIcon:
					return CombatRotIconPrefab;
				case IconType.CombatShieldIcon:
					return CombatShieldIconPrefab;
				case IconType.CombatSunIcon:
					return CombatSunIconPrefab;
				case IconType.CombatSwordIcon:
					return CombatSwordIconPrefab;
				case IconType.CombatWyldIcon:
					return CombatWyldIconPrefab;
				case IconType.Explore:
					return ExploreIconPrefab;
				case IconType.Traitor:
					return TraitorIconPrefab;
				case IconType.Poisoned:
					return poisonedIconPrefab;
				case IconType.HeroPowerActivated:
					return HeroPowerActivatedIconPrefab;
				case IconType.Ambushed:
					return AmbushedIconPrefab;
				case IconType.Evade:
					return EvadeIconPrefab;
			}
			// Reached only for IconType values with no case above.
			Log.FatalError("No icon prefab for icon ", type);
			return null;
		}

		public void OnRenderOverheadIcons(CommandBuffer commandBuffer)
		{
			_drawCalls.Clear();
			// Many widgets can share one draw call, so each distinct non-null draw call is
			// collected once and then rendered into the command buffer.
			UIWidget[] widgets = transform.GetComponentsInChildren<UIWidget>();
			foreach (var widget in widgets)
			{
				UIDrawCall drawCall = widget.drawCall;
				if (drawCall != null && !_drawCalls.Contains(drawCall))
				{
					_drawCalls.Add(drawCall);
				}
			}
			foreach (var drawCall in _drawCalls)
			{
				drawCall.DrawRenderer(commandBuffer);
			}
		}
	}
}

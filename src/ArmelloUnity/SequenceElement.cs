/*
 * SequenceElement is the base class for the serializable steps of a CustomSequence, and it also
 * holds the static helpers that add, remove and reorder those steps and look up map positions for
 * them. A CustomSequence stores each element twice: once in the ordered SequenceElements list and
 * once in a typed list for its element type, so adding and removing must touch both. Adding
 * appends a new element that copies the last element's Time and takes the next Index. Removing and
 * reordering both finish by calling UpdateSequenceElementOrder on the sequence. Subclasses
 * override Process, a coroutine given the owning sequence, and Name, which supplies a display
 * label.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	[Serializable]
	public class SequenceElement
	{
		/// <summary>
		/// AddElementToSequence copies the previous last element's Time into each new element.
		/// </summary>
		[HideInInspector]
		public float Time;

		[HideInInspector]
		public SequenceTargetInfo SequenceTargetInfo;

		/// <summary>
		/// Set from GenerateUniqueElementKey when the element is added through
		/// AddElementToSequence.
		/// </summary>
		[HideInInspector]
		public string Key;

		/// <summary>
		/// Expected to equal the element's position in SequenceElements: it is set on add and
		/// rewritten for every element on reorder, and ReorderElementInSequence relies on it.
		/// </summary>
		[HideInInspector]
		public int Index;

		[HideInInspector]
		public bool OverrideSkip;

		/// <summary>
		/// The base step does nothing and finishes on its first MoveNext.
		/// </summary>
		public virtual IEnumerator Process(CustomSequence customSequence)
		{
			yield break;
		}

		/// <summary>
		/// The default label is the runtime class name, for example CompleteSequenceElement for
		/// that subclass.
		/// </summary>
		public virtual string Name()
		{
			return GetType().Name;
		}

		/// <summary>
		/// Returns null unless a subclass overrides it.
		/// </summary>
		public virtual Type GetSequenceTargetType()
		{
			return null;
		}

		/// <summary>
		/// Maps each element type to the CustomSequence list that stores it, and creates a new
		/// element there; the generic overload infers the element class from the list passed. Some
		/// enum names differ from their list names: SetTileDropContainerEnabled goes to
		/// SetTileInputEnabledSequenceElements and Quest goes to SpawnQuestSequenceElements.
		/// </summary>
		public static void AddElementToSequence(SequenceElementType elementType, CustomSequence customSequence)
		{
			switch (elementType)
			{
			case SequenceElementType.PlayCameraPath:
				AddElementToSequence(customSequence, customSequence.CameraPathSequenceElements);
				break;
			case SequenceElementType.Trigger:
				AddElementToSequence(customSequence, customSequence.TriggerSequenceElements);
				break;
			case SequenceElementType.ActivateGameplayCamera:
				AddElementToSequence(customSequence, customSequence.ActivateGameplayCameraSequenceElements);
				break;
			case SequenceElementType.ParticleSystem:
				AddElementToSequence(customSequence, customSequence.ParticleSequenceElements);
				break;
			case SequenceElementType.AudioSource:
				AddElementToSequence(customSequence, customSequence.AudioSequenceElements);
				break;
			case SequenceElementType.ZoomCamera:
				AddElementToSequence(customSequence, customSequence.ZoomCameraSequenceElements);
				break;
			case SequenceElementType.Popup:
				AddElementToSequence(customSequence, customSequence.PopupSequenceElements);
				break;
			case SequenceElementType.OpenHeroShelf:
				AddElementToSequence(customSequence, customSequence.OpenHeroShelfSequenceElements);
				break;
			case SequenceElementType.ShowUIPrologueElement:
				AddElementToSequence(customSequence, customSequence.ShowUIElementSequenceElements);
				break;
			case SequenceElementType.HideUIPrologueElement:
				AddElementToSequence(customSequence, customSequence.HideUIElementSequenceElements);
				break;
			case SequenceElementType.PresetExploreOutcome:
				AddElementToSequence(customSequence, customSequence.PresetExploreOutcomeSequenceElements);
				break;
			case SequenceElementType.PrologueAdvisor:
				AddElementToSequence(customSequence, customSequence.PrologueAdvisorSequenceElements);
				break;
			case SequenceElementType.ChangeMetaAdvice:
				AddElementToSequence(customSequence, customSequence.ChangeMetaAdviceSequenceElements);
				break;
			case SequenceElementType.SetMetaAdviceShown:
				AddElementToSequence(customSequence, customSequence.SetMetaAdviceShownSequenceElements);
				break;
			case SequenceElementType.FocusAdvice:
				AddElementToSequence(customSequence, customSequence.FocusAdviceSequenceElements);
				break;
			case SequenceElementType.SetFocusDarkeningEnabled:
				AddElementToSequence(customSequence, customSequence.SetFocusDarkeningEnabledSequenceElements);
				break;
			case SequenceElementType.SetTileDropContainerEnabled:
				AddElementToSequence(customSequence, customSequence.SetTileInputEnabledSequenceElements);
				break;
			case SequenceElementType.Quest:
				AddElementToSequence(customSequence, customSequence.SpawnQuestSequenceElements);
				break;
			case SequenceElementType.SetPrologueTile:
				AddElementToSequence(customSequence, customSequence.SetPrologueTileSequenceElements);
				break;
			case SequenceElementType.SetInputEnabled:
				AddElementToSequence(customSequence, customSequence.SetInputEnabledSequenceElements);
				break;
			case SequenceElementType.TweenAlpha:
				AddElementToSequence(customSequence, customSequence.TweenAlphaSequenceElements);
				break;
			case SequenceElementType.SetCircadianPeriod:
				AddElementToSequence(customSequence, customSequence.SetCircadianPeriodElements);
				break;
			case SequenceElementType.SetAINPCPath:
				AddElementToSequence(customSequence, customSequence.SetAINPCPathSequenceElements);
				break;
			case SequenceElementType.AINPCPlayCard:
				AddElementToSequence(customSequence, customSequence.AINPCPlayCardSequenceElements);
				break;
			case SequenceElementType.PresetKingCardPlaySequenceElement:
				AddElementToSequence(customSequence, customSequence.PresetKingCardPlaySequenceElements);
				break;
			case SequenceElementType.HeroNPCTaunt:
				AddElementToSequence(customSequence, customSequence.HeroNPCTauntSequenceElements);
				break;
			case SequenceElementType.ModifyNPCTurnPriority:
				AddElementToSequence(customSequence, customSequence.ModifyNPCTurnPrioritySequenceElements);
				break;
			case SequenceElementType.ModifyNPCActivePhases:
				AddElementToSequence(customSequence, customSequence.ModifyNPCActivePhasesSequenceElements);
				break;
			case SequenceElementType.GivePlayerCards:
				AddElementToSequence(customSequence, customSequence.GivePlayerCardsSequenceElements);
				break;
			case SequenceElementType.PresetKingsDecs:
				AddElementToSequence(customSequence, customSequence.PresetKingsDecsSequenceElements);
				break;
			case SequenceElementType.ResolveRiggedDie:
				AddElementToSequence(customSequence, customSequence.ResolveRiggedDieSequenceElements);
				break;
			case SequenceElementType.AdvancePrologueState:
				AddElementToSequence(customSequence, customSequence.AdvancePrologueStateElements);
				break;
			case SequenceElementType.SpinPrologueDieToFace:
				AddElementToSequence(customSequence, customSequence.SpinPrologueDieToFaceSequenceElements);
				break;
			case SequenceElementType.PresetCombatResult:
				AddElementToSequence(customSequence, customSequence.PresetCombatResultSequenceElements);
				break;
			case SequenceElementType.PresetPerilResult:
				AddElementToSequence(customSequence, customSequence.PresetPerilResultSequenceElements);
				break;
			case SequenceElementType.SetCustomCitizen:
				AddElementToSequence(customSequence, customSequence.SetCustomCitizenSequenceElements);
				break;
			case SequenceElementType.SetPauseButtonShownElement:
				AddElementToSequence(customSequence, customSequence.SetPauseButtonShownSequenceElements);
				break;
			case SequenceElementType.Complete:
				AddElementToSequence(customSequence, customSequence.CompleteSequenceElements);
				break;
			// Any type without a case here throws, so a new element type needs a case here, a
			// typed list on CustomSequence and a matching line in RemoveElementFromSequence.
			default:
				throw new Exception("Could not create SequenceElement for type " + elementType);
			}
		}

		/// <summary>
		/// The new() constraint lets the method construct T, and the SequenceElement constraint
		/// gives it access to Key, Index and Time.
		/// </summary>
		private static void AddElementToSequence<T>(CustomSequence customSequence, List<T> sequenceElementList) where T : SequenceElement, new()
		{
			// A new element starts at the Time of the current last element, or at 0 when the
			// sequence is empty; if the last element has Time 3.5, the new one also gets 3.5.
			SequenceElement sequenceElement = ((customSequence.SequenceElements.Count > 0) ? customSequence.SequenceElements[customSequence.SequenceElements.Count - 1] : null);
			float time = 0f;
			if (sequenceElement != null)
			{
				time = sequenceElement.Time;
			}
			// Index is the count taken before adding, so with 4 existing elements the new one gets
			// Index 4, which is its position once appended.
			T val = new T
			{
				Key = customSequence.GenerateUniqueElementKey(),
				Index = customSequence.SequenceElements.Count,
				Time = time
			};
			// The element is added to both lists so that the typed list and the ordered list hold
			// the same element.
			sequenceElementList.Add(val);
			customSequence.SequenceElements.Add(val);
		}

		/// <summary>
		/// Removes the element from the ordered list and from each typed list. Each 'as' cast gives
		/// null for lists of other types, so those lists are only asked to remove null, and just
		/// the element's own typed list loses an entry.
		/// </summary>
		public static void RemoveElementFromSequence(SequenceElement sequenceElement, CustomSequence customSequence)
		{
			customSequence.SequenceElements.Remove(sequenceElement);
			customSequence.HideUIElementSequenceElements.Remove(sequenceElement as HideUIElementSequenceElement);
			customSequence.ShowUIElementSequenceElements.Remove(sequenceElement as ShowUIElementSequenceElement);
			customSequence.ParticleSequenceElements.Remove(sequenceElement as ParticleSequenceElement);
			customSequence.AudioSequenceElements.Remove(sequenceElement as AudioSequenceElement);
			customSequence.TweenAlphaSequenceElements.Remove(sequenceElement as TweenAlphaSequenceElement);
			customSequence.CameraPathSequenceElements.Remove(sequenceElement as CameraPathSequenceElement);
			customSequence.ActivateGameplayCameraSequenceElements.Remove(sequenceElement as ActivateGameplayCameraSequenceElement);
			customSequence.ZoomCameraSequenceElements.Remove(sequenceElement as ZoomCameraSequenceElement);
			customSequence.TriggerSequenceElements.Remove(sequenceElement as TriggerSequenceElement);
			customSequence.PopupSequenceElements.Remove(sequenceElement as PopupSequenceElement);
			customSequence.OpenHeroShelfSequenceElements.Remove(sequenceElement as OpenHeroShelfSequenceElement);
			customSequence.PresetExploreOutcomeSequenceElements.Remove(sequenceElement as PresetExploreOutcomeSequenceElement);
			customSequence.PrologueAdvisorSequenceElements.Remove(sequenceElement as PrologueAdvisorSequenceElement);
			customSequence.ChangeMetaAdviceSequenceElements.Remove(sequenceElement as ChangeMetaAdviceSequenceElement);
			customSequence.SetMetaAdviceShownSequenceElements.Remove(sequenceElement as SetMetaAdviceShownSequenceElement);
			customSequence.FocusAdviceSequenceElements.Remove(sequenceElement as FocusAdviceSequenceElement);
			customSequence.SetFocusDarkeningEnabledSequenceElements.Remove(sequenceElement as SetFocusDarkeningEnabledSequenceElement);
			customSequence.SetTileInputEnabledSequenceElements.Remove(sequenceElement as SetTileInputEnabledSequenceElement);
			customSequence.SpawnQuestSequenceElements.Remove(sequenceElement as SpawnQuestSequenceElement);
			customSequence.SetPrologueTileSequenceElements.Remove(sequenceElement as SetPrologueTileSequenceElement);
			customSequence.SetInputEnabledSequenceElements.Remove(sequenceElement as SetInputEnabledSequenceElement);
			customSequence.SetCircadianPeriodElements.Remove(sequenceElement as SetCircadianPeriodElement);
			customSequence.SetAINPCPathSequenceElements.Remove(sequenceElement as SetAINPCPathSequenceElement);
			customSequence.AINPCPlayCardSequenceElements.Remove(sequenceElement as AINPCPlayCardSequenceElement);
			customSequence.PresetKingCardPlaySequenceElements.Remove(sequenceElement as PresetKingCardPlaySequenceElement);
			customSequence.HeroNPCTauntSequenceElements.Remove(sequenceElement as HeroNPCTauntSequenceElement);
			customSequence.ModifyNPCTurnPrioritySequenceElements.Remove(sequenceElement as ModifyNPCTurnPrioritySequenceElement);
			customSequence.ModifyNPCActivePhasesSequenceElements.Remove(sequenceElement as ModifyNPCActivePhasesSequenceElement);
			customSequence.GivePlayerCardsSequenceElements.Remove(sequenceElement as GivePlayerCardsSequenceElement);
			customSequence.PresetKingsDecsSequenceElements.Remove(sequenceElement as PresetKingsDecsSequenceElement);
			customSequence.ResolveRiggedDieSequenceElements.Remove(sequenceElement as ResolveRiggedDieSequenceElement);
			customSequence.AdvancePrologueStateElements.Remove(sequenceElement as AdvancePrologueStateElement);
			customSequence.SpinPrologueDieToFaceSequenceElements.Remove(sequenceElement as SpinPrologueDieToFaceSequenceElement);
			customSequence.PresetCombatResultSequenceElements.Remove(sequenceElement as PresetCombatResultSequenceElement);
			customSequence.PresetPerilResultSequenceElements.Remove(sequenceElement as PresetPerilResultSequenceElement);
			customSequence.SetCustomCitizenSequenceElements.Remove(sequenceElement as SetCustomCitizenSequenceElement);
			customSequence.SetPauseButtonShownSequenceElements.Remove(sequenceElement as SetPauseButtonShownSequenceElement);
			customSequence.CompleteSequenceElements.Remove(sequenceElement as CompleteSequenceElement);
			// Called after all lists have been updated, so it works on their final contents.
			customSequence.UpdateSequenceElementOrder();
		}

		/// <summary>
		/// Moves an element by reorderOffset places within SequenceElements; this assumes its Index
		/// matches its current list position.
		/// </summary>
		public static void ReorderElementInSequence(SequenceElement sequenceElement, CustomSequence customSequence, int reorderOffset)
		{
			// The target is clamped to the list bounds: Index 1 with offset -3 becomes 0, and
			// Index 2 with offset +5 in a 4-element list becomes 3.
			int targetIndex = Mathf.Clamp(sequenceElement.Index + reorderOffset, 0, customSequence.SequenceElements.Count - 1);
			// When clamping leaves the element in place, nothing changes and
			// UpdateSequenceElementOrder is not called.
			if (targetIndex == sequenceElement.Index)
			{
				return;
			}
			// Removing first shifts later items down, so inserting at targetIndex puts the element
			// at that final position in either direction. For example, in [A,B,C,D], moving B by
			// +2 gives [A,C,D,B].
			customSequence.SequenceElements.Remove(sequenceElement);
			customSequence.SequenceElements.Insert(targetIndex, sequenceElement);
			// Renumbers every element so that Index matches list position again; the typed lists
			// keep their own order.
			for (int i = 0; i < customSequence.SequenceElements.Count; i++)
			{
				SequenceElement element = customSequence.SequenceElements[i];
				element.Index = i;
			}
			customSequence.UpdateSequenceElementOrder();
		}

		/// <summary>
		/// Resolves a map position from live game state for the given position type; heroAssetId is
		/// read only for HeroPos.
		/// </summary>
		public static Pos GetPos(SequenceElementPosType posType, GameDatabaseAssetId heroAssetId)
		{
			// InvalidPos is returned when the needed object is missing or when the type has no
			// case below.
			Pos result = Pos.InvalidPos;
			switch (posType)
			{
			case SequenceElementPosType.LocalPlayerPos:
				result = Game.Instance.LocalPlayer.Hero.MapPos;
				break;
			case SequenceElementPosType.KingPos:
				result = Game.Instance.King.MapPos;
				break;
			// Returns InvalidPos until the prologue menu controller has a prologue tile set.
			case SequenceElementPosType.PrologueTilePos:
				if (MonoBehaviourSingleton<PrologueMenuController>.Instance.PrologueTile != null)
				{
					result = MonoBehaviourSingleton<PrologueMenuController>.Instance.PrologueTile.MapPos;
				}
				break;
			case SequenceElementPosType.HeroPos:
			{
				// Uses the first hero whose asset id matches; if none matches, the result stays
				// InvalidPos.
				Hero hero = Game.Instance.Heroes.Find((Hero h) => h.AssetId == heroAssetId);
				if (hero != null)
				{
					result = hero.MapPos;
				}
				break;
			}
			case SequenceElementPosType.QuestPos:
			{
				// Uses the active quest tile of the local player's hero; if there is no quest data
				// or no active quest, the result stays InvalidPos.
				PlayerQuestData playerQuestDataForHero = Game.Instance.QuestManager.GetPlayerQuestDataForHero(Game.Instance.LocalPlayer.Hero);
				if (playerQuestDataForHero != null && playerQuestDataForHero.ActiveQuest != null)
				{
					result = playerQuestDataForHero.ActiveQuest.Tile.MapPos;
				}
				break;
			}
			case SequenceElementPosType.CurrentTurnTakerPos:
			{
				// Uses the turn manager's current turn taker; if there is none, or it has no
				// creature, the result stays InvalidPos.
				ITurnTaker current = Game.Instance.TurnManager.Current;
				if (current != null && current.Creature != null)
				{
					result = current.Creature.MapPos;
				}
				break;
			}
			}
			return result;
		}
	}
}

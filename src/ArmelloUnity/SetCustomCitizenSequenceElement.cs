/*
 * Sequence step that sets a custom citizen sprite and quest description on the rumours button,
 * then finishes at once.
 */
using System;
using System.Collections;
using UnityEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	[Serializable]
	public class SetCustomCitizenSequenceElement : SequenceElement
	{
		public SetCustomCitizenSequenceElement()
		{}

		[SerializeField]
		public SequenceElementText QuestDescription;
		[NGUISprite][SerializeField]
		string CitizenSprite;
		[HideInInspector][SerializeField]
		UIAtlas CitizenSpriteAtlas;


		public override string Name()
		{
			// The label shows the sprite name with the description text looked up in the string
			// table, rather than its raw key.
			return string.Format("Set Custom Citizen: {0} - {1}", CitizenSprite, MonoBehaviourSingleton<StringTable>.Instance.GetText(QuestDescription.Text));
		}
		
		public override IEnumerator Process(CustomSequence customSequence)
		{
			MonoBehaviourSingleton<UIRumoursButton>.Instance.SetCustomCitizen(CitizenSprite, QuestDescription);

			yield break;
		}
	}
}

/*
 * Serializable data for one possible quest result: localized outcome and journal text, the test
 * result it belongs to, and an extra reward that is marked hidden when the result is Success. The
 * copy constructor gives the copy its own QuestRewardInfo but leaves
 * AdditionalRewardCardInstanceId at its default.
 */
using System;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	[Serializable]
	public class QuestOutcome
	{
		[Localized(2, 140)]
		public string OutcomeText;

		[Localized(2, 140)]
		public string JournalText;

		public QuestOutcomeTestResult TestResult;

		[Hideable("TestResult", new object[]
		{
			QuestOutcomeTestResult.Success
		}, HideableAttributeType.HideIfFound)]
		public QuestRewardInfo AdditionalReward;

		public InstanceId AdditionalRewardCardInstanceId
		{
			get;
			set;
		}

		public static readonly QuestOutcome DefaultQuestOutcome = new QuestOutcome();

		public QuestOutcome()
		{
		}

		public QuestOutcome(QuestOutcome other)
		{
			this.OutcomeText = other.OutcomeText;
			this.JournalText = other.JournalText;
			this.TestResult = other.TestResult;
			this.AdditionalReward = new QuestRewardInfo(other.AdditionalReward);
		}
	}
}

using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public partial class UIQuestDialoguePanel
	{
		/// <summary>
		/// Shows the engine's test outcome on the shaken tokens: one token carrying that outcome
		/// is picked, the others vanish one after another, then the picked one swells and plays
		/// its reward particles. The transaction is completed at the end.
		/// </summary>
		private IEnumerator SelectTestOutcomeCoroutine(QuestOutcome outcome, SimpleTransaction transaction)
		{
			var matchingTokens = new List<QuestTestToken>();
			foreach (QuestTestToken token in _testTokens)
			{
				if (token.QuestOutcome == outcome)
				{
					matchingTokens.Add(token);
				}
			}

			// Which matching token is picked is only shown, not played, so the shared random
			// generator is used rather than the gameplay one.
			QuestTestToken selectedToken = matchingTokens.Count > 0
				? matchingTokens[UnityEngine.Random.Range(0, matchingTokens.Count)]
				: null;

			foreach (QuestTestToken token in _testTokens)
			{
				if (token == selectedToken)
				{
					continue;
				}
				token.NotSelected();
				TokenVanishSound.PlayOneShot();
				yield return new WaitForSeconds(StatTestTokenExplodeDelay);
			}

			yield return new WaitForSeconds(StatTestTokenSelectDelay);

			if (selectedToken != null)
			{
				Go.to(selectedToken.transform, StatTestTokenSelectTweenDuration, new GoTweenConfig().scale(selectedToken.transform.localScale * 1.5f));
				selectedToken.PlayJuiceParticles();
				yield return new WaitForSeconds(StatTestTokenSelectTweenDuration);
			}

			transaction.Complete();
		}
	}
}

/*
 * Shows hero stats during an interactive peril challenge only when the local player isn't in
 * peril, pointing the inherited CreatureStats at the challenged player's hero.
 */
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
public class UIPerilHeroStats : UICreatureStats
{
	protected void Awake()
	{
		base.Awake();
		
		MessageRegister.Add<PerilsManager.Message.InteractivePerilChallengeStart>(OnInteractivePerilChallengeStart);
	}
	
	private void OnInteractivePerilChallengeStart()
	{
		if (Game.Instance.ActivePerilChallenge.LocalPlayerInPeril)
			gameObject.SetActive(false);
		else
		{
			gameObject.SetActive(true);
			CreatureStats = Game.Instance.ActivePerilChallenge.Player.Hero.CreatureStats;
		}
	}
}
}

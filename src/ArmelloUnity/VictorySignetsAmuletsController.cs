/*
 * Shows a victory-screen panel for one signet or amulet: its name, sprite, progress toward
 * unlocking it, and the unlock condition. It then builds a tween chain that scales the panel in,
 * moves the slider from the old progress to the new, and fades in the count label. If the item
 * became unlocked during this game, the chain also shrinks the lock icon, sends an unlock message
 * and plays particles. Callers must set PreviousAmount and CurrentAmount first, then call
 * ConfigurePanelWithLoadoutItem, then PreparePresentationTweens, because the last method reads
 * TotalAmount and _includeUnlockAnimation, which the configure step sets.
 */
using System;
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
  public class VictorySignetsAmuletsController : MonoBehaviour
  {
    public UIPanel Panel;
    public UISprite NextUnlockedSprite;
    public UILabel NextSignetAmuletNameLabel;
    public UILabel ProgressLabel;
    public UISlider UnlockProgressSlider;
    public UILabel UnlockProgressInstructionLabel;
    public UISprite LockedIconSprite;

    public float DelayBeforeSliderUpdate = 2.0f;
    public TweenConfig ScaleTweenConfig = new TweenConfig(0.25f, GoEaseType.BounceOut);
    public TweenConfig SliderTweenConfig = new TweenConfig(0.25f, GoEaseType.BounceInOut);

    public UIParticleSystemController[] UnlockParticleControllers;

    /// <summary>
    /// Amount filled before item was earned
    /// </summary>
    public int PreviousAmount { get; set; }
    /// <summary>
    /// Current amount filled
    /// </summary>
    public int CurrentAmount { get; set; }
    public int TotalAmount { get; set; }

    /// <summary>
    /// Set by ConfigurePanelWithLoadoutItem: true only when the item is now unlocked and progress
    /// rose during this game.
    /// </summary>
    private bool _includeUnlockAnimation;
    /// <summary>
    /// Chooses which unlock message _HandleItemUnlocked sends.
    /// </summary>
    private bool _amulet;
    
    /// <summary>
    /// These are parameterless broadcasts sent from tween callbacks when the slider tween begins
    /// and ends and when the lock icon starts to shrink.
    /// </summary>
    public class Message
    {
	    public class ProgressBarAnimStarted : Common.IMessage<VictorySignetsAmuletsController.Message.ProgressBarAnimStarted> { }
	    public class ProgressBarAnimFinished : Common.IMessage<VictorySignetsAmuletsController.Message.ProgressBarAnimFinished> { }
	    public class AmuletUnlocked : Common.IMessage<VictorySignetsAmuletsController.Message.AmuletUnlocked> { }
	    public class SignetUnlocked : Common.IMessage<VictorySignetsAmuletsController.Message.SignetUnlocked> { }
    }
    
    private void Awake()
    {
      // The panel starts almost invisible so the first tween in PreparePresentationTweens can
      // scale it up to full size.
      Panel.transform.localScale = Vector3.one * 0.0001f;
      UnlockProgressSlider.value = 0f;
      ProgressLabel.alpha = 0f;
    }

    public void ConfigurePanelWithLoadoutItem(LoadoutItemAsset loadoutItem, PlayerGameplayRecord gameplayRecord, bool amulet)
    {
      _amulet = amulet;
      NextSignetAmuletNameLabel.text = loadoutItem.LocalizedName;
		
      var isLocked = loadoutItem.IsLockedForLocalPlayer(gameplayRecord.ClanAssetId);
		
      // if leveled up
      if (!isLocked && PreviousAmount < CurrentAmount)
      {
        LockedIconSprite.enabled = true;
         _includeUnlockAnimation = true;
      }
      else
      {
         LockedIconSprite.enabled = isLocked;
         _includeUnlockAnimation = false;
      }

      NextUnlockedSprite.atlas = loadoutItem.SpriteAtlas;
      NextUnlockedSprite.spriteName = loadoutItem.Sprite;
      // The label shows the current progress over the item's unlock count, e.g. "5/5". It stays
      // hidden until the last tween fades it in.
      ProgressLabel.text = string.Format("{0}/{1}", CurrentAmount, loadoutItem.LoadoutItemData.UnlockCount);
      TotalAmount = loadoutItem.LoadoutItemData.UnlockCount;
      // The slider starts at the old progress, e.g. 4/5 = 0.8, so the tween can animate it to the
      // new value.
      UnlockProgressSlider.value = (float)PreviousAmount / (float)TotalAmount;
      var clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(gameplayRecord.ClanAssetId);
      // The unlock type selects a string-table entry. Its "<clan>" and "<unlock_count>"
      // placeholders are then filled in from the clan asset and the item's unlock count.
      var unlockServiceConditionText = MonoBehaviourSingleton<StringTable>.Instance.GetText(GetStringKeyForUnlockType(loadoutItem.LoadoutItemData.UnlockType));
      unlockServiceConditionText = unlockServiceConditionText.Replace("<clan>", clanAsset.LocalizedName);
      unlockServiceConditionText = unlockServiceConditionText.Replace("<unlock_count>", loadoutItem.LoadoutItemData.UnlockCount.ToString());
      UnlockProgressInstructionLabel.text = unlockServiceConditionText;
    }

    public GoTweenChain PreparePresentationTweens()
    {
      var tweenChain = new GoTweenChain();
      tweenChain.autoRemoveOnComplete = true;
      // scale in new unlock popup
      tweenChain.append(new GoTween(Panel.transform, ScaleTweenConfig.Duration,
          new GoTweenConfig().addTweenProperty(new ScaleTweenProperty(Vector3.one))
          .setEaseType(ScaleTweenConfig.EaseType)));
      // For example, 5/5 gives 1.0. TotalAmount must already be set by
      // ConfigurePanelWithLoadoutItem.
      var newSliderValue = (float)CurrentAmount / (float)TotalAmount;
      
      // If progress did not visibly change, the delay, the slider tween and the unlock animation
      // are all skipped, and only the scale-in and label fade run.
      if (!Mathf.Approximately(newSliderValue, UnlockProgressSlider.value))
      {
      	// need delay to look better
        tweenChain.appendDelay(DelayBeforeSliderUpdate);
        tweenChain.append(new GoTween(UnlockProgressSlider, SliderTweenConfig.Duration,
            new GoTweenConfig().addTweenProperty(new FloatTweenProperty("value", newSliderValue))
                .setEaseType(SliderTweenConfig.EaseType).onBegin(_StartSliderAudio).onComplete(_EndSliderAudio)));
		
        // hide lock icon if unlocked
        if (_includeUnlockAnimation)
        {
          // The unlock step sits inside the slider branch, so it runs only after the slider has
          // moved. The unlock message fires when the shrink begins, and the particles play when it
          // completes.
          tweenChain.append(new GoTween(LockedIconSprite.transform, ScaleTweenConfig.Duration, 
            new GoTweenConfig().addTweenProperty(new ScaleTweenProperty(Vector3.one * 0.001f))
              .setEaseType(ScaleTweenConfig.EaseType).onBegin(_HandleItemUnlocked), (tween) =>
              	{
                OnUnlockedAfterSlider();
              }));
        }
      }
      
      // always show count label at end of tween
      tweenChain.append(new GoTween(ProgressLabel, ScaleTweenConfig.Duration,
          new GoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", 1.0f))
          .setEaseType(ScaleTweenConfig.EaseType)));
      
      // The chain is returned unstarted. The caller must play it, and it removes itself when it
      // finishes.
      return tweenChain;
    }

    private void _HandleItemUnlocked(AbstractGoTween obj)
    {
      if (_amulet)
      {
        Message.AmuletUnlocked.Send();
      }
      else
      {
        Message.SignetUnlocked.Send();
      }
    }

    private void _EndSliderAudio(AbstractGoTween obj)
    {
      Message.ProgressBarAnimFinished.Send();
    }

    private void _StartSliderAudio(AbstractGoTween obj)
    {
      Message.ProgressBarAnimStarted.Send();
    }

    private void OnUnlockedAfterSlider()
    {
      // Plays every configured unlock particle controller once the lock icon has shrunk.
      for (int i = 0; i < UnlockParticleControllers.Length; i++)
      {
        UnlockParticleControllers[i].Play();
      }
    }

    /// <summary>
    /// Turns an unlock type into a string-table key. Any type not listed returns null.
    /// </summary>
    private string GetStringKeyForUnlockType(LoadoutItemUnlockType unlockType)
    {
      switch (unlockType) {
        case LoadoutItemUnlockType.GamesCompletedWithClan:
          return "VICTORY_SCREEN_GAMESCOMPLETEDWITHCLAN";
        case LoadoutItemUnlockType.WinsWithClan:
          return "VICTORY_SCREEN_WINSWITHCLAN";
        case LoadoutItemUnlockType.WinsWithCombat:
          return "VICTORY_SCREEN_WINSWITHCOMBAT";
        case LoadoutItemUnlockType.WinsWithPrestige:
          return "VICTORY_SCREEN_WINSWITHPRESTIGE";
        case LoadoutItemUnlockType.WinsWithRot:
          return "VICTORY_SCREEN_WINSWITHROT";
        case LoadoutItemUnlockType.WinsWithSpiritStones:
          return "VICTORY_SCREEN_WINSWITHSPIRITSTONES";
        case LoadoutItemUnlockType.UniqueHeroGamesCompleted:
          return "VICTORY_SCREEN_UNIQUEHEROGAMESCOMPLETED";
        case LoadoutItemUnlockType.GamesCompleted:
          return "VICTORY_SCREEN_GAMESCOMPLETED";
        default:
          return null;
      }
    }

  }
}

/*
 * Shows a start-of-turn scroll naming the hero whose turn begins, then hides it after
 * showDuration. Awake subscribes ShowScroll to the player start-turn message. ShowScroll fills the
 * label, broadcasts OnShow and schedules HideScroll, which broadcasts OnHide. OnHideScrollComplete
 * is called from Unity and sends ScrollHidden.
 */
namespace RaldeRa.ArmelloUnity
{
    using UnityEngine;
    using RaldeRa.Common;
    using RaldeRa.UnityCommon;

	public class StartTurnScrollController : MonoBehaviour
	{
		public UILabel startTurnLabel;
		public float showDuration = 1.0f;
		public FMODAudioEvent ShowAudio;
		public FMODAudioEvent HideAudio;

		MessageRegister _messageRegister = null;

		void Awake()
		{
			Log.Assert(startTurnLabel != null, "Please set the UILabel in the start turn scroll.");
			_messageRegister = new MessageRegister();
			_messageRegister.Add<ArmelloEngine.Player.Message.StartTurn, ArmelloEngine.Player, ArmelloEngine.SimpleTransaction>(
				ShowScroll);
		}

		void OnDestroy()
		{
			_messageRegister.Clear();
		}

		void ShowScroll(ArmelloEngine.Player player, ArmelloEngine.SimpleTransaction trans)
		{
            ShowAudio.PlayOneShot();
            var heroAssetCore = GameDatabaseManager.Instance.GetHeroAsset(player.Hero.AssetId);
            string heroName = heroAssetCore.LocalizedName;
			// Only the <hero> placeholder in the template is replaced with the localized hero
			// name.
			startTurnLabel.text = StringTable.Strings.UI_START_TURN_MESSAGE.Replace("<hero>", heroName);
			BroadcastMessage("OnShow");
			StartTurnScrollController.Message.ScrollShown.Send(LogTag.UI);
			// Invoke finds HideScroll by its name, so renaming that method would leave the scroll
			// shown; showDuration is in seconds.
			Invoke("HideScroll", showDuration);
		}

		void HideScroll()
		{
            HideAudio.PlayOneShot();
            BroadcastMessage("OnHide");
		}

		// can be called from Unity
		public void OnHideScrollComplete()
		{
			Message.ScrollHidden.Send(LogTag.UI);
		}

		public class Message
		{
			public class ScrollShown : IMessage<ScrollShown>
			{
			}

			public class ScrollHidden : IMessage<ScrollHidden>
			{
			}
		}
	}
}

/*
 * Base component tying a scene object to one game player and its HeroController, storing only the
 * player's id and resolving the Player from Game.Instance on each access. Init sets the id, the
 * object name and the hero controller. When a ConvertPlayerToAI message carries this id, an
 * AIPlayerController initialised with the same player and hero replaces this component on the same
 * GameObject.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public abstract class PlayerController : MonoBehaviour
    {
        //========================================
        // fields

        protected MessageRegister _messageRegister;

        private PlayerId _playerId;

        //========================================
        // properties

        public Player Player
        {
            get { return Game.Instance.GetPlayer(_playerId); }
            set { _playerId = (value != null) ? value.Info.Id : PlayerId.Invalid; }
        }

        public HeroController HeroController { get; private set; }

        //========================================

        protected void Awake()
        {
            _messageRegister = new MessageRegister();

            _messageRegister.Add(new IMessage<PlayerManager.Message.ConvertPlayerToAI, PlayerId>.Callback(OnConvertPlayerToAI));
        }

        //----------------------------------------
        
        protected void OnDestroy()
        {
            _messageRegister.Clear();
        }

        //========================================

        public void Init(Player player, HeroController heroController)
        {
            Player = player;
            Log.Trace(LogTag.Player, "Init Player {0}", player.Info.Name);
            name = StringTable.Strings.UI_PLAYER + StringTable.Strings.SENTENCE_COLON + " " + player.Info.Name;
            HeroController = heroController;
        }

        //========================================
        // private events

        private void OnConvertPlayerToAI(PlayerId playerId)
        {
            if (playerId == _playerId)
            {
                AIPlayerController controller = gameObject.AddComponent<AIPlayerController>();
                // Init runs before Destroy so the replacement gets the player and hero while this
                // component can still supply them. Only this component is destroyed, not the
                // GameObject.
                controller.Init(Player, HeroController);
                Destroy(this);
            }
        }
    }
}

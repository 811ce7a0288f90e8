namespace RaldeRa
{
  namespace ArmelloUnity
  {
    using UnityEngine;

    using ArmelloEngine;
    using Common;
    using Serialization;
    using UnityCommon;

    [RequireComponent(typeof(UILabel))]
    class HeroToolTipURLController : ToolTipURLController
    {
      public override string URLPrefix { get { return "herotooltip://"; } }
      private UILabel _label;
      private bool _isOver;
      public CreatureController CreatureController { get; private set; }

      /// <summary>
      /// Clicks are blocked only when the hovered hero is invisible to the local player; with
      /// nothing hovered this is false.
      /// </summary>
      public bool IsOnClickBlocked
      {
        get
        {
          if (CreatureController != null)
          {
            Creature creature = CreatureController.Creature;
            return !creature.IsVisibleToLocalPlayer();
          }
          return false;
        }
      }

      void Awake()
      {
        base.Awake();
        _label = GetComponent<UILabel>();
      }

      void Update()
      {
        bool isOver = false;
        CreatureController = null;

        if (UICamera.hoveredObject == gameObject)
        {
          string url = _label.GetUrlAtPosition(UICamera.lastHit.point);
          if (!string.IsNullOrEmpty(url)) 
          {
            url = url.Trim(new char[] { '\"' });
            string urlPrefix = URLPrefix;
            if (url.StartsWith(urlPrefix))
            {
              // The text after the prefix is the hero's asset id, which is looked up among hero
              // controllers only.
              string assetId = url.Remove(0, urlPrefix.Length);
              GameDatabaseAssetId gameDatabaseAssetId = new GameDatabaseAssetId(assetId);
              CreatureController = CreatureControllerManager.Instance.FindControllerByAssetId<HeroController>(gameDatabaseAssetId);

              isOver = CreatureController != null;
            }
          }
        }

        if (isOver != _isOver)
        {
          if (isOver)
          {
            Show();
          }
          else
          {
            Hide();
          }
          _isOver = isOver;
        }
      }

      public override void Hide()
      {
        base.Hide();
        // Resetting _isOver makes the next hover count as a change, so Show fires again.
        _isOver = false;
        CreatureController = null;
      }

      void OnClick()
      {
        if (!IsOnClickBlocked && CreatureController != null)
        {
          CameraManager.Instance.MapCameraController.FollowCreature(CreatureController.Creature);
        }
      }
    }
  }
}

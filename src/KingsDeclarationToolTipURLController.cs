namespace RaldeRa
{
  namespace ArmelloUnity
  {
    using UnityEngine;

    using Serialization;
    using UnityCommon;

    /// <summary>
    /// Tooltip for king's declaration links ("kingsdec://" and the declaration's asset id): the
    /// declaration's name and its message.
    /// </summary>
    [RequireComponent(typeof(UILabel))]
    public class KingsDeclarationToolTipURLController : ToolTipURLController
    {
      public override string URLPrefix { get { return "kingsdec://"; } }

      protected override bool SetupFromURL(string argument)
      {
        KingsDeclarationAsset asset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetKingsDeclarationAsset(new GameDatabaseAssetId(argument));
        if (asset == null)
        {
          return false;
        }

        HeadingText = asset.KingsDeclarationData.ActionTextId;
        BodyText = asset.KingsDeclarationData.DeclarationMessageId;
        return true;
      }
    }
  }
}

/*
 * Once the base class accepts showing, copies the controller's heading text into the heading
 * label, and its body text into the body label when one is present.
 */
namespace RaldeRa
{
  namespace ArmelloUnity
  {
    public class GenericToolTip : ToolTip
    {
      public UILabel HeadingLabel;
      public UILabel BodyLabel;

      public override bool Show(ToolTipController controller) 
      {
        if(!base.Show(controller)) 
        {
          return false;
        }

        HeadingLabel.text = controller.HeadingText;
        if(BodyLabel != null) 
        {
          BodyLabel.text = controller.BodyText;
        }
        return true;
      }
    }
  }
}

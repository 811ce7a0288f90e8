/*
 * Extends UIForwardEvents to also pass drag-start and drag-end messages on to target, each behind
 * its own flag. Targets without a receiver are ignored.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
  
    public class UIForwardEventsExt : UIForwardEvents 
    {
        public bool onDragStart = false;
        public bool onDragEnd = false;
       
        void OnDragStart()
        {
            if(onDragStart && target != null)
                target.SendMessage("OnDragStart", SendMessageOptions.DontRequireReceiver);
        }
        
        void OnDragEnd()
        {
            if(onDragEnd && target != null)
                target.SendMessage("OnDragEnd", SendMessageOptions.DontRequireReceiver);
        }
    }
}

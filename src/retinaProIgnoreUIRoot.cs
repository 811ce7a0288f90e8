/*
 * Component whose only content is an ignoreUIRoot flag, which defaults to true.
 */
using UnityEngine;


public class retinaProIgnoreUIRoot:MonoBehaviour{

    public bool ignoreUIRoot = true;
}

/*
 * Unity asset that stores the device and atlas lists, along with a constant atlas resource
 * subfolder.
 */
using System.Collections.Generic;
using UnityEngine;



public class retinaProData : ScriptableObject
{   
    	public const string atlasResourceFolder = "Atlases/";
	
        public List<retinaProDevice> deviceList;
    	public List<retinaProAtlas> atlasList;
}

/*
 * Database asset that holds an artist's name and signature texture name, and shows the name as its
 * display name.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class ArtistAsset : UnityCommon.GameDatabaseAsset
    {
        public string Name = string.Empty;
        public string SignatureTextureName = string.Empty;

        public override string AssetDisplayName { get { return Name; } }
    }
}

/*
 * Backs a network player with a Photon player object. Identity, ordering, local and master flags
 * come straight from that object. Custom properties are read from and written to the Photon
 * player's custom property table, one key per update. The declared Type passed down by the base
 * class is not used here.
 */
using System;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    public class NetworkPlayerPhoton : NetworkPlayer
    {
        public NetworkPlayerPhoton(PhotonPlayer p)
        {
            PhotonPlayer = p;
        }

        #region Properties
        public override string Name
        {
            get { return PhotonPlayer.name; }
        }

        public override NetworkPlayerId Id
        {
            // Photon's numeric player ID serves as both the Id and the SortOrder, so players sort
            // by ID.
            get { return (NetworkPlayerId)PhotonPlayer.ID; }
        }

        public override bool IsLocal
        {
            get { return PhotonPlayer.isLocal; }
        }

        public override bool IsMaster
        {
            get { return PhotonPlayer.isMasterClient; }
        }

        public override int SortOrder
        {
            get { return PhotonPlayer.ID; }
        }

        public PhotonPlayer PhotonPlayer { get; private set; }
        #endregion

        protected override void ClearProperty(string key)
        {
            // Clearing writes a null value for the key through the same single-key update path.
            SetPropertyObject(key, null, null);
        }

        protected override void SetPropertyObject(string key, object value, Type type)
        {
            // Each call sends a one-entry Hashtable, so only this key changes on the Photon
            // player.
            var table = new ExitGames.Client.Photon.Hashtable();
            table[key] = value;
            PhotonPlayer.SetCustomProperties(table);
        }

        protected override object GetPropertyObject(string key, Type type)
        {
            object value;
            // A key missing from the custom property table returns null, which the base getters
            // turn into their default.
            if (PhotonPlayer.customProperties.TryGetValue(key, out value))
                return value;
            return null;
        }
    }
}

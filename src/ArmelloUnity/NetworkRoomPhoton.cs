/*
 * Backs a network room with a Photon room. Size, open and visible flags map directly onto that
 * room, and custom properties use the room's custom property table. Keys are written one per
 * update, and the declared type is ignored.
 */
using System;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    public class NetworkRoomPhoton : NetworkRoom
    {
        public NetworkRoomPhoton(Room photonRoom)
        {
            PhotonRoom = photonRoom;
        }

        #region Properties
        public override string Id
        {
            // The Photon room name serves as both Id and Name.
            get { return PhotonRoom.name; }
        }

        public override string Name
        {
            get { return PhotonRoom.name; }
            // The setter discards the value, so assigning Name has no effect on a Photon room.
            set { }
        }

        public override int MaxPlayers
        {
            get { return PhotonRoom.maxPlayers; }
            set { PhotonRoom.maxPlayers = value; }
        }

        public override int NumPlayers
        {
            get { return PhotonRoom.playerCount; }
        }

        public override bool IsOpen
        {
            get { return PhotonRoom.open; }
            set { PhotonRoom.open = value; }
        }

        public override bool IsVisible
        {
            get { return PhotonRoom.visible; }
            set { PhotonRoom.visible = value; }
        }

        public Room PhotonRoom { get; private set; }
        #endregion

        #region properties
        public override bool HasProperty(string key)
        {
            // Presence is decided by the key existing in the table, regardless of its value.
            return PhotonRoom.customProperties.ContainsKey(key);
        }

        public override object GetPropertyObject(string key, Type type)
        {
            object value;
            if (PhotonRoom.customProperties.TryGetValue(key, out value))
                return value;
            return null;
        }

        public override void SetPropertyObject(string key, object value, Type type)
        {
            // Sends a single-entry Hashtable so that only this key is updated.
            var table = new ExitGames.Client.Photon.Hashtable();
            table[key] = value;
            PhotonRoom.SetCustomProperties(table);
        }
        #endregion
    }
}

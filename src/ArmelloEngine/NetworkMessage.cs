/*
 * Nests two IMessage types for game events; the to-authority form lists one more PlayerId than the
 * as-authority form.
 */
using RaldeRa.Common;
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
    public class NetworkMessage
    {
        public class GameEventAsAuthority : IMessage<GameEventAsAuthority, PlayerId, int, int, object[]>
        {
        }

        public class GameEventToAuthority : IMessage<GameEventToAuthority, PlayerId, PlayerId, int, int, object[]>
        {
        }
    }
}

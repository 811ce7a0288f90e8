/*
 * Creates a room named "Code_" followed by four random digits, using the base class's shared
 * create coroutine. If creation fails because the name already exists, the running coroutines are
 * stopped and a fresh random name is tried. Any other failure disconnects with a create-failed
 * message.
 */
using System;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class CreatePrivateRoomState : CreateRoomState
    {
        public CreatePrivateRoomState() { }

        public override void StateEnter()
        {
            base.StateEnter();

            string roomName = GetRandomRoomNameWithCode();
            StartCoroutine(CreateRoomCoroutine(roomName));
        }

        public override void StateExit()
        {
            base.StateExit();
        }

        protected override void OnCreateRoomFailed(NetworkErrorCode error)
        {
            if (error == NetworkErrorCode.RoomNameAlreadyExists)
            {
                // Stopping all coroutines ends the failed attempt's primary and secondary
                // coroutines before the retry starts new ones.
                StopAllCoroutines();

                string roomName = GetRandomRoomNameWithCode();
                StartCoroutine(CreateRoomCoroutine(roomName));
            }
            else
            {
                DisconnectWithError(UnityCommon.StringTable.Strings.MP_MSG_ROOM_CREATE_FAILED);
            }
        }

        public static string GetRandomDigitString(int len)
        {
            string s = string.Empty;
            // Each character is Random.Range(0, 10). With int arguments the upper bound is
            // excluded, so each digit is 0 to 9. Leading zeros are kept, so len 4 can yield
            // "0371".
            for (int j = 0; j < len; j++)
            {
                s += UnityEngine.Random.Range(0, 10).ToString();
            }

            return s;
        }

        public static string GetRandomRoomNameWithCode()
        {
            return "Code_" + GetRandomDigitString(4);
        }
    }
}

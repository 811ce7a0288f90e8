using System;
using System.Text;

namespace RaldeRa.Common
{
	/// <summary>
	/// A message id with its parameters, kept apart from the message so that it can be sent over
	/// the network and dispatched on arrival. The id is only meaningful inside one client (see
	/// Message.CalculateTypeId).
	/// </summary>
	[Serializable]
	public class MessageData
	{
		public int TypeId;
		public object[] Params;

		public MessageData(int typeId, params object[] parameters)
		{
			TypeId = typeId;
			Params = parameters ?? new object[0];
		}

		/// <summary>
		/// The registered message of this id, or null for id 0.
		/// </summary>
		public Message MessageType
		{
			get { return Message.GetMessage(TypeId); }
		}

		/// <summary>
		/// Id 0 stands for a message with no content (see Message.GetMessage).
		/// </summary>
		public bool IsValid
		{
			get { return TypeId != 0; }
		}

		/// <summary>
		/// Sends the message with the stored parameters to its listeners on this client.
		/// </summary>
		public void Dispatch()
		{
			MessageType.Dispatch(Params, LogTag.Network);
		}

		/// <summary>
		/// Writes the parameters as "(a, b)"; null and empty arrays both give "()".
		/// </summary>
		public static void AppendParams(StringBuilder sb, object[] paramObjects)
		{
			if (paramObjects == null || paramObjects.Length == 0)
			{
				sb.Append("()");
				return;
			}

			sb.Append("(");
			for (int i = 0; i < paramObjects.Length; ++i)
			{
				sb.AppendFormat("{0}{1}", paramObjects[i], (i < (paramObjects.Length - 1)) ? ", " : ")");
			}
		}
	}
}

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// A Dictionary that the game's serializers keep: Json.NET writes it as a list of key/value
	/// pairs, since its keys (ids, positions) don't read back from property names, and it
	/// survives the binary formatter used for network messages.
	/// </summary>
	[Serializable, Newtonsoft.Json.JsonArray]
	public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>
	{
		public SerializableDictionary()
		{
		}

		public SerializableDictionary(IDictionary<TKey, TValue> dictionary) : base(dictionary)
		{
		}

		protected SerializableDictionary(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}

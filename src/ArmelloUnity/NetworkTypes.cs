/*
 * Bridges game objects to the Photon network in two forms: Register assigns byte codes to two
 * message types and builds a surrogate selector, and Photon then calls the binary serialize and
 * deserialize pair for those types. Deserializing goes through MessageTypeBinder, which throws for
 * any type outside an allowed set. The two surrogates write Vector3 and Quaternion as named
 * floats. A separate string pair converts single values to and from text: plain text for strings,
 * integers, player ids and booleans, and JSON for every other type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using ExitGames.Client.Photon;
using Newtonsoft.Json;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public static class NetworkTypes
	{
		/// Surrogate serializers/deserializers for Unity specific types
		private static SurrogateSelector 	_surrogateSelector;
		
		
		////////////////////////////////////////////////////////////////////
		/// Donate types to be serialised with Photon
		/// The surrogate selector manages specialised Unity type serialization
		public static void Register()
		{
			// The byte code identifies the type in Photon's stream, so every peer must register
			// the same code for the same type before messages are exchanged.
			PhotonPeer.RegisterType(typeof(DLCItems),					(byte) 0x42, SerializeCustomObject, DeserializeCustomObject);				// 66,1			
			PhotonPeer.RegisterType(typeof(NetworkMessageData),			(byte) 0x41, SerializeCustomObject, DeserializeCustomObject);				// 65,1
			
			/// Surrogate selectors
			_surrogateSelector	= new SurrogateSelector();
			// The selector field stays null until Register runs, so before that the serializer and
			// deserializer apply no surrogate to Vector3 or Quaternion.
			_surrogateSelector.AddSurrogate( typeof(UnityEngine.Vector3), new StreamingContext(StreamingContextStates.All), new Vector3SerializationSurrogate() );
			_surrogateSelector.AddSurrogate( typeof(UnityEngine.Quaternion), new StreamingContext(StreamingContextStates.All), new QuaternionSerializationSurrogate() );
		}

		////////////////////////////////////////////////////////////////////		
		/// Custom object serializer. Uses Binary serialization
		/// Should be faster than JSON, but BinarySerializer adds much more data than JSON...
		public static byte[] SerializeCustomObject(object customObject)
		{
			IFormatter	formatter			= new BinaryFormatter();
			formatter.SurrogateSelector		= _surrogateSelector;
			MemoryStream 		memStrm		= new MemoryStream();
			
			formatter.Serialize( memStrm, customObject );
			// MemoryStream.ToArray still returns the written bytes after Close, so closing first
			// loses nothing.
			memStrm.Close();
			
			return memStrm.ToArray();
		}
		
		/// Custom object deserializer.
		public static object DeserializeCustomObject(byte[] serializedCustomObject)
		{
			return DeserializeCustomObject( serializedCustomObject, serializedCustomObject.Length );
		}
		
		/// Custom object deserializer with data length (used by Photon)
		/// The data comes from peers, so only the types messages carry are bound
		public static object DeserializeCustomObject(byte[] serializedCustomObject, int length)
		{
			IFormatter	formatter			= new BinaryFormatter();
			formatter.SurrogateSelector		= _surrogateSelector;
			// The binder is set only on the reading side, so only incoming data is limited to
			// allowed types; a disallowed type makes Deserialize throw SerializationException.
			formatter.Binder				= new MessageTypeBinder();
			// Only the first length bytes are read, so any trailing bytes in a larger buffer are
			// ignored.
			MemoryStream 		memStrm		= new MemoryStream( serializedCustomObject, 0, length );
			
			object 				result = formatter.Deserialize( memStrm );
			memStrm.Close();
			
			return result;
		}
	
		public static object DeserializeCustomObjectFromString(string dataString, Type type)
		{
			try
			{
				// The string check comes before the empty check, so an empty input stays an empty
				// string for string targets while every other type gets null.
				if(type == typeof(string))
					return dataString;
				
				if(String.IsNullOrEmpty(dataString))
					return null;
				
				if(type == typeof(Int32))
					return Int32.Parse(dataString);
				
				// A player id is parsed as a UInt64 and returned boxed as that value, so "42"
				// becomes 42UL.
				if(type == typeof(NetworkPlayerId))
					return UInt64.Parse(dataString);
				
				// Any nonzero integer means true: "2" gives true and "0" gives false, while "true"
				// throws FormatException, which is logged and yields null.
				if(type == typeof(Boolean))
					return Int32.Parse(dataString) == 0 ? false : true;
				
				return JsonConvert.DeserializeObject( dataString, type );
			}
			catch(FormatException e)
			{
				// Only format errors are caught; an OverflowException from a number too large for
				// its type, or an error from the JSON call, reaches the caller.
				Log.Error(e);
				Log.Error("DeserializeCustomObjectFromString {0},{1}", dataString, type);
				return null;
			}
		}
		
		public static string SerializeCustomObjectToString(object value, Type type)
		{
			// Null becomes an empty string, which DeserializeCustomObjectFromString turns back
			// into null for every type except string.
			if(value == null)
				return String.Empty;
			
			if(type == typeof(string))
				return (string)value;
			
			if(type == typeof(Int32))
				return value.ToString();

			if(type == typeof(NetworkPlayerId))
				return value.ToString();
			
			// Booleans are written as 1 or 0 to match the integer parse on the reading side.
			if(type == typeof(Boolean))
				return ((Boolean)value ? 1 : 0).ToString();
			
			return JsonConvert.SerializeObject( value );
		}
	}

	////////////////////////////////////////////////////////////////
	/// Custom marshalling for network messages
	/// 
	////////////////////////////////////////////////////////////////
	
	/// Binds the game's own types, the Unity types with surrogates, and system values and
	/// collections of allowed types; throws for any other type
	internal			sealed class		MessageTypeBinder
										: 	SerializationBinder
	{
		public override Type BindToType(string assemblyName, string typeName)
		{
			// Rebuilds the assembly-qualified name; a type that cannot be resolved is treated as
			// disallowed.
			Type type = Type.GetType(typeName + ", " + assemblyName);
			if (type == null || !IsAllowed(type))
				throw new SerializationException("Type not allowed in a network message: " + typeName);
			return type;
		}
		
		private static bool IsAllowed(Type type)
		{
			// Arrays are judged by their element type, so Vector3[] passes and object[] fails.
			if (type.IsArray)
				return IsAllowed(type.GetElementType());
			// Every generic argument must pass before the definition is checked: List<Vector3>
			// passes, while Dictionary<string, Type> fails on Type.
			if (type.IsGenericType && !Array.TrueForAll(type.GetGenericArguments(), IsAllowed))
				return false;
			Type t = type.IsGenericType ? type.GetGenericTypeDefinition() : type;
			// The last clause admits the equality comparers that Dictionary and HashSet write
			// along with their contents, such as GenericEqualityComparer`1.
			return t.Assembly == typeof(NetworkTypes).Assembly || t == typeof(UnityEngine.Vector3) || t == typeof(UnityEngine.Quaternion)
				|| t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(TimeSpan) || t == typeof(Guid)
				|| t == typeof(List<>) || t == typeof(Dictionary<,>) || t == typeof(KeyValuePair<,>) || t == typeof(HashSet<>) || t == typeof(Nullable<>)
				|| (t.Namespace == "System.Collections.Generic" && t.Name.EndsWith("EqualityComparer`1"));
		}
	}
	
	////////////////////////////////////////////////////////////////
	/// Vector3 serialization surrogate
	internal			sealed class		Vector3SerializationSurrogate
										: 	ISerializationSurrogate  
	{
		// Method called to serialize a Vector3 object.
		public void GetObjectData(Object obj, SerializationInfo info, StreamingContext context)
		{
			UnityEngine.Vector3 v3		= (UnityEngine.Vector3)obj;
			info.AddValue("x", v3.x);
			info.AddValue("y", v3.y);
			info.AddValue("z", v3.z);
		}
		
		// Method called to deserialize a Vector3 object.
		public Object SetObjectData(Object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
		{
			// Vector3 is a struct, so the unboxed copy is filled in, and the returned box carries
			// the result rather than the original obj.
			UnityEngine.Vector3 v3		= (UnityEngine.Vector3)obj;
			v3.x 						= (float)info.GetValue("x", typeof(float));
			v3.y 						= (float)info.GetValue("y", typeof(float));
			v3.z 						= (float)info.GetValue("z", typeof(float));
			obj 						= v3;
			return obj;
		}
	}
	
	////////////////////////////////////////////////////////////////
	/// Quaternion serialization surrogate
	internal			sealed class		QuaternionSerializationSurrogate
										: 	ISerializationSurrogate  
	{
		// Method called to serialize a Quaternion object.
		public void GetObjectData(Object obj, SerializationInfo info, StreamingContext context)
		{
			UnityEngine.Quaternion v4		= (UnityEngine.Quaternion)obj;
			// These names must match the ones SetObjectData reads back.
			info.AddValue("w", v4.w);
			info.AddValue("x", v4.x);
			info.AddValue("y", v4.y);
			info.AddValue("z", v4.z);
		}
		
		// Method called to deserialize a Quaternion object.
		public Object SetObjectData(Object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
		{
			// As with Vector3, the filled copy is returned because the unboxed struct is a
			// separate value.
			UnityEngine.Quaternion v4	= (UnityEngine.Quaternion)obj;
			v4.w 						= (float)info.GetValue("w", typeof(float));
			v4.x 						= (float)info.GetValue("x", typeof(float));
			v4.y 						= (float)info.GetValue("y", typeof(float));
			v4.z 						= (float)info.GetValue("z", typeof(float));
			obj 						= v4;
			return obj;
		}
	}
}

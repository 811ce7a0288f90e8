/*
 * Configures a Json.NET contract resolver and declares an opt-in header of five serialized fields.
 */
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace RaldeRa.ArmelloEngine {

	class SaveGameContractResolver : DefaultContractResolver {
	    protected override IList<JsonProperty> CreateProperties(System.Type type, MemberSerialization memberSerialization) {
	   	    var props = new List<JsonProperty>(base.CreateProperties(type, memberSerialization));
	        // Drops every property that Json.NET cannot set, so read-only members are neither
	        // written out nor expected when a save is read back.
	        props.RemoveAll(p => !p.Writable);
	        return props;
	    }

		public SaveGameContractResolver() {
			// Includes private and protected instance members alongside public ones when contracts
			// are built.
			DefaultMembersSearchFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
		}
	}

	[JsonObject(MemberSerialization.OptIn)]
	public class SaveGameHeader {
		[JsonProperty]
		public int       Version;
		[JsonProperty]
		public System.DateTime    DateTime;
		[JsonProperty]
		public int       HeaderSize;
		[JsonProperty]
		public int       EngineSize;
		[JsonProperty]
		public int       UnitySize;
	}
}

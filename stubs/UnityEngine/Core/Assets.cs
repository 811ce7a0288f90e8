// Stand-in for the engine's asset storage behind Resources: reads the JSON data files under EngineHost.Player.ResourcesRoot.
// A file with "$type" is an asset of that type, one with "components"/"children" is a prefab, anything else a TextAsset.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using UnityEngine;

namespace EngineHost
{
    internal static class Assets
    {
        static Dictionary<string, List<string>> index;          // lower-case path without extension -> files
        static readonly Dictionary<string, UnityEngine.Object> loaded = new Dictionary<string, UnityEngine.Object>();
        static readonly Dictionary<string, UnityEngine.Object> placeholders = new Dictionary<string, UnityEngine.Object>();
        static JsonSerializer serializer;
        internal static GameObject prefabRoot;                   // prefab being filled, for "$path" references

        internal static void Clear()
        {
            index = null;
            loaded.Clear();
            placeholders.Clear();
        }

        static string Key(string path)
        {
            return (path ?? "").Replace('\\', '/').Trim().Trim('/').ToLowerInvariant();
        }

        static Dictionary<string, List<string>> Index()
        {
            if (index != null) return index;
            index = new Dictionary<string, List<string>>();
            string root = Player.ResourcesRoot;
            if (!Directory.Exists(root)) return index;
            List<string> files = new List<string>(Directory.GetFiles(root, "*", SearchOption.AllDirectories));
            files.Sort(StringComparer.Ordinal);
            foreach (string file in files)
            {
                if (file.EndsWith(".meta", StringComparison.OrdinalIgnoreCase)) continue;
                string relative = file.Substring(root.Length).Replace('\\', '/').Trim('/');
                string ext = Path.GetExtension(relative);
                string key = Key(relative.Substring(0, relative.Length - ext.Length));
                List<string> list;
                if (!index.TryGetValue(key, out list)) index[key] = list = new List<string>();
                if (ext.Equals(".json", StringComparison.OrdinalIgnoreCase)) list.Insert(0, file);
                else list.Add(file);
            }
            return index;
        }

        internal static UnityEngine.Object Load(string path, Type type)
        {
            string key = Key(path);
            List<string> files;
            if (!Index().TryGetValue(key, out files))
                return key.StartsWith("placeholder/") ? Placeholder(key, Path.GetFileName(path.Trim().TrimEnd('/', '\\')), type) : null;
            for (int i = 0; i < files.Count; i++)
            {
                UnityEngine.Object asset = LoadFile(key + "#" + i, files[i]);
                UnityEngine.Object converted = Convert(asset, type);
                if ((object)converted != null) return converted;
            }
            return null;
        }

        internal static List<UnityEngine.Object> LoadAll(string path, Type type)
        {
            string key = Key(path);
            List<UnityEngine.Object> result = new List<UnityEngine.Object>();
            List<string> keys = new List<string>();
            foreach (string k in Index().Keys)
                if (key.Length == 0 || k == key || k.StartsWith(key + "/")) keys.Add(k);
            keys.Sort(StringComparer.Ordinal);
            foreach (string k in keys)
            {
                List<string> files = index[k];
                for (int i = 0; i < files.Count; i++)
                {
                    UnityEngine.Object converted = Convert(LoadFile(k + "#" + i, files[i]), type);
                    if ((object)converted != null) result.Add(converted);
                }
            }
            return result;
        }

        static UnityEngine.Object Convert(UnityEngine.Object asset, Type type)
        {
            if ((object)asset == null) return null;
            if (type == null || type.IsInstanceOfType(asset)) return asset;
            GameObject go = asset as GameObject;
            if ((object)go != null && typeof(Component).IsAssignableFrom(type)) return go.GetComponentOfType(type);
            return null;
        }

        static UnityEngine.Object Placeholder(string key, string name, Type type)
        {
            if (type == null || type == typeof(UnityEngine.Object)) type = typeof(TextAsset);
            if (type.IsAbstract)
            {
                Type concrete = null;
                foreach (Type t in type.Assembly.GetTypes())
                    if (!t.IsAbstract && type.IsAssignableFrom(t) && (concrete == null || string.CompareOrdinal(t.Name, concrete.Name) < 0)) concrete = t;
                if (concrete == null) return null;
                type = concrete;
            }
            string cacheKey = key + "|" + type.FullName;
            UnityEngine.Object blank;
            if (placeholders.TryGetValue(cacheKey, out blank) && !blank.destroyed) return blank;
            Player.buildingDepth++;
            try
            {
                if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
                {
                    GameObject go = new GameObject(name);
                    blank = type == typeof(GameObject) ? go : (type == typeof(Transform) ? go.transform : go.AddComponent(type));
                    placeholders[cacheKey] = go;
                    return blank;
                }
                blank = (UnityEngine.Object)Reflect.Construct(type);
            }
            finally
            {
                Player.buildingDepth--;
            }
            blank.name = name;
            placeholders[cacheKey] = blank;
            return blank;
        }

        static UnityEngine.Object LoadFile(string cacheKey, string file)
        {
            UnityEngine.Object asset;
            if (loaded.TryGetValue(cacheKey, out asset) && !asset.destroyed) return asset;
            string name = Path.GetFileNameWithoutExtension(file);
            string text = File.ReadAllText(file);
            JObject data = null;
            if (Path.GetExtension(file).Equals(".json", StringComparison.OrdinalIgnoreCase))
            {
                try { data = JToken.Parse(text) as JObject; }
                catch (JsonException e) { Console.Error.WriteLine("Resources: " + file + ": " + e.Message); }
            }
            // Unity imports every .json file in Resources as a TextAsset. In this stub, only JSON
            // that lacks "$type", "components" and "children", or that fails to parse, stays one;
            // the rest become assets or prefabs.
            if (data != null && data["$type"] != null)
                return LoadAsset(cacheKey, file, name, data);
            if (data != null && (data["components"] != null || data["children"] != null))
                return LoadPrefab(cacheKey, file, name, data);
            TextAsset textAsset = new TextAsset { content = text, name = name };
            loaded[cacheKey] = textAsset;
            return textAsset;
        }

        static UnityEngine.Object LoadAsset(string cacheKey, string file, string name, JObject data)
        {
            Type type = Reflect.FindType((string)data["$type"]);
            if (type == null || !typeof(UnityEngine.Object).IsAssignableFrom(type) || typeof(Component).IsAssignableFrom(type) || type == typeof(GameObject))
            {
                Console.Error.WriteLine("Resources: " + file + ": unknown asset type " + data["$type"]);
                return null;
            }
            UnityEngine.Object asset = (UnityEngine.Object)Reflect.Construct(type);
            asset.name = (string)data["name"] ?? name;
            loaded[cacheKey] = asset;
            GameObject outer = prefabRoot;
            prefabRoot = null;
            try { Fill(asset, data, file); }
            finally { prefabRoot = outer; }
            if (asset is ScriptableObject)
            {
                Player.Call(asset, "Awake");
                Player.Call(asset, "OnEnable");
            }
            return asset;
        }

        static GameObject LoadPrefab(string cacheKey, string file, string name, JObject data)
        {
            List<KeyValuePair<object, JObject>> fills = new List<KeyValuePair<object, JObject>>();
            GameObject root;
            GameObject outer = prefabRoot;
            Player.buildingDepth++;
            try
            {
                root = BuildObject(data, null, name, fills, file);
                loaded[cacheKey] = root;
                prefabRoot = root;
                foreach (KeyValuePair<object, JObject> f in fills) Fill(f.Key, f.Value, file);
            }
            finally
            {
                Player.buildingDepth--;
                prefabRoot = outer;
            }
            return root;
        }

        static GameObject BuildObject(JObject data, Transform parent, string defaultName, List<KeyValuePair<object, JObject>> fills, string file)
        {
            GameObject go = new GameObject((string)data["name"] ?? defaultName);
            if (data["active"] != null) go.SetActiveFlag((bool)data["active"]);
            if (data["layer"] != null) go.layer = (int)data["layer"];
            if (data["tag"] != null) go.tag = (string)data["tag"];
            if ((object)parent != null)
            {
                go.transform.parentTransform = parent;
                parent.children.Add(go.transform);
            }
            HashSet<Component> claimed = new HashSet<Component>();
            if (data["components"] is JArray components)
                foreach (JObject c in components.Children<JObject>())
                {
                    Type type = Reflect.FindType((string)c["$type"]);
                    if (type == null || !typeof(Component).IsAssignableFrom(type))
                    {
                        Console.Error.WriteLine("Resources: " + file + ": unknown component type " + c["$type"]);
                        continue;
                    }
                    Component component = null;
                    foreach (Component existing in go.components)
                        if (existing.GetType() == type && !claimed.Contains(existing)) { component = existing; break; }
                    if ((object)component == null) component = go.AddComponent(type);
                    claimed.Add(component);
                    fills.Add(new KeyValuePair<object, JObject>(component, c));
                }
            if (data["children"] is JArray children)
                foreach (JObject child in children.Children<JObject>())
                    BuildObject(child, go.transform, "GameObject", fills, file);
            return go;
        }

        // Sets the serialized fields named in the data (also under a former name); engine holders also take settable properties.
        static void Fill(object target, JObject data, string file)
        {
            Type type = target.GetType();
            Dictionary<string, FieldInfo> fields = new Dictionary<string, FieldInfo>();
            foreach (FieldInfo f in Reflect.SerializedFields(type))
            {
                fields[f.Name] = f;
                foreach (string former in Reflect.FormerNames(f))
                    if (!fields.ContainsKey(former)) fields[former] = f;
            }
            if (target is Behaviour behaviour && data["enabled"] != null) behaviour.SetEnabledFlag((bool)data["enabled"]);
            foreach (JProperty p in data.Properties())
            {
                if (p.Name.StartsWith("$") || p.Name == "name" || (p.Name == "enabled" && target is Behaviour)) continue;
                FieldInfo field;
                if (fields.TryGetValue(p.Name, out field))
                {
                    field.SetValue(target, p.Value.ToObject(field.FieldType, Serializer()));
                    continue;
                }
                PropertyInfo property = Reflect.IsEngineType(type) ? type.GetProperty(p.Name, BindingFlags.Instance | BindingFlags.Public) : null;
                if (property != null && property.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    property.SetValue(target, p.Value.ToObject(property.PropertyType, Serializer()), null);
                    continue;
                }
                // Unity drops serialized data for a field that no longer exists without a message.
                // In this stub, each such name is reported on standard error and skipped, and the
                // remaining properties are still applied.
                Console.Error.WriteLine("Resources: " + file + ": " + type.FullName + " has no serialized field '" + p.Name + "'");
            }
            if (target is ISerializationCallbackReceiver receiver) receiver.OnAfterDeserialize();
        }

        static JsonSerializer Serializer()
        {
            if (serializer != null) return serializer;
            serializer = new JsonSerializer { ContractResolver = new EngineContractResolver(), ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor };
            serializer.Converters.Add(new ObjectReferenceConverter());
            return serializer;
        }

        // Nested serializable classes and structs are filled field by field, as the engine serializes them.
        sealed class EngineContractResolver : DefaultContractResolver
        {
            protected override JsonContract CreateContract(Type objectType)
            {
                if (!Reflect.IsFieldwiseType(objectType)) return base.CreateContract(objectType);
                JsonObjectContract contract = CreateObjectContract(objectType);
                contract.DefaultCreatorNonPublic = false;
                contract.DefaultCreator = () => Reflect.Construct(objectType);
                contract.OverrideCreator = null;
                contract.CreatorParameters.Clear();
                if (typeof(ISerializationCallbackReceiver).IsAssignableFrom(objectType))
                    contract.OnDeserializedCallbacks.Add((o, context) => ((ISerializationCallbackReceiver)o).OnAfterDeserialize());
                return contract;
            }

            protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
            {
                if (!Reflect.IsFieldwiseType(type)) return base.CreateProperties(type, memberSerialization);
                List<JsonProperty> properties = new List<JsonProperty>();
                HashSet<string> names = new HashSet<string>();
                foreach (FieldInfo f in Reflect.SerializedFields(type))
                {
                    Add(properties, names, f, f.Name);
                    foreach (string former in Reflect.FormerNames(f)) Add(properties, names, f, former);
                }
                if (Reflect.IsEngineType(type))
                    foreach (PropertyInfo p in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
                        if (p.CanWrite && p.GetIndexParameters().Length == 0 && !names.Contains(p.Name))
                            Add(properties, names, p, p.Name);
                return properties;
            }

            void Add(List<JsonProperty> properties, HashSet<string> names, MemberInfo member, string name)
            {
                if (!names.Add(name)) return;
                JsonProperty property = CreateProperty(member, MemberSerialization.Fields);
                property.PropertyName = name;
                property.Readable = true;
                property.Writable = true;
                property.Ignored = false;
                properties.Add(property);
            }
        }

        // An engine object in data: a Resources path string, or {"$path": "A/B", "$component": "Type"} inside the prefab.
        sealed class ObjectReferenceConverter : JsonConverter
        {
            public override bool CanConvert(Type objectType) { return typeof(UnityEngine.Object).IsAssignableFrom(objectType); }

            public override bool CanWrite { get { return false; } }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) { throw new NotSupportedException(); }

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                JToken token = JToken.Load(reader);
                if (token.Type == JTokenType.Null) return null;
                if (token.Type == JTokenType.String)
                {
                    string path = (string)token;
                    UnityEngine.Object asset = Load(path, objectType);
                    if ((object)asset == null) Console.Error.WriteLine("Resources: no " + objectType.Name + " at '" + path + "'");
                    return asset;
                }
                JObject reference = token as JObject;
                if (reference == null || reference["$path"] == null || (object)prefabRoot == null)
                    throw new JsonSerializationException("Expected a Resources path or a {\"$path\"} reference for " + objectType.Name);
                Transform target = prefabRoot.transform.Find((string)reference["$path"]);
                if ((object)target == null) return null;
                string componentName = (string)reference["$component"];
                if (componentName != null)
                {
                    foreach (Component c in target.owner.components)
                        if (c.GetType().FullName == componentName || c.GetType().Name == componentName) return c;
                    return null;
                }
                if (objectType == typeof(GameObject) || objectType == typeof(UnityEngine.Object)) return target.owner;
                return target.owner.GetComponentOfType(objectType);
            }
        }
    }
}

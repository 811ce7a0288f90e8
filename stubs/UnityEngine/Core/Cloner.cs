// Stand-in for the engine's Object.Instantiate: copies an object (a GameObject with its whole hierarchy),
// its serialized fields deep-copied and references inside the copied hierarchy pointed at the copies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace EngineHost
{
    internal static class Cloner
    {
        sealed class ByReference : IEqualityComparer<object>
        {
            internal static readonly ByReference Instance = new ByReference();
            public new bool Equals(object a, object b) { return ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return RuntimeHelpers.GetHashCode(o); }
        }

        internal static UnityEngine.Object Clone(UnityEngine.Object original, Vector3? position, Quaternion? rotation)
        {
            if ((object)original == null || original.destroyed)
                throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject go = original as GameObject;
            Component component = original as Component;
            if ((object)go == null && (object)component != null) go = component.gameObject;
            if ((object)go == null)
            {
                Dictionary<object, object> empty = new Dictionary<object, object>(ByReference.Instance);
                UnityEngine.Object copy = (UnityEngine.Object)Reflect.Construct(original.GetType());
                CopyFields(original, copy, empty);
                copy.name = original.name + "(Clone)";
                if (copy is ScriptableObject)
                {
                    Player.Call(copy, "Awake");
                    Player.Call(copy, "OnEnable");
                }
                return copy;
            }

            Dictionary<object, object> map = new Dictionary<object, object>(ByReference.Instance);
            List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
            GameObject root;
            Player.buildingDepth++;
            try
            {
                root = CopyTree(go, null, map, pairs);
                foreach (KeyValuePair<Component, Component> p in pairs) CopyFields(p.Key, p.Value, map);
            }
            finally
            {
                Player.buildingDepth--;
            }
            root.name = go.name + "(Clone)";
            Transform t = root.transform;
            t.localPosition = position ?? go.transform.position;
            t.localRotation = rotation ?? go.transform.rotation;
            t.localScale = go.transform.lossyScale;
            Player.GoLive(root);
            return (object)component != null ? (UnityEngine.Object)map[component] : root;
        }

        static GameObject CopyTree(GameObject source, Transform parent, Dictionary<object, object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            GameObject copy = new GameObject(source.name);
            copy.layer = source.layer;
            copy.tag = source.tag;
            copy.SetActiveFlag(source.activeSelf);
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            copy.transform.localScale = source.transform.localScale;
            if ((object)parent != null)
            {
                copy.transform.parentTransform = parent;
                parent.children.Add(copy.transform);
            }
            foreach (Component c in source.components)
            {
                if (c.destroyed || c is Transform) continue;
                Component nc = copy.CreateComponent(c.GetType());
                copy.components.Add(nc);
                map[c] = nc;
                pairs.Add(new KeyValuePair<Component, Component>(c, nc));
            }
            foreach (Transform child in source.transform.children)
                if (!child.destroyed) CopyTree(child.owner, copy.transform, map, pairs);
            return copy;
        }

        // Copies the serialized fields of one object onto another of the same type.
        internal static void CopyFields(object source, object target, Dictionary<object, object> map)
        {
            if (source is ISerializationCallbackReceiver before) before.OnBeforeSerialize();
            if (source is Behaviour sb) ((Behaviour)target).SetEnabledFlag(sb.enabled);
            foreach (FieldInfo f in Reflect.SerializedFields(source.GetType()))
            {
                bool ok;
                object value = Copy(f.GetValue(source), map, 0, out ok);
                if (ok) f.SetValue(target, value);
            }
            if (target is ISerializationCallbackReceiver after) after.OnAfterDeserialize();
        }

        static object Copy(object value, Dictionary<object, object> map, int depth, out bool ok)
        {
            ok = true;
            // A null value stays null in the copy, even for a field of a serializable class type,
            // which Unity's serializer would fill with a new instance.
            if (value == null) return null;
            if (value is UnityEngine.Object o)
            {
                object mapped;
                return map.TryGetValue(o, out mapped) ? mapped : o;
            }
            Type t = value.GetType();
            if (t.IsPrimitive || t.IsEnum || value is string || value is decimal) return value;
            if (depth > 10) { ok = false; return null; }
            if (t.IsArray)
            {
                Array source = (Array)value;
                if (source.Rank != 1) { ok = false; return null; }
                Array copy = Array.CreateInstance(t.GetElementType(), source.Length);
                for (int i = 0; i < source.Length; i++)
                {
                    bool itemOk;
                    object item = Copy(source.GetValue(i), map, depth + 1, out itemOk);
                    if (itemOk) copy.SetValue(item, i);
                }
                return copy;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList source = (IList)value;
                IList copy = (IList)Activator.CreateInstance(t, source.Count);
                foreach (object element in source)
                {
                    bool itemOk;
                    object item = Copy(element, map, depth + 1, out itemOk);
                    copy.Add(itemOk ? item : null);
                }
                return copy;
            }
            if (!Reflect.IsSerializableType(t)) { ok = false; return null; }
            if (t.IsValueType && Reflect.IsEngineType(t)) return value;
            object result = Reflect.Construct(t);
            CopyFields(value, result, map);
            return result;
        }
    }
}

// Stand-in for the engine's script reflection: message lookup by name, required components, serialized fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using UnityEngine;
using UnityEngine.Serialization;

namespace EngineHost
{
    internal static class Reflect
    {
        const BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        static readonly Dictionary<Type, Dictionary<string, MethodInfo[]>> methods = new Dictionary<Type, Dictionary<string, MethodInfo[]>>();
        static readonly Dictionary<Type, FieldInfo[]> serializedFields = new Dictionary<Type, FieldInfo[]>();
        static readonly Dictionary<Type, PropertyInfo> isDoneProperties = new Dictionary<Type, PropertyInfo>();
        static readonly Assembly engineAssembly = typeof(UnityEngine.Object).Assembly;

        // Methods named `name` found first walking from the type to its bases: [0] = no parameter, [1] = one parameter.
        static MethodInfo[] Methods(Type type, string name)
        {
            Dictionary<string, MethodInfo[]> byName;
            if (!methods.TryGetValue(type, out byName)) methods[type] = byName = new Dictionary<string, MethodInfo[]>();
            MethodInfo[] found;
            if (byName.TryGetValue(name, out found)) return found;
            found = new MethodInfo[2];
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(Instance))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition) continue;
                    int count = m.GetParameters().Length;
                    if (count < 2 && found[count] == null) found[count] = m;
                }
            byName[name] = found;
            return found;
        }

        // Calls target.name() or target.name(value); logs what the method throws. False if no such method.
        internal static bool CallMessage(object target, string name, object value)
        {
            return CallMessage(target, name, value, true);
        }

        // Engine messages (Awake, Update...) and Invoke only call the parameterless method.
        internal static bool CallParameterless(object target, string name)
        {
            return CallMessage(target, name, null, false);
        }

        static bool CallMessage(object target, string name, object value, bool allowParameter)
        {
            MethodInfo[] found = Methods(target.GetType(), name);
            MethodInfo m = null;
            object[] args = null;
            if (allowParameter && found[1] != null)
            {
                Type p = found[1].GetParameters()[0].ParameterType;
                if (value == null ? (found[0] == null) : p.IsInstanceOfType(value))
                {
                    m = found[1];
                    args = new[] { value == null && p.IsValueType ? Activator.CreateInstance(p) : value };
                }
            }
            if (m == null && found[0] != null) m = found[0];
            if (m == null) return false;
            try
            {
                m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e, target as UnityEngine.Object);
            }
            return true;
        }

        internal static IEnumerator CallForEnumerator(object target, string name, object value)
        {
            MethodInfo[] found = Methods(target.GetType(), name);
            MethodInfo m = value != null && found[1] != null ? found[1] : found[0] ?? found[1];
            if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType)) return null;
            object[] args = m.GetParameters().Length == 0 ? null : new[] { value };
            try
            {
                return (IEnumerator)m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e, target as UnityEngine.Object);
                return null;
            }
        }

        internal static IEnumerable<Type> RequiredComponents(Type type)
        {
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (r.m_Type0 != null) yield return r.m_Type0;
                if (r.m_Type1 != null) yield return r.m_Type1;
                if (r.m_Type2 != null) yield return r.m_Type2;
            }
        }

        // Yielded objects other than the engine's own instructions (e.g. WWW) are waited on through isDone.
        internal static bool HasIsDone(object o) { return IsDoneProperty(o.GetType()) != null; }

        /// <summary>
        /// Any yielded object with a public bool isDone property is polled here until that property
        /// turns true, whereas Unity waits only on its own operation types and treats any other
        /// yielded object as a one-frame wait.
        /// </summary>
        internal static bool IsDone(object o)
        {
            PropertyInfo p = IsDoneProperty(o.GetType());
            return p == null || (bool)p.GetValue(o, null);
        }

        static PropertyInfo IsDoneProperty(Type t)
        {
            PropertyInfo p;
            if (!isDoneProperties.TryGetValue(t, out p))
            {
                p = t.GetProperty("isDone", BindingFlags.Instance | BindingFlags.Public);
                if (p != null && p.PropertyType != typeof(bool)) p = null;
                isDoneProperties[t] = p;
            }
            return p;
        }

        // Creates an instance running its constructor (field initialisers included).
        internal static object Construct(Type type)
        {
            if (type.IsValueType) return Activator.CreateInstance(type);
            ConstructorInfo parameterless = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (parameterless != null)
            {
                try { return parameterless.Invoke(null); }
                catch (TargetInvocationException e) { throw e.InnerException ?? e; }
            }
            List<ConstructorInfo> others = new List<ConstructorInfo>(type.GetConstructors());
            others.Sort((a, b) => a.GetParameters().Length.CompareTo(b.GetParameters().Length));
            foreach (ConstructorInfo ctor in others)
            {
                ParameterInfo[] ps = ctor.GetParameters();
                object[] args = new object[ps.Length];
                for (int i = 0; i < ps.Length; i++)
                    args[i] = ps[i].ParameterType.IsValueType ? Activator.CreateInstance(ps[i].ParameterType) : null;
                try { return ctor.Invoke(args); }
                catch (TargetInvocationException) { }
            }
            object o = FormatterServices.GetUninitializedObject(type);
            if (o is UnityEngine.Object)
                typeof(UnityEngine.Object).GetConstructor(Type.EmptyTypes).Invoke(o, null);
            return o;
        }

        internal static bool IsEngineType(Type t) { return t.Assembly == engineAssembly; }

        static bool IsFrameworkType(Type t)
        {
            string n = t.Assembly.GetName().Name;
            return t.Assembly == typeof(object).Assembly || n == "System" || n.StartsWith("System.") || n == "mscorlib" || n == "netstandard";
        }

        static readonly HashSet<Type> coreTypes = new HashSet<Type>
        {
            typeof(UnityEngine.Object), typeof(Component), typeof(Behaviour), typeof(MonoBehaviour),
            typeof(ScriptableObject), typeof(GameObject), typeof(Transform),
        };

        // The fields the engine serializes: public or [SerializeField], not static/readonly/[NonSerialized],
        // of a type it can serialize. Engine types (holders) keep all their own instance fields.
        internal static FieldInfo[] SerializedFields(Type type)
        {
            FieldInfo[] result;
            if (serializedFields.TryGetValue(type, out result)) return result;
            List<FieldInfo> list = new List<FieldInfo>();
            List<Type> chain = new List<Type>();
            for (Type t = type; t != null && t != typeof(object) && !coreTypes.Contains(t); t = t.BaseType) chain.Add(t);
            chain.Reverse();
            foreach (Type t in chain)
                foreach (FieldInfo f in t.GetFields(Instance))
                {
                    if (f.IsStatic || f.IsLiteral || f.IsNotSerialized) continue;
                    if (IsEngineType(t))
                    {
                        if (!typeof(Delegate).IsAssignableFrom(f.FieldType)) list.Add(f);
                        continue;
                    }
                    if (f.IsInitOnly) continue;
                    if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) continue;
                    if (!IsSerializableType(f.FieldType)) continue;
                    list.Add(f);
                }
            result = list.ToArray();
            serializedFields[type] = result;
            return result;
        }

        internal static IEnumerable<string> FormerNames(FieldInfo f)
        {
            foreach (FormerlySerializedAsAttribute a in f.GetCustomAttributes(typeof(FormerlySerializedAsAttribute), false))
                yield return a.oldName;
        }

        internal static bool IsSerializableType(Type t)
        {
            // Decimal is counted as serializable here, unlike Unity, whose serializer does not
            // store decimal fields.
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal)) return true;
            if (typeof(UnityEngine.Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && IsElementType(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsElementType(t.GetGenericArguments()[0]);
            if (typeof(Delegate).IsAssignableFrom(t) || t.IsInterface || t.IsAbstract || t.IsPointer) return false;
            if (IsEngineType(t)) return true;
            if (IsFrameworkType(t)) return false;
            return t.IsSerializable;
        }

        static bool IsElementType(Type t)
        {
            if (t.IsArray || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))) return false;
            return IsSerializableType(t);
        }

        // Custom serializable class or struct whose fields are serialized one by one.
        internal static bool IsFieldwiseType(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t.IsArray) return false;
            if (typeof(UnityEngine.Object).IsAssignableFrom(t) || typeof(Delegate).IsAssignableFrom(t)) return false;
            if (t.IsInterface || t.IsAbstract || IsFrameworkType(t)) return false;
            return true;
        }

        static readonly Dictionary<string, Type> typesByName = new Dictionary<string, Type>();

        // A type by full name (or, failing that, by short name) from any loaded assembly.
        static bool referencesLoaded;

        // A type named in data may live in an assembly that nothing has touched yet (a library's).
        static void LoadReferencedAssemblies()
        {
            if (referencesLoaded) return;
            referencesLoaded = true;
            var seen = new HashSet<string>();
            var pending = new Queue<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
            while (pending.Count > 0)
                foreach (AssemblyName reference in pending.Dequeue().GetReferencedAssemblies())
                    if (seen.Add(reference.FullName))
                        try { pending.Enqueue(Assembly.Load(reference)); } catch (Exception) { }
        }

        internal static Type FindType(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            Type found;
            if (typesByName.TryGetValue(name, out found)) return found;
            LoadReferencedAssemblies();
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (Assembly a in assemblies)
            {
                found = a.GetType(name, false);
                if (found != null) break;
            }
            if (found == null)
                foreach (Assembly a in assemblies)
                {
                    string assemblyName = a.GetName().Name;
                    if (assemblyName == "mscorlib" || assemblyName == "System" || assemblyName.StartsWith("System.")) continue;
                    Type[] types;
                    try { types = a.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { types = e.Types; }
                    foreach (Type t in types)
                        if (t != null && t.Name == name && typeof(UnityEngine.Object).IsAssignableFrom(t)) { found = t; break; }
                    if (found != null) break;
                }
            if (found != null) typesByName[name] = found;
            return found;
        }
    }
}

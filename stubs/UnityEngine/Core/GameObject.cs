// Stand-in for the engine's UnityEngine.GameObject: a named node holding components, active or not.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool isAsset;      // prefab template loaded from data: never runs
        internal bool keepOnLoad;   // DontDestroyOnLoad
        bool activeFlag = true;
        Transform ownTransform;
        string tagName = "Untagged";

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            // An object created while buildingDepth is above zero is a template that is never
            // registered or run, while in Unity every new GameObject joins the active scene.
            isAsset = EngineHost.Player.buildingDepth > 0;
            ownTransform = (Transform)CreateComponent(typeof(Transform));
            components.Add(ownTransform);
            if (!isAsset) EngineHost.Player.Register(this);
        }

        public Transform transform { get { return ownTransform; } }

        public GameObject gameObject { get { return this; } }

        /// <summary>
        /// Any int is kept here, while Unity accepts only layers 0 to 31 and logs an error
        /// otherwise.
        /// </summary>
        public int layer { get; set; }

        public string tag
        {
            get { return tagName; }
            // Any string is accepted here, while Unity throws for a tag that is not defined in the
            // project's tag list.
            set { tagName = value ?? "Untagged"; }
        }

        public bool activeSelf { get { return activeFlag; } }

        internal void SetActiveFlag(bool value) { activeFlag = value; }

        public bool activeInHierarchy
        {
            get { return !isAsset && !destroyed && ActiveInChain; }
        }

        // Active itself and all its parents (also for a prefab template, for the component searches).
        bool ActiveInChain
        {
            get
            {
                for (Transform t = ownTransform; (object)t != null; t = t.parentTransform)
                    if (!t.owner.activeFlag) return false;
                return true;
            }
        }

        public void SetActive(bool value)
        {
            if (activeFlag == value) return;
            bool wasActive = activeInHierarchy;
            activeFlag = value;
            EngineHost.Player.ActiveChanged(this, wasActive);
        }

        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            string trimmed = name.TrimStart('/');
            foreach (GameObject go in EngineHost.Player.SceneObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (name.IndexOf('/') < 0)
                {
                    if (go.name == name) return go;
                }
                else if ((object)go.transform.parentTransform == null)
                {
                    int slash = trimmed.IndexOf('/');
                    string first = slash < 0 ? trimmed : trimmed.Substring(0, slash);
                    if (go.name != first) continue;
                    if (slash < 0) return go;
                    Transform found = go.transform.Find(trimmed.Substring(slash + 1));
                    if ((object)found != null && found.gameObject.activeInHierarchy) return found.gameObject;
                }
            }
            return null;
        }

        // --- components ---

        internal Component CreateComponent(Type type)
        {
            GameObject previous = EngineHost.Player.pendingOwner;
            EngineHost.Player.pendingOwner = this;
            try
            {
                Component c = (Component)Activator.CreateInstance(type, true);
                c.owner = this;
                return c;
            }
            finally
            {
                EngineHost.Player.pendingOwner = previous;
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            foreach (Type required in EngineHost.Reflect.RequiredComponents(componentType))
                if (GetComponentOfType(required) == null) AddComponent(required);
            Component c = CreateComponent(componentType);
            components.Add(c);
            EngineHost.Player.ComponentAdded(c);
            return c;
        }

        internal Component GetComponentOfType(Type type)
        {
            foreach (Component c in components)
                if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (!c.destroyed && c is T t) return t;
            return default(T);
        }

        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            CollectOwn(list);
            return list.ToArray();
        }

        void CollectOwn<T>(List<T> list)
        {
            foreach (Component c in components)
                if (!c.destroyed && c is T t) list.Add(t);
        }

        public T GetComponentInChildren<T>()
        {
            if (ActiveInChain)
            {
                T own = GetComponent<T>();
                if (own != null) return own;
            }
            foreach (Transform child in ownTransform.children)
            {
                T found = child.owner.GetComponentInChildren<T>();
                if (found != null) return found;
            }
            return default(T);
        }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> list = new List<T>();
            CollectInChildren(list, includeInactive);
            return list.ToArray();
        }

        void CollectInChildren<T>(List<T> list, bool includeInactive)
        {
            if (includeInactive || ActiveInChain) CollectOwn(list);
            foreach (Transform child in ownTransform.children)
                child.owner.CollectInChildren(list, includeInactive);
        }

        public T GetComponentInParent<T>()
        {
            for (Transform t = ownTransform; (object)t != null; t = t.parentTransform)
            {
                if (!t.owner.ActiveInChain) continue;
                T found = t.owner.GetComponent<T>();
                if (found != null) return found;
            }
            return default(T);
        }

        public T[] GetComponentsInParent<T>(bool includeInactive)
        {
            List<T> list = new List<T>();
            for (Transform t = ownTransform; (object)t != null; t = t.parentTransform)
                if (includeInactive || t.owner.ActiveInChain) t.owner.CollectOwn(list);
            return list.ToArray();
        }

        // --- messages ---

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = EngineHost.Player.Deliver(this, methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!", this);
        }

        public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, object parameter) { BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, SendMessageOptions options) { BroadcastMessage(methodName, null, options); }

        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            bool received = Broadcast(methodName, parameter);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("BroadcastMessage " + methodName + " has no receiver!", this);
        }

        bool Broadcast(string methodName, object parameter)
        {
            bool received = EngineHost.Player.Deliver(this, methodName, parameter);
            foreach (Transform child in ownTransform.children.ToArray())
                if (!child.destroyed && child.owner.Broadcast(methodName, parameter)) received = true;
            return received;
        }
    }
}

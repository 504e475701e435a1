// Stands in for Unity: Object, GameObject, Component, Behaviour, MonoBehaviour and Transform, with
// only the members the scripts and the host call. Written from the scripts' calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool yok_edildi;

        public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.yok_edildi; }

        public static bool operator ==(Object a, Object b)
        {
            bool a_yok = ReferenceEquals(a, null) || a.yok_edildi;
            bool b_yok = ReferenceEquals(b, null) || b.yok_edildi;
            if (a_yok || b_yok) return a_yok && b_yok;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return o is Object b ? this == b : false; }
        public override int GetHashCode() { return base.GetHashCode(); }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject kaynak = original as GameObject ?? ((Component)original).gameObject;
            GameObject kopya = Motor.kopyala(kaynak);
            kopya.transform.position = position;
            kopya.transform.rotation = rotation;
            Motor.uyandir(kopya);
            if (original is Component c) return kopya.GetComponent(c.GetType());
            return kopya;
        }

        public static void Destroy(Object obj, float t = 0)
        {
            if (obj) Motor.yok_et(obj, t);
        }
    }

    public sealed class GameObject : Object
    {
        public string tag = "Untagged";
        internal List<Component> bilesenler = new List<Component>();
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Motor.kaydet(this);
        }

        public GameObject gameObject { get { return this; } }

        /// <summary>
        /// A MonoBehaviour added here gets no Awake from this call; it waits for Motor.uyandir,
        /// which sahne_bitir and Instantiate run. Unity calls Awake inside AddComponent on an
        /// active object.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.gameObject = this;
            bilesenler.Add(c);
            if (c is Transform t && transform == null) transform = t;
            return c;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component c in bilesenler) if (c is T t && !c.yok_edildi) return t;
            return null;
        }

        internal Component GetComponent(Type tip)
        {
            foreach (Component c in bilesenler) if (tip.IsInstanceOfType(c) && !c.yok_edildi) return c;
            return null;
        }

        /// <summary>
        /// A tag that no object carries, or that was never defined, gives null in this stub, unlike
        /// Unity, which throws for an undefined tag.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject g in Motor.nesneler) if (!g.yok_edildi && g.tag == tag) return g;
            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// A plain field here, so changing it sends no OnEnable or OnDisable, unlike Unity's
        /// enabled property.
        /// </summary>
        public bool enabled = true;
    }

    /// <summary>The engine sends its messages (Awake, Start, Update ...) to these by name.</summary>
    public class MonoBehaviour : Behaviour
    {
        internal bool uyandi;
        internal bool basladi;

        static readonly Dictionary<Type, Dictionary<string, MethodInfo>> mesajlar = new Dictionary<Type, Dictionary<string, MethodInfo>>();

        internal void mesaj(string ad, object arg = null)
        {
            Type tip = GetType();
            if (!mesajlar.TryGetValue(tip, out var tablo))
            {
                tablo = new Dictionary<string, MethodInfo>();
                for (Type t = tip; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (!tablo.ContainsKey(m.Name) && m.GetParameters().Length <= 1) tablo[m.Name] = m;
                mesajlar[tip] = tablo;
            }
            if (!tablo.TryGetValue(ad, out MethodInfo yontem)) return;
            try
            {
                yontem.Invoke(this, yontem.GetParameters().Length == 1 ? new[] { arg } : null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }
    }

    public class Transform : Component
    {
        Vector3 yerel_konum;
        Quaternion yerel_donus = Quaternion.identity;
        Transform ust;
        /// <summary>The children, which Instantiate clones along.</summary>
        internal readonly List<Transform> cocuklar = new List<Transform>();

        /// <summary>Setting it keeps the world pose; position and rotation then follow the parent's.</summary>
        public Transform parent
        {
            get { return ust; }
            set
            {
                Vector3 p = position;
                Quaternion r = rotation;
                if (ust != null) ust.cocuklar.Remove(this);
                ust = value;
                if (ust != null) ust.cocuklar.Add(this);
                position = p;
                rotation = r;
            }
        }

        public Vector3 position
        {
            get { return ust == null ? yerel_konum : ust.position + ust.rotation * yerel_konum; }
            set { yerel_konum = ust == null ? value : ust.rotation.ters() * (value - ust.position); }
        }

        public Quaternion rotation
        {
            get { return ust == null ? yerel_donus : ust.rotation * yerel_donus; }
            set { yerel_donus = ust == null ? value : ust.rotation.ters() * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
        }

        public void Translate(float x, float y, float z)
        {
            position = position + rotation * new Vector3(x, y, z);
        }

        public void Rotate(float x, float y, float z)
        {
            rotation = rotation * Quaternion.Euler(x, y, z);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }
}

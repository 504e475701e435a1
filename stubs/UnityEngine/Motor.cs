// Stands in for Unity: the engine's part of running the scripts. It keeps the scene's objects, sends
// the messages (Awake, Start, FixedUpdate, Update, OnGUI, OnTrigger*, OnDestroy), steps time and the plain physics,
// clones for Instantiate and removes what Destroy asked for. The host drives it a frame at a time.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Motor
    {
        public static readonly List<GameObject> nesneler = new List<GameObject>();
        static readonly Dictionary<Object, float> yok_edilecek = new Dictionary<Object, float>();
        static Dictionary<(Collider, Collider), bool> temaslar = new Dictionary<(Collider, Collider), bool>();
        static bool sahne_kuruluyor;
        static float sabit_birikim;
        public const float sabit_adim = 0.02f;

        internal static void kaydet(GameObject g) { nesneler.Add(g); }

        /// <summary>Takes an object out of the scene to serve as a prefab: it gets no messages, no tag
        /// lookup or trigger finds it, and Instantiate clones it into the scene.</summary>
        public static GameObject kalip(GameObject g)
        {
            nesneler.Remove(g);
            foreach (Transform t in g.transform.cocuklar) kalip(t.gameObject);
            return g;
        }

        /// <summary>Clears the scene before the host builds the next one; Awake waits for sahne_bitir.</summary>
        public static void sahne_baslat()
        {
            foreach (GameObject g in nesneler) yok_isaretle(g);
            nesneler.Clear();
            yok_edilecek.Clear();
            temaslar.Clear();
            GUI.ekran.Clear();
            GUI.tiklama = null;
            sabit_birikim = 0;
            sahne_kuruluyor = true;
        }

        /// <summary>The scene is built: every script gets its Awake, enabled or not.</summary>
        public static void sahne_bitir()
        {
            sahne_kuruluyor = false;
            foreach (GameObject g in nesneler.ToArray()) uyandir(g);
        }

        internal static void uyandir(GameObject g)
        {
            if (sahne_kuruluyor) return;
            foreach (Component c in g.bilesenler.ToArray())
                if (c is MonoBehaviour m && !m.uyandi && !m.yok_edildi)
                {
                    m.uyandi = true;
                    m.mesaj("Awake");
                }
            foreach (Transform t in g.transform.cocuklar.ToArray()) uyandir(t.gameObject);
        }

        /// <summary>One frame of dt seconds: Start for the scripts not yet started, the fixed steps with
        /// physics and triggers, Update, OnGUI, then what Destroy asked for.</summary>
        public static void kare(float dt)
        {
            baslat();
            sabit_birikim += dt;
            while (sabit_birikim >= sabit_adim - 1e-6f)
            {
                sabit_birikim -= sabit_adim;
                if (Time.timeScale <= 0) continue;
                Time.deltaTime = sabit_adim * Time.timeScale;
                gonder("FixedUpdate");
                fizik(Time.deltaTime);
                tetikleyiciler();
            }
            Time.deltaTime = dt * Time.timeScale;
            baslat();
            gonder("Update");
            GUI.ekran.Clear();
            GUI.ciziliyor = true;
            gonder("OnGUI");
            GUI.ciziliyor = false;
            GUI.tiklama = null;
            sil(Time.deltaTime);
        }

        static IEnumerable<MonoBehaviour> betikler()
        {
            foreach (GameObject g in nesneler.ToArray())
                foreach (Component c in g.bilesenler.ToArray())
                    if (c is MonoBehaviour m && !m.yok_edildi && !g.yok_edildi) yield return m;
        }

        static void baslat()
        {
            foreach (MonoBehaviour m in betikler())
                if (m.enabled && m.uyandi && !m.basladi)
                {
                    m.basladi = true;
                    m.mesaj("Start");
                }
        }

        static void gonder(string ad)
        {
            foreach (MonoBehaviour m in betikler())
                if (m.basladi && m.enabled && !m.yok_edildi && !m.gameObject.yok_edildi) m.mesaj(ad);
        }

        static void fizik(float dt)
        {
            foreach (GameObject g in nesneler.ToArray())
            {
                if (g.yok_edildi) continue;
                Rigidbody r = g.GetComponent<Rigidbody>();
                if (r != null) r.adim(dt);
                NavMeshAgent a = g.GetComponent<NavMeshAgent>();
                if (a != null && a.enabled) a.adim(dt);
            }
        }

        static bool ortusur(Collider a, Collider b)
        {
            Vector3 f = a.transform.position - b.transform.position;
            Vector3 ya = a.yari_boyut(), yb = b.yari_boyut();
            return Math.Abs(f.x) <= ya.x + yb.x && Math.Abs(f.y) <= ya.y + yb.y && Math.Abs(f.z) <= ya.z + yb.z;
        }

        static void tetikleyiciler()
        {
            List<Collider> hepsi = new List<Collider>();
            foreach (GameObject g in nesneler)
                if (!g.yok_edildi)
                    foreach (Component c in g.bilesenler)
                        if (c is Collider k && k.enabled && !k.yok_edildi) hepsi.Add(k);
            var simdi = new Dictionary<(Collider, Collider), bool>();
            for (int i = 0; i < hepsi.Count; i++)
                for (int j = i + 1; j < hepsi.Count; j++)
                {
                    Collider a = hepsi[i], b = hepsi[j];
                    if (a.gameObject == b.gameObject || !(a.isTrigger || b.isTrigger) || !ortusur(a, b)) continue;
                    simdi[(a, b)] = true;
                }
            var onceki = temaslar;
            temaslar = simdi;
            foreach (var cift in simdi.Keys)
                ilet(onceki.ContainsKey(cift) ? "OnTriggerStay" : "OnTriggerEnter", cift.Item1, cift.Item2);
            foreach (var cift in onceki.Keys)
                if (!simdi.ContainsKey(cift) && canli(cift.Item1) && canli(cift.Item2))
                    ilet("OnTriggerExit", cift.Item1, cift.Item2);
        }

        static bool canli(Collider c) { return c.enabled && !c.yok_edildi && !c.gameObject.yok_edildi; }

        /// <summary>Trigger messages reach the scripts of both objects, disabled ones too, as in Unity.</summary>
        static void ilet(string ad, Collider a, Collider b)
        {
            foreach (Component c in a.gameObject.bilesenler.ToArray())
                if (c is MonoBehaviour m && m.uyandi && !m.yok_edildi) m.mesaj(ad, b);
            foreach (Component c in b.gameObject.bilesenler.ToArray())
                if (c is MonoBehaviour m && m.uyandi && !m.yok_edildi) m.mesaj(ad, a);
        }

        /// <summary>Sends a message by name to every script of the object, as a touch control sends
        /// its OnClickDown to the object it sits on.</summary>
        public static void mesaj_gonder(GameObject g, string ad)
        {
            foreach (Component c in g.bilesenler.ToArray())
                if (c is MonoBehaviour m && !m.yok_edildi) m.mesaj(ad);
        }

        internal static void yok_et(Object obj, float t)
        {
            if (!yok_edilecek.ContainsKey(obj)) yok_edilecek[obj] = t;
        }

        static void sil(float dt)
        {
            foreach (Object o in new List<Object>(yok_edilecek.Keys))
            {
                float kalan = yok_edilecek[o] - dt;
                if (kalan > 0 && yok_edilecek[o] > 0) { yok_edilecek[o] = kalan; continue; }
                yok_edilecek.Remove(o);
                // OnDestroy reaches the awake scripts of an object Destroy removes.
                if (o is GameObject s)
                    foreach (Component c in s.bilesenler.ToArray())
                        if (c is MonoBehaviour m && m.uyandi && !m.yok_edildi) m.mesaj("OnDestroy");
                yok_isaretle(o);
                if (o is GameObject g) nesneler.Remove(g);
            }
        }

        static void yok_isaretle(Object o)
        {
            o.yok_edildi = true;
            if (o is GameObject g) foreach (Component c in g.bilesenler) c.yok_edildi = true;
        }

        /// <summary>Instantiate's clone: public and [SerializeField] fields of the scripts copied (the
        /// engine's own components whole), references into the original pointed at the clone; its
        /// children cloned along, at their place under it.</summary>
        internal static GameObject kopyala(GameObject kaynak)
        {
            GameObject kopya = new GameObject(kaynak.name + "(Clone)");
            kopya.tag = kaynak.tag;
            var harita = new Dictionary<Object, Object> { [kaynak] = kopya, [kaynak.transform] = kopya.transform };
            var ciftler = new List<(Component, Component)>();
            foreach (Component c in kaynak.bilesenler)
            {
                if (c is Transform || c.yok_edildi) continue;
                Component yeni = (Component)Activator.CreateInstance(c.GetType());
                yeni.gameObject = kopya;
                kopya.bilesenler.Add(yeni);
                harita[c] = yeni;
                ciftler.Add((c, yeni));
            }
            foreach (var (eski, yeni) in ciftler) alanlari_kopyala(eski, yeni, harita);
            foreach (Transform t in kaynak.transform.cocuklar)
            {
                Transform c = kopyala(t.gameObject).transform;
                c.gameObject.name = t.gameObject.name;
                c.position = kaynak.transform.rotation.ters() * (t.position - kaynak.transform.position);
                c.rotation = kaynak.transform.rotation.ters() * t.rotation;
                c.parent = kopya.transform;
            }
            return kopya;
        }

        static void alanlari_kopyala(Component eski, Component yeni, Dictionary<Object, Object> harita)
        {
            for (Type t = eski.GetType(); t != typeof(Component); t = t.BaseType)
            {
                if (t == typeof(MonoBehaviour)) continue;
                bool motorun = t.Assembly == typeof(Motor).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!motorun && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    if (f.IsInitOnly) continue;
                    f.SetValue(yeni, esle(f.GetValue(eski), harita));
                }
            }
        }

        static object esle(object deger, Dictionary<Object, Object> harita)
        {
            if (deger is Object o && harita.TryGetValue(o, out Object yeni)) return yeni;
            if (deger is Array dizi && typeof(Object).IsAssignableFrom(dizi.GetType().GetElementType()))
            {
                Array kopya = Array.CreateInstance(dizi.GetType().GetElementType(), dizi.Length);
                for (int i = 0; i < dizi.Length; i++) kopya.SetValue(esle(dizi.GetValue(i), harita), i);
                return kopya;
            }
            return deger;
        }
    }
}

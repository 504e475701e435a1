using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game level (scene 1, "sahne16_build_input", "sahne20_build_input"), built in code as the Unity
/// scene held it, minus the art. Its parts are built in turn by the other oyun_sahnesi_* files; what one
/// part must point at in a part built later is set in sonra, run once all are built.
/// </summary>
public static partial class oyun_sahnesi {

    /// <summary>True in "sahne20_build_input", whose round manager is lwl_kontrol3.</summary>
    public static bool lwl3;
    public static readonly List<Action> sonra = new List<Action>();

    public static void lwl_kontrol2_ile_kur(oynatici oyun) { kur(oyun, false); }
    public static void lwl_kontrol3_ile_kur(oynatici oyun) { kur(oyun, true); }

    static void kur(oynatici oyun, bool lwl_kontrol3_ile)
    {
        lwl3 = lwl_kontrol3_ile;
        sonra.Clear();
        oyuncu_kur(oyun);
        zombiler_kur(oyun);
        silahlar_kur(oyun);
        foreach (Action a in sonra) a();
    }

    /// <summary>A plain object at a point, with a tag when given.</summary>
    public static GameObject nesne(string ad, string etiket, float x, float y, float z)
    {
        GameObject g = new GameObject(ad);
        if (etiket != null) g.tag = etiket;
        g.transform.position = new Vector3(x, y, z);
        return g;
    }

    /// <summary>A UI Text, shown or hidden.</summary>
    public static GameObject yazi(string ad, string etiket, string metin, bool acik)
    {
        GameObject g = nesne(ad, etiket, 0, 0, 0);
        Text t = g.AddComponent<Text>();
        t.text = metin;
        t.enabled = acik;
        return g;
    }

    /// <summary>A UI Image, shown or hidden.</summary>
    public static GameObject resim(string ad, string etiket, bool acik)
    {
        GameObject g = nesne(ad, etiket, 0, 0, 0);
        g.AddComponent<Image>().enabled = acik;
        return g;
    }

    /// <summary>A box trigger of the given size.</summary>
    public static BoxCollider tetik(GameObject g, float sx, float sy, float sz)
    {
        BoxCollider b = g.AddComponent<BoxCollider>();
        b.isTrigger = true;
        b.size = new Vector3(sx, sy, sz);
        return b;
    }

    /// <summary>A prefab: an object kept out of the scene, for Instantiate to clone.</summary>
    public static GameObject kalip(string ad, string etiket)
    {
        return Motor.kalip(nesne(ad, etiket, 0, 0, 0));
    }

    /// <summary>The first live object of the scene with that name.</summary>
    public static GameObject bul(string ad)
    {
        foreach (GameObject g in Motor.nesneler) if (g && g.name == ad) return g;
        return null;
    }
}

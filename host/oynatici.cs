using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// An on-screen button of a scene: the Image the scripts show and hide, and the script methods the
/// scene wires to a click (bas), a pointer down (tut) and a pointer up (birak).
/// </summary>
public class buton {
    public Image resim;
    public Action bas;
    public Action tut;
    public Action birak;
}

/// <summary>
/// The Unity player's part: it builds the scene asked for, runs the frames at 60 a second, takes the
/// commands (wait, click, press, hold, release, axis, show, quit) and prints the screen.
/// </summary>
public class oynatici {

    public const float kare_suresi = 1f / 60f;
    public string sahne = "";
    public bool bitti;
    public GameObject oyuncu;
    public readonly Dictionary<string, buton> butonlar = new Dictionary<string, buton>();
    readonly StringBuilder rapor = new StringBuilder();
    int gosterilen_hata;
    readonly HashSet<string> yazilan_hatalar = new HashSet<string>();

    /// <summary>The scenes the host can build, by index or name as Application.LoadLevel asks.</summary>
    public static readonly Dictionary<string, Action<oynatici>> sahneler = new Dictionary<string, Action<oynatici>> {
        { "0", menu_sahneleri.ana_menu_kur },
        { "loading_ekran", menu_sahneleri.yukleme_ekrani_kur },
        { "1", oyun_sahnesi.lwl_kontrol2_ile_kur },
        { "sahne16_build_input", oyun_sahnesi.lwl_kontrol2_ile_kur },
        { "sahne20_build_input", oyun_sahnesi.lwl_kontrol3_ile_kur },
    };

    public string baslat()
    {
        Debug.hatalar.Clear();
        Application.cikildi = false;
        Application.istenen_sahne = null;
        Time.timeScale = 1f;
        Input.eksenler.Clear();
        sahne_yukle("0");
        kare();
        return rapor_al();
    }

    public void sahne_yukle(string ad)
    {
        if (!sahneler.ContainsKey(ad))
        {
            rapor.AppendLine("scene " + ad + " asked for: the host has no such scene");
            return;
        }
        Motor.sahne_baslat();
        butonlar.Clear();
        oyuncu = null;
        sahne = ad;
        sahneler[ad](this);
        Motor.sahne_bitir();
        rapor.AppendLine("scene " + ad + " loaded");
    }

    /// <summary>Runs frames for the given seconds; a scene asked for loads at the end of its frame.</summary>
    public void bekle(float saniye)
    {
        int kareler = Math.Max(1, (int)Math.Round(saniye / kare_suresi));
        for (int i = 0; i < kareler && !bitti; i++) kare();
    }

    void kare()
    {
        Motor.kare(kare_suresi);
        while (gosterilen_hata < Debug.hatalar.Count)
        {
            // Each exception once for the method that throws it, not again on every frame.
            Exception e = Debug.hatalar[gosterilen_hata++];
            string satir = "exception: " + e.GetType().Name + ": " + e.Message + " at " + e.TargetSite?.DeclaringType?.Name + "." + e.TargetSite?.Name;
            if (yazilan_hatalar.Add(satir)) rapor.AppendLine(satir);
        }
        if (Application.cikildi)
        {
            bitti = true;
            rapor.AppendLine("quit");
            return;
        }
        if (Application.istenen_sahne != null)
        {
            string ad = Application.istenen_sahne;
            Application.istenen_sahne = null;
            sahne_yukle(ad);
        }
    }

    string rapor_al()
    {
        string s = rapor.ToString();
        rapor.Clear();
        return s;
    }

    static float sayi(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

    /// <summary>Carries out one command line and returns what it printed.</summary>
    public string komut(string satir)
    {
        string[] p = satir.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (p.Length == 0) return "";
        switch (p[0])
        {
            case "wait":
                bekle(sayi(p[1]));
                break;
            case "click":
                GUI.tiklama = new Vector3(sayi(p[1]), sayi(p[2]), 0);
                kare();
                // One frame more, so that the screen shows what the click did.
                if (!bitti) kare();
                break;
            case "press":
            case "hold":
            case "release":
                if (!butonlar.TryGetValue(p[1], out buton b))
                {
                    rapor.AppendLine("no button " + p[1] + " in this scene");
                    break;
                }
                if (b.resim == null || (b.resim.enabled && b.resim))
                {
                    if (p[0] != "release") b.tut?.Invoke();
                    if (p[0] == "press") b.bas?.Invoke();
                    if (p[0] != "hold") b.birak?.Invoke();
                }
                kare();
                break;
            case "axis":
                Input.eksenler[string.Join(" ", p, 1, p.Length - 2)] = sayi(p[p.Length - 1]);
                break;
            case "show":
                rapor.Append(ekran());
                break;
            case "quit":
                bitti = true;
                break;
            default:
                rapor.AppendLine("unknown command: " + p[0]);
                break;
        }
        return rapor_al();
    }

    /// <summary>The screen: the GUI drawn last frame, the enabled UI Texts and Images, then what the camera
    /// would draw: each object with an enabled renderer, where it is and the clip it plays, and the
    /// terrains that are on.</summary>
    public string ekran()
    {
        StringBuilder s = new StringBuilder();
        s.AppendLine("scene: " + sahne);
        if (oyuncu) s.AppendLine("player: " + oyuncu.transform.position);
        foreach (GUI.cizim c in GUI.ekran)
            s.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0} [{1},{2} {3}x{4}] {5}", c.tur, c.alan.x, c.alan.y, c.alan.width, c.alan.height, c.metin));
        foreach (GameObject g in Motor.nesneler)
        {
            if (!g) continue;
            Text t = g.GetComponent<Text>();
            if (t != null && t.enabled) s.AppendLine("Text " + g.name + ": " + t.text);
            Image i = g.GetComponent<Image>();
            if (i != null && i.enabled) s.AppendLine(string.Format(CultureInfo.InvariantCulture, "Image {0}: {1:0.##}", g.name, i.fillAmount));
        }
        foreach (GameObject g in Motor.nesneler)
        {
            Renderer r = g ? g.GetComponent<Renderer>() : null;
            if (r == null || !r.enabled) continue;
            Animation a = g.GetComponent<Animation>();
            s.AppendLine("Mesh " + g.name + ": " + g.transform.position + (a != null && a.oynayan != null ? " " + a.oynayan : ""));
        }
        foreach (GameObject g in Motor.nesneler)
        {
            Terrain t = g ? g.GetComponent<Terrain>() : null;
            if (t != null && t.enabled) s.AppendLine("Terrain " + g.name);
        }
        return s.ToString();
    }
}

using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Scene 0 (the main menu) and "loading_ekran" (the loading screen), as the Unity scenes held them,
/// minus the art.
/// </summary>
public static class menu_sahneleri {

    public static void ana_menu_kur(oynatici oyun)
    {
        ui_basla menu = new GameObject("menu").AddComponent<ui_basla>();
        menu.yazilar = new GUIStyle();
        menu.yazilar2 = new GUIStyle();
        oyun.butonlar["start"] = new buton { bas = menu.OyunuBaslat };
    }

    public static void yukleme_ekrani_kur(oynatici oyun)
    {
        GameObject panel = new GameObject("panel_");
        panel.tag = "panel_";
        panel.AddComponent<Image>().fillAmount = 0;
        GameObject yazi = new GameObject("text__");
        yazi.tag = "text__";
        yazi.AddComponent<Text>().text = "Loading";
        ui_basla_lwl1 yukleme = new GameObject("yukleme").AddComponent<ui_basla_lwl1>();
        new GameObject("giris_slider").AddComponent<giris_slider>();
        oyun.butonlar["start"] = new buton { bas = yukleme.OyunuBaslat };
    }
}

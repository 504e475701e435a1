/*
 * Exercises the pause menu and the in-game settings panel by clicking screen coordinates through
 * the oynatici host and reading the dump from show. Pausing is checked by its effects:
 * Time.timeScale drops to 0, the player's FirstPersonController is disabled, and the timers in
 * zombi_spawn and m9_ates stop advancing. Graphics choices made in the main menu through ui_basla
 * carry into the level. The in-game panel writes sensitivity, quality level, anti-aliasing and
 * terrain detail only when it is closed. FirstPersonController.sensivity_rotate is static and
 * outlives a test, so the test that changes it sets it back at the end.
 */
using UnityEngine;
using Xunit;

/// <summary>The pause menu and the in-game settings (gui_ayarlar), run through the host's level.</summary>
public class duraklat_testleri {

    /// <summary>
    /// The controller is read fresh each time because its enabled flag is checked at several
    /// points.
    /// </summary>
    static FirstPersonController kontrol(oynatici oyun) { return oyun.oyuncu.GetComponent<FirstPersonController>(); }

    [Fact]
    public void duraklatma_menusu_zamani_durdurur_ve_cikar()
    {
        oynatici oyun = new oynatici();
        oyun.baslat();
        oyun.komut("click 120 560");
        oyun.komut("wait 0.5");

        // The click at (1274, 15) opens the pause menu; firing and waiting while paused must leave
        // both timers and the ammo count unchanged.
        oyun.komut("click 1274 15");
        string ekran = oyun.komut("show");
        Assert.Contains("Label [667,375 100x130] Game Paused", ekran);
        Assert.Contains("] RESUME", ekran);
        Assert.Contains("] EXIT", ekran);
        Assert.Equal(0f, Time.timeScale);
        Assert.False(kontrol(oyun).enabled);
        float spawn = zombi_spawn.zaman, ates = m9_ates.ateszaman;
        oyun.komut("hold fire");
        oyun.komut("wait 1");
        oyun.komut("release fire");
        Assert.Equal(spawn, zombi_spawn.zaman);
        Assert.Equal(ates, m9_ates.ateszaman);
        Assert.Contains("Text mermiui: 12/36", oyun.komut("show"));

        // The RESUME click brings back timeScale 1 and the controller, and removes the menu.
        oyun.komut("click 670 420");
        Assert.Equal(1f, Time.timeScale);
        Assert.True(kontrol(oyun).enabled);
        Assert.DoesNotContain("Game Paused", oyun.komut("show"));

        // Two clicks on the same spot toggle the menu open and then closed, leaving time running.
        oyun.komut("click 1274 15");
        oyun.komut("click 1274 15");
        Assert.Equal(1f, Time.timeScale);
        Assert.DoesNotContain("Game Paused", oyun.komut("show"));

        oyun.komut("click 1274 15");
        // EXIT asks for confirmation in place of RESUME; the click at 700 returns straight to
        // play, and the click at 590 quits the host.
        oyun.komut("click 670 460");
        ekran = oyun.komut("show");
        Assert.Contains("] Yes", ekran);
        Assert.Contains("] No", ekran);
        Assert.DoesNotContain("RESUME", ekran);
        oyun.komut("click 700 460");
        Assert.Equal(1f, Time.timeScale);
        Assert.True(kontrol(oyun).enabled);

        oyun.komut("click 1274 15");
        oyun.komut("click 670 460");
        Assert.Contains("quit", oyun.komut("click 590 460"));
        Assert.True(oyun.bitti);
    }

    [Fact]
    public void ayarlar_uygulanir_ve_geri_birakir()
    {
        oynatici oyun = new oynatici();
        oyun.baslat();
        // In the main menu's Options, the texture slider is set to 3 and a later test shows 2.5 to
        // 3.4 gives quality level 4, so the menu choice is applied on load.
        oyun.komut("click 420 560");
        oyun.komut("click 677 400");
        oyun.komut("click 712 440");
        oyun.komut("click 650 580");
        oyun.komut("click 120 560");
        Assert.Equal(4, QualitySettings.GetQualityLevel());

        oyun.komut("click 1224 15");
        string ekran = oyun.komut("show");
        foreach (string y in new[] { "Sensitivity", "Texture Quality", "Mesh Detail", "Shadow Quality", "Disable", "2x", "4x", "8x" })
            Assert.Contains("] " + y, ekran);
        // The in-game panel opens with the texture slider at 3, carried over from the menu.
        Assert.Contains("Slider [637,425 150x20] 3", ekran);
        Assert.Equal(0f, Time.timeScale);
        Assert.False(kontrol(oyun).enabled);

        // These clicks change sensitivity, texture, mesh detail and anti-aliasing, but nothing
        // applies until the close click at (560, 370).
        oyun.komut("click 702 335");
        oyun.komut("click 737 435");
        oyun.komut("click 737 385");
        oyun.komut("click 787 500");
        Assert.Contains("Slider [627,325 150x20] 0.2", oyun.komut("show"));
        oyun.komut("click 560 370");
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(0.2f, FirstPersonController.sensivity_rotate, 4);
        Assert.Equal(5, QualitySettings.GetQualityLevel());
        Assert.Equal(8, QualitySettings.antiAliasing);
        // Mesh detail leaves terrain5 on and terrain6 and terrain7 off.
        for (int i = 5; i <= 7; i++)
            Assert.Equal(i <= 5, oyun_sahnesi.bul("terrain" + i).GetComponent<Terrain>().enabled);

        float aci = oyun.oyuncu.transform.eulerAngles.y;
        oyun.komut("axis Mouse X 1");
        oyun.komut("wait 0.5");
        oyun.komut("axis Mouse X 0");
        // With Mouse X held at 1 for 0.5 s, the yaw grows by 30 times the new sensitivity: 30 ×
        // 0.2 = 6 degrees.
        Assert.Equal(aci + 30 * 0.2f, oyun.oyuncu.transform.eulerAngles.y, 2);

        oyun.komut("click 1224 15");
        // Closing by the other path restores time and the controller and keeps quality at 5.
        oyun.komut("click 650 435");
        oyun.komut("click 560 465");
        Assert.Equal(1f, Time.timeScale);
        Assert.True(kontrol(oyun).enabled);
        Assert.Equal(5, QualitySettings.GetQualityLevel());
        Assert.DoesNotContain("Sensitivity", oyun.komut("show"));
        // Resets the shared sensitivity for tests that run later.
        FirstPersonController.sensivity_rotate = 0.18f;
    }

    [Fact]
    public void ag_detayi_3_uygulanir()
    {
        oynatici oyun = new oynatici();
        oyun.baslat();
        oyun.komut("click 120 560");
        oyun.komut("click 1224 15");
        // A mesh detail of 3 gives the same terrain split: 5 on, 6 and 7 off.
        oyun.komut("click 712 385");
        oyun.komut("click 560 370");
        for (int i = 5; i <= 7; i++)
            Assert.Equal(i <= 5, oyun_sahnesi.bul("terrain" + i).GetComponent<Terrain>().enabled);
    }

    [Fact]
    public void doku_degeri_kalite_bantlari()
    {
        oynatici oyun = new oynatici();
        oyun.baslat();
        // The pairs mark the band edges: below 1 gives level 1, 1 to below 2.5 gives 3, and 2.5,
        // 3.5 and 4.5 start levels 4, 5 and 6.
        float[] degerler = { 0f, 0.99f, 1f, 2.4f, 2.5f, 3.4f, 3.5f, 4.4f, 4.5f, 6f };
        int[] seviyeler = { 1, 1, 3, 3, 4, 4, 5, 5, 6, 6 };
        for (int i = 0; i < degerler.Length; i++)
        {
            // Quality is zeroed before each load and again before the panel closes, so each assert
            // sees only the level set by that step.
            QualitySettings.SetQualityLevel(0);
            ui_basla.TexturehSliderValue = degerler[i];
            oyun.sahne_yukle("1");
            oyun.komut("wait 0.1");
            Assert.Equal(seviyeler[i], QualitySettings.GetQualityLevel());
            QualitySettings.SetQualityLevel(0);
            oyun.komut("click 1224 15");
            oyun.komut("click 560 370");
            Assert.Equal(seviyeler[i], QualitySettings.GetQualityLevel());
        }
    }

    [Fact]
    public void hicbir_denetime_degmeyen_tik_bir_sey_yapmaz()
    {
        oynatici oyun = new oynatici();
        oyun.baslat();
        oyun.komut("click 120 560");
        // A click at (1271, 15) opens nothing, so time keeps running.
        oyun.komut("click 1271 15");
        Assert.Equal(1f, Time.timeScale);

        oyun.komut("click 1224 15");
        float duyarlik = gui_ayarlar.sensivitySliderValue, doku = gui_ayarlar.TexturehSliderValue2, ag = gui_ayarlar.meshTexturehSliderValue;
        // Clicks that hit no control leave all three slider values unchanged and the panel open
        // with time stopped; the click at (1224, 15) then closes it.
        foreach (string tik in new[] { "click 700 470", "click 626 335", "click 787 435", "click 300 200" })
            oyun.komut(tik);
        Assert.Equal(0f, Time.timeScale);
        Assert.Contains("] Sensitivity", oyun.komut("show"));
        Assert.Equal(duyarlik, gui_ayarlar.sensivitySliderValue);
        Assert.Equal(doku, gui_ayarlar.TexturehSliderValue2);
        Assert.Equal(ag, gui_ayarlar.meshTexturehSliderValue);
        oyun.komut("click 1224 15");

        // The pause menu behaves the same: stray clicks keep it shown with time stopped.
        oyun.komut("click 1274 15");
        oyun.komut("click 667 410");
        oyun.komut("click 747 450");
        Assert.Equal(0f, Time.timeScale);
        Assert.Contains("Game Paused", oyun.komut("show"));
    }
}

/*
 * Runs the main menu and the loading screen through the oynatici host, reading the drawn controls
 * from show and scene requests from what komut returns. Clicks move between the Options and About
 * pages and back, write graphics choices into ui_basla's statics, and load a scene or quit. baslat
 * restarts the menu between these checks.
 */
using UnityEngine;
using Xunit;

// The engine stand-in is one shared world: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The main menu and the loading screen, run through the host as a player would.</summary>
public class menu_testleri {

    [Fact]
    public void ana_menu_sayfalari_ve_grafik_ayarlari()
    {
        oynatici oyun = new oynatici();
        oyun.baslat();
        string ekran = oyun.komut("show");
        Assert.Contains("Box [70,500 220x900] Loader Menu", ekran);
        foreach (string b in new[] { "Start Game", "Options", "About", "EXIT" }) Assert.Contains("] " + b, ekran);

        // Options, then the graphics page, where the texture slider starts at 0.6.
        oyun.komut("click 420 560");
        oyun.komut("click 677 400");
        ekran = oyun.komut("show");
        Assert.Contains("Texture Quality", ekran);
        Assert.Contains("Slider [637,425 150x40] 0.6", ekran);
        foreach (string b in new[] { "Disable", "2x", "4x", "8x" }) Assert.Contains("] " + b, ekran);

        // A click on the slider track sets it to 3; the next click picks 4x, stored as 4 in
        // ui_basla.antialazing.
        oyun.komut("click 712 440");
        Assert.Equal(3f, ui_basla.TexturehSliderValue, 2);
        oyun.komut("click 740 500");
        Assert.Equal(4, ui_basla.antialazing);
        oyun.komut("click 650 580");
        Assert.Contains("Loader Menu", oyun.komut("show"));

        oyun.komut("click 650 560");
        ekran = oyun.komut("show");
        Assert.Contains("gamestudio.example", ekran);
        Assert.Contains("BETA", ekran);
        oyun.komut("click 660 490");
        Assert.Contains("] Start Game", oyun.komut("show"));

        // The start input requests the loading scene, while the Start Game button loads scene 1
        // directly.
        Assert.Contains("scene loading_ekran", oyun.komut("press start"));
        oyun.baslat();
        Assert.Contains("scene 1", oyun.komut("click 120 560"));
        oyun.baslat();
        Assert.Contains("quit", oyun.komut("click 900 560"));
        Assert.True(oyun.bitti);
    }

    [Fact]
    public void yukleme_ekrani_cubugu_doldurup_sahne_ister()
    {
        oynatici oyun = new oynatici();
        oyun.baslat();
        oyun.komut("press start");
        // At 0.5 s into the loading screen the bar's fill is 0.3; the next scene is not yet
        // requested at 2.9 s but is by 3.6 s.
        oyun.komut("wait 0.5");
        string ekran = oyun.komut("show");
        Assert.Contains("scene: loading_ekran", ekran);
        Assert.Contains("Image panel_: 0.3", ekran);
        Assert.Contains("Box [190,62 266x150] MessageDisplayOnAbout", ekran);
        Assert.Equal(Color.black, GameObject.FindGameObjectWithTag("text__").GetComponent<UnityEngine.UI.Text>().color);
        Assert.DoesNotContain("sahne20_build_input", oyun.komut("wait 2.4"));
        Assert.Contains("scene sahne20_build_input", oyun.komut("wait 0.7"));

        oyun.baslat();
        oyun.komut("press start");
        // A second start press asks at once for a different scene, sahne16_build_input.
        Assert.Contains("scene sahne16_build_input", oyun.komut("press start"));
    }
}

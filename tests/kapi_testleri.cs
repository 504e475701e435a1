/*
 * Checks the three buyable doors through the host. The player walks to each door and its prompt
 * shows the price. A press with enough points in the static scoreui.gelen_puan spends them, hides
 * the prompt, plays the door's animation and sound once, and switches on the spawners and terrains
 * behind it. Prices are 750, 1000 and 1250, so from 3000 points the score falls to 2250, 1250 and
 * then 0. The second test calls kapiac twice per door directly to show that a door is bought only
 * once.
 */
using UnityEngine;
using Xunit;

/// <summary>The doors, run through the host as a player would, and the rules they rest on.</summary>
public class kapi_testleri {

    /// <summary>
    /// Doors switch terrains on and off, so this reads whether a named terrain is drawn.
    /// </summary>
    static bool arazi(string ad) { return oyun_sahnesi.bul(ad).GetComponent<Terrain>().enabled; }

    [Fact]
    public void kapilar_puanla_acilir()
    {
        oynatici oyun = new oynatici();
        oyun.baslat();
        oyun.komut("click 120 560");
        // Settings: texture quality 5 on its slider, then Back.
        oyun.komut("click 1234 30");
        oyun.komut("click 762 435");
        oyun.komut("click 577 465");
        GameObject kontrol = oyun_sahnesi.bul("zombi_spawn_kontrol");

        oyun.komut("axis Horizontal -1");
        oyun.komut("wait 16");
        oyun.komut("axis Horizontal 0");
        Assert.Contains("Text kapi_1_yazi: Door: 750 points", oyun.komut("show"));
        // The starting score is below 750, so this press buys nothing.
        oyun.komut("press door1");
        Assert.False(kapi_1_ac.kapi_acildi);

        // Sets 3000 points; the door takes 750 and leaves 2250.
        scoreui.gelen_puan = 3000;
        oyun.komut("press door1");
        string ekran = oyun.komut("show");
        Assert.Contains("Text scoreui: 2250", ekran);
        Assert.DoesNotMatch("(Text|Image) kapi_1", ekran);
        GameObject kapi1 = oyun_sahnesi.bul("kapi_1_ac");
        Assert.Equal("kapi1_anim", kapi1.GetComponent<Animation>().oynayan);
        Assert.Equal(1, kapi1.GetComponent<AudioSource>().oynatma_sayisi);
        Assert.True(kontrol.GetComponent<zombi_spawn4>().enabled && kontrol.GetComponent<zombi_spawn5>().enabled);
        // Door 1 turns on spawners 4 and 5 and terrains 1, 2 and 4, and terrain3 stays off.
        Assert.True(arazi("terrain4") && arazi("terrain1") && arazi("terrain2"));
        Assert.False(arazi("terrain3"));

        oyun.komut("axis Horizontal -1");
        oyun.komut("wait 2");
        oyun.komut("axis Horizontal 0");
        Assert.Contains("Text kapi_2_yazi: Door: 1000 points", oyun.komut("show"));
        oyun.komut("press door2");
        // After a 1 s wait, door 2 has spent 1000, played its sound once, turned off its left
        // part's BoxCollider, and enabled spawner 6 and terrain5.
        oyun.komut("wait 1");
        ekran = oyun.komut("show");
        Assert.Contains("Text scoreui: 1250", ekran);
        Assert.DoesNotMatch("(Text|Image) kapi_2", ekran);
        Assert.Equal(1, oyun_sahnesi.bul("kapi_2_ac").GetComponent<AudioSource>().oynatma_sayisi);
        Assert.False(oyun_sahnesi.bul("kapi_2_sol").GetComponent<BoxCollider>().enabled);
        Assert.True(kontrol.GetComponent<zombi_spawn6>().enabled && arazi("terrain5"));

        oyun.komut("axis Horizontal -1");
        oyun.komut("wait 2");
        oyun.komut("axis Horizontal 0");
        Assert.Contains("Text kapi_3_yazi: Door: 1250 points", oyun.komut("show"));
        // Stepping away for 1 s hides door 3's prompt; stepping back brings it again before the
        // press.
        oyun.komut("axis Horizontal 1");
        oyun.komut("wait 1");
        oyun.komut("axis Horizontal 0");
        Assert.DoesNotMatch("(Text|Image) kapi_3", oyun.komut("show"));
        oyun.komut("axis Horizontal -1");
        oyun.komut("wait 1");
        oyun.komut("axis Horizontal 0");
        oyun.komut("press door3");
        ekran = oyun.komut("show");
        // Door 3 spends the last 1250, leaving 0.
        Assert.Contains("Text scoreui: 0", ekran);
        Assert.DoesNotMatch("(Text|Image) kapi_3", ekran);
        Assert.Equal("kapi3_Acil_aq", oyun_sahnesi.bul("kapi_3_kapi").GetComponent<Animation>().oynayan);
        Assert.Equal(1, oyun_sahnesi.bul("kapi3_ac").GetComponent<AudioSource>().oynatma_sayisi);
    }

    [Fact]
    public void kapilar_bir_kez_alinir_spawnlar_once_kapali()
    {
        oynatici oyun = new oynatici();
        oyun.baslat();
        oyun.komut("click 120 560");
        oyun.komut("wait 1");
        // The round manager turns every spawner on each frame; the closed doors keep 4, 5 and 6 off.
        GameObject kontrol = oyun_sahnesi.bul("zombi_spawn_kontrol");
        // Spawner 3 runs from the start, unlike the ones behind doors.
        Assert.True(kontrol.GetComponent<zombi_spawn3>().enabled);
        Assert.False(kontrol.GetComponent<zombi_spawn4>().enabled || kontrol.GetComponent<zombi_spawn5>().enabled
            || kontrol.GetComponent<zombi_spawn6>().enabled || arazi("terrain4"));

        // A second purchase takes no points and plays nothing again.
        scoreui.gelen_puan = 5000;
        kapi_1_ac kapi1 = oyun_sahnesi.bul("kapi_1_ac").GetComponent<kapi_1_ac>();
        kapi_2_ac kapi2 = oyun_sahnesi.bul("kapi_2_ac").GetComponent<kapi_2_ac>();
        kapi3_ac kapi3 = oyun_sahnesi.bul("kapi3_ac").GetComponent<kapi3_ac>();
        // Each door is called twice with 5000 points, and only the first call charges: 5000 - 750
        // - 1000 - 1250 = 2000. Each sound and animation counts one play.
        kapi1.kapiac(); kapi1.kapiac();
        kapi2.kapiac(); kapi2.kapiac();
        kapi3.kapiac(); kapi3.kapiac();
        Assert.Equal(2000, scoreui.gelen_puan);
        Assert.Equal(1, kapi1.GetComponent<AudioSource>().oynatma_sayisi);
        Assert.Equal(1, kapi1.GetComponent<Animation>().oynatma_sayisi);
        Assert.Equal(1, kapi2.GetComponent<AudioSource>().oynatma_sayisi);
        Assert.Equal(1, kapi3.GetComponent<AudioSource>().oynatma_sayisi);

        // Back at a bought door, its prompt stays hidden.
        oyun.oyuncu.transform.position = new Vector3(-80, 0, 0);
        // The wait's output is joined with the screen dump so the trigger has a frame to react
        // before the prompt is looked for.
        Assert.DoesNotMatch("(Text|Image) kapi_1", oyun.komut("wait 0.2") + oyun.komut("show"));
    }
}

/*
 * Plays the level through the host and checks the screen dump: the score, ammo and +1 popup texts
 * after a shot and a score change, then the meshes and terrains drawn after 22 s. The second test
 * kills zombi1 under a fixed random seed to get the ammo crate drop. It then counts how often an
 * exception from zombi_hs_test appears in the host's output.
 */
using UnityEngine;
using Xunit;

/// <summary>The score, ammo and popup texts, and the game level, run through the host as a player would.</summary>
public class seviye_testleri {

    [Fact]
    public void skor_mermi_ve_puan_yazilari_ekranda()
    {
        oynatici oyun = new oynatici();
        oyun.baslat();
        Assert.Contains("scene 1 loaded", oyun.komut("click 120 560"));
        oyun.komut("wait 1");

        Assert.Contains("Text mermiui: 12/36", oyun.komut("show"));
        oyun.komut("hold fire");
        // A 0.1 s hold fires one round, so 12/36 becomes 11/36.
        oyun.komut("wait 0.1");
        oyun.komut("release fire");
        scoreui.gelen_puan = 25;
        // Setting canvas1 shows the +1 popup and plays its animation; 0.4 s later the popup is
        // gone and the flag is cleared.
        ui_kontrol.canvas1 = true;
        oyun.komut("wait 0.5");
        string ekran = oyun.komut("show");
        Assert.Contains("Text scoreui: 25", ekran);
        Assert.Contains("Text kurusnlarui: 25", ekran);
        Assert.Contains("Text mermiui: 11/36", ekran);
        Assert.Contains("Text puan_+1: +1", ekran);
        Assert.Equal("puan_+1", GameObject.FindGameObjectWithTag("puan_+1").GetComponent<Animation>().oynayan);

        oyun.komut("wait 0.4");
        Assert.DoesNotContain("Text puan_+1:", oyun.komut("show"));
        Assert.False(ui_kontrol.canvas1);
    }

    [Fact]
    public void ekran_seviyeyi_gosterir_hata_bir_kez_yazilir()
    {
        oynatici oyun = new oynatici();
        oyun.baslat();
        oyun.komut("click 120 560");
        oyun.komut("wait 22");
        string ekran = oyun.komut("show");
        GameObject zombi = oyun_sahnesi.bul("zombi1");
        Vector3 cam = GameObject.FindGameObjectWithTag("cam1_orta3").transform.position;
        // By 22 s zombi1 is past window 1's line and that pane has fallen below ground.
        Assert.True(zombi.transform.position.z < 10 && cam.y < 0);
        Assert.Contains("Mesh zombi1: " + zombi.transform.position + " walk", ekran);
        Assert.Contains("Mesh cam1_orta3: " + cam, ekran);
        Assert.Contains("Mesh m9_govde: ", ekran);
        Assert.Contains("Mesh kapi_1_ac: ", ekran);
        Assert.Contains("Terrain terrain5", ekran);
        // Only enabled terrains are listed: terrain5 is, terrain1 is not.
        Assert.DoesNotContain("Terrain terrain1", ekran);

        // A kill inside drops the ammo crate (seed 9 rolls a 9); once the zombie is removed,
        // zombi_hs_test throws every step, and the host prints it once.
        Random.InitState(9);
        // Health 0 kills the zombie, and within 0.5 s the crate appears at the zombie's position.
        zombi.GetComponent<zombican>().zombican1 = 0;
        string cikti = oyun.komut("wait 0.5");
        Assert.Contains("Mesh mermi_doldur_kutu(Clone): (20.00, 0.00, 4.00)", oyun.komut("show"));
        cikti += oyun.komut("wait 10");
        Assert.Null(oyun_sahnesi.bul("zombi1"));
        // Splitting on the trace name gives two parts only when it appears exactly once across the
        // 10.5 s of output.
        Assert.Equal(2, cikti.Split("zombi_hs_test.FixedUpdate").Length);
    }
}

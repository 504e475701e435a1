/*
 * Drives the level through the oynatici host with text commands and checks window repair. Helpers
 * knock panes down by switching their Rigidbody to gravity with no constraints, and read each
 * window back as a three-letter string built from useGravity. Each test starts a fresh game
 * through oyunu_baslat, then moves the player or zombies, presses the repair or pickup input, and
 * advances time with wait. It then asserts on pane state, on the screen dump from show and on
 * score. Score lives in the static scoreui.gelen_puan, so each test captures it before acting and
 * compares by difference.
 */
using UnityEngine;
using Xunit;

/// <summary>Window repair by hand, the repair crate and the ammo crate, through the
/// host's level; then the repair rules: the order, the 0.7 s gate, no repair with a zombie inside.</summary>
public class cam_testleri {

    // Each window's panes: left, right, middle.
    static readonly string[][] camlar = {
        new[] { "cam1_orta3", "cam1_orta2", "cam1_orta1" }, new[] { "cam2_sol1", "cam2_sag1", "cam2_orta1" },
        new[] { "cam3_sol1", "cam3_sag1", "cam3_orta1" }, new[] { "cam4_sol1", "cam4_sag1", "cam4_orta1" },
        new[] { "cam5_sol1", "cam5_sag1", "cam5_orta1" } };

    /// <summary>Knocks window n's panes down (all, or those given: 0 left, 1 right, 2 middle), as a
    /// zombie's blow does.</summary>
    static void camlari_dusur(int n, params int[] hangi)
    {
        for (int i = 0; i < 3; i++)
        {
            // With no indices given, every pane falls; otherwise a pane is skipped unless its
            // index is in hangi, so camlari_dusur(n, 0, 2) drops left and middle and leaves the
            // right pane up.
            if (hangi.Length > 0 && System.Array.IndexOf(hangi, i) < 0) continue;
            // n is 1-based: n = 1 reads camlar[0], and an n outside 1..5 throws
            // IndexOutOfRangeException from camlar.
            Rigidbody r = GameObject.FindGameObjectWithTag(camlar[n - 1][i]).GetComponent<Rigidbody>();
            // This is exactly the flag durum reads back: useGravity true counts as D.
            r.useGravity = true;
            r.constraints = RigidbodyConstraints.None;
        }
    }

    /// <summary>Window n's panes, left, right, middle: "D" down, "u" up.</summary>
    static string durum(int n)
    {
        string s = "";
        // Letters follow camlar's order (left, right, middle), so "uDD" means only the left pane
        // is up.
        foreach (string etiket in camlar[n - 1])
            s += GameObject.FindGameObjectWithTag(etiket).GetComponent<Rigidbody>().useGravity ? "D" : "u";
        return s;
    }

    /// <summary>
    /// The click at (120, 560) is the one the menu test shows loading scene 1, so the returned host
    /// is already in the level.
    /// </summary>
    static oynatici oyunu_baslat()
    {
        oynatici oyun = new oynatici();
        oyun.baslat();
        oyun.komut("click 120 560");
        return oyun;
    }

    [Fact]
    public void pencereler_elle_tamir_edilir()
    {
        oynatici oyun = oyunu_baslat();
        camlari_dusur(1);
        camlari_dusur(2);
        // Score is captured after the panes fall; the press that follows comes before the player
        // reaches any window, so it must not score.
        int puan = scoreui.gelen_puan;
        oyun.komut("press repair1");
        Assert.Equal(puan, scoreui.gelen_puan);

        // Walks on this heading for 4 s to reach window 1; zeroing both axes afterwards keeps the
        // later waits from moving the player.
        oyun.komut("axis Horizontal 1");
        oyun.komut("axis Vertical 0.35");
        oyun.komut("wait 4");
        oyun.komut("axis Horizontal 0");
        oyun.komut("axis Vertical 0");
        // The fallen panes have left the frames' triggers.
        Assert.False(cam_tamir1_lazm.sol_iceride || cam_tamir1_lazm.sag_iceride || cam_tamir1_lazm.orta_iceride);
        Assert.False(cam_tamir2_lazm.sol_iceride || cam_tamir2_lazm.orta_iceride);
        for (int n = 1; n <= 2; n++)
        {
            if (n == 2)
            {
                // Window 2 is reached by teleporting; the 0.1 s wait gives its trigger a frame to
                // register the player before the prompt is read.
                oyun.oyuncu.transform.position = new Vector3(40, 0, 7);
                oyun.komut("wait 0.1");
            }
            string ekran = oyun.komut("show");
            Assert.Contains("Text cam" + n + "_yazi: Repair the window", ekran);
            Assert.Contains("Image cam" + n + "_buton", ekran);
            for (int i = 0; i < 3; i++)
            {
                oyun.komut("press repair" + n);
                // Each accepted press puts back one pane and adds 5 points; puan is advanced
                // inside the assert, so three presses end at the starting score plus 15.
                Assert.Equal(puan += 5, scoreui.gelen_puan);
                // The +5 popup is looked for under the same name for both windows.
                Assert.Contains("Text puan_+5_cam2: +5", oyun.komut("show"));
                // 0.75 s clears the 0.7 s gate between repairs, so the next press is accepted.
                oyun.komut("wait 0.75");
            }
            Assert.Equal("uuu", durum(n));
            // With every pane up, the window's prompt text leaves the screen.
            Assert.DoesNotContain("cam" + n + "_yazi", oyun.komut("show"));
        }
        // Back in their frames.
        Assert.True(cam_tamir1_lazm.sol_iceride && cam_tamir1_lazm.sag_iceride && cam_tamir1_lazm.orta_iceride);
        // For window 2 only the middle pane's flag is checked back in its frame; its left flag
        // stays false.
        Assert.True(cam_tamir2_lazm.orta_iceride);
        Assert.False(cam_tamir2_lazm.sol_iceride);
    }

    [Fact]
    public void tamir_kutusu_butun_camlari_takar()
    {
        oynatici oyun = oyunu_baslat();
        for (int n = 1; n <= 5; n++) camlari_dusur(n);
        // The repair crate prefab comes from zombi1's zombican and is placed at z 1.5 on the
        // player's forward path, so a 0.2 s walk touches it.
        GameObject kalip = oyun_sahnesi.bul("zombi1").GetComponent<zombican>().tamir_cam_kutu;
        GameObject kutu = (GameObject)Object.Instantiate(kalip, new Vector3(0, 0, 1.5f), Quaternion.identity);

        oyun.komut("axis Vertical 1");
        oyun.komut("wait 0.2");
        oyun.komut("axis Vertical 0");
        // One touch restores every pane of all five windows.
        for (int n = 1; n <= 5; n++) Assert.Equal("uuu", durum(n));
        // After pickup the crate stops colliding and hides its mesh, yet its Light is raised to
        // range 25 and intensity 8.
        Assert.False(kutu.GetComponent<SphereCollider>().enabled);
        Assert.False(kutu.GetComponent<MeshRenderer>().enabled);
        Assert.Equal(25, kutu.GetComponent<Light>().range);
        Assert.Equal(8, kutu.GetComponent<Light>().intensity);
        // The crate's Animation moves on by timer: the light clip by 0.7 s after the walk starts,
        // the particle clip by 1.3 s.
        oyun.komut("wait 0.5");
        Assert.Equal("isik_anim_mermi", kutu.GetComponent<Animation>().oynayan);
        oyun.komut("wait 0.6");
        Assert.Equal("particle_mermi_kutu", kutu.GetComponent<Animation>().oynayan);
        oyun.komut("wait 1.7");
        // The crate still exists 3.0 s after the walk starts and is gone by 3.2 s.
        Assert.NotNull(oyun_sahnesi.bul("kutu_cam_tamir(Clone)"));
        oyun.komut("wait 0.2");
        Assert.Null(oyun_sahnesi.bul("kutu_cam_tamir(Clone)"));
    }

    [Fact]
    public void mermi_kutusu_tutulan_silahi_doldurur()
    {
        oynatici oyun = oyunu_baslat();
        // Spare rounds are set to 4; the 0.1 s wait lets the ammo text refresh to magazine/spare,
        // 12/4.
        m9_ates.m9kalankursun = 4;
        oyun.komut("wait 0.1");
        Assert.Contains("Text mermiui: 12/4", oyun.komut("show"));
        GameObject kalip = oyun_sahnesi.bul("zombi1").GetComponent<zombican>().mermi_kutu;
        GameObject kutu = (GameObject)Object.Instantiate(kalip, new Vector3(0, 0, 1.5f), Quaternion.identity);

        oyun.komut("axis Vertical 1");
        oyun.komut("wait 0.2");
        // The touch raises the spare rounds from 4 to 36 and lights the crate as the repair crate
        // does.
        Assert.Contains("Text mermiui: 12/36", oyun.komut("show"));
        Assert.Equal(25, kutu.GetComponent<Light>().range);
        Assert.Equal(8, kutu.GetComponent<Light>().intensity);
        // A second touch, walking back through it, does nothing.
        m9_ates.m9kalankursun = 4;
        oyun.komut("axis Vertical -1");
        oyun.komut("wait 0.8");
        oyun.komut("axis Vertical 1");
        oyun.komut("wait 0.8");
        oyun.komut("axis Vertical 0");
        Assert.Contains("Text mermiui: 12/4", oyun.komut("show"));
        // By 3.3 s after the first walk starts, the crate has removed itself.
        oyun.komut("wait 1.5");
        Assert.Null(oyun_sahnesi.bul("mermi_doldur_kutu(Clone)"));
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(5)]
    public void tamir_sirasi_0_7_kapisi_ve_iceride_zombi(int n)
    {
        oynatici oyun = oyunu_baslat();
        // Window n sits at x = 20n; at (20n, 0, 7) the player is inside its repair zone, as the
        // prompt assert that follows shows.
        oyun.oyuncu.transform.position = new Vector3(20 * n, 0, 7);
        camlari_dusur(n);
        oyun.komut("wait 0.1");
        int puan = scoreui.gelen_puan;
        Assert.Contains("Image cam" + n + "_buton", oyun.komut("show"));
        oyun.komut("press repair" + n);
        // The first press puts back the left pane: "uDD".
        Assert.Equal("uDD", durum(n));
        Assert.Contains("Text puan_+5_cam2: +5", oyun.komut("show"));
        // 0.6 s after the last repair is inside the 0.7 s gate, so this press changes nothing;
        // 0.15 s more makes 0.75 s, and the next press puts back the right pane.
        oyun.komut("wait 0.6");
        oyun.komut("press repair" + n);
        Assert.Equal("uDD", durum(n));
        oyun.komut("wait 0.15");
        oyun.komut("press repair" + n);
        Assert.Equal("uuD", durum(n));
        oyun.komut("wait 0.75");
        oyun.komut("press repair" + n);
        Assert.Equal("uuu", durum(n));
        // Three accepted presses at 5 points each give 15; the press rejected by the gate scored
        // nothing.
        Assert.Equal(puan + 15, scoreui.gelen_puan);
        oyun.komut("wait 0.75");
        Assert.DoesNotContain("cam" + n + "_yazi", oyun.komut("show"));

        // Its zombie comes into the repair zone: the prompt stays, but a press does nothing.
        camlari_dusur(n);
        // Zombie n at z 6, one unit from the player, counts as inside: the prompt stays, but the
        // press neither lifts a pane nor scores, so the window reads "DDD".
        oyun_sahnesi.bul("zombi" + n).transform.position = new Vector3(20 * n, 0, 6);
        oyun.komut("wait 0.1");
        Assert.Contains("Image cam" + n + "_buton", oyun.komut("show"));
        oyun.komut("press repair" + n);
        Assert.Equal("DDD", durum(n));
        Assert.Equal(puan + 15, scoreui.gelen_puan);
    }

    // The panes left down in another order are put back too, and a zombie that walks out of
    // the repair zone no longer blocks it.

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(5)]
    public void sag_ya_da_orta_ve_sol_cam_tamir_edilir_cikan_zombi_engellemez(int n)
    {
        oynatici oyun = oyunu_baslat();
        oyun.oyuncu.transform.position = new Vector3(20 * n, 0, 7);
        // With only the right pane down, one press restores it, so repair takes whichever pane is
        // down, not the left alone.
        camlari_dusur(n, 1);
        oyun.komut("wait 0.1");
        oyun.komut("press repair" + n);
        Assert.Equal("uuu", durum(n));
        // Left and middle fall; after the gate, one press restores the left pane and leaves "uuD".
        camlari_dusur(n, 0, 2);
        oyun.komut("wait 0.75");
        oyun.komut("press repair" + n);
        Assert.Equal("uuD", durum(n));

        GameObject zombi = oyun_sahnesi.bul("zombi" + n);
        // With the zombie inside, a press is refused even though the gate has passed.
        zombi.transform.position = new Vector3(20 * n, 0, 6);
        oyun.komut("wait 0.75");
        oyun.komut("press repair" + n);
        Assert.Equal("uuD", durum(n));
        // At z 30 the zombie is out of the zone; the 0.1 s wait lets its exit register before the
        // press that finishes the window.
        zombi.transform.position = new Vector3(20 * n, 0, 30);
        oyun.komut("wait 0.1");
        oyun.komut("press repair" + n);
        Assert.Equal("uuu", durum(n));
    }
}

/*
 * Plays the weapons through the oynatici host with text commands (click, wait, axis, hold and
 * release fire, press, show) and checks the result in the scene: clone counts, the ammo text from
 * show, renderer flags, sound and animation state, and the static damage value. Every test starts
 * from baslat, or from kutudan, which adds the box purchase after seeding Random so the same
 * weapon is drawn each run. Static fields such as scoreui.gelen_puan and the magazine counts are
 * written directly to arrange points and ammo. zombican.m9_mermi_hasar is read back to tell which
 * weapon last set its damage. Where frame length matters, tests step Motor.kare themselves instead
 * of using wait.
 */
using UnityEngine;
using Xunit;

/// <summary>The starting pistol, the wall weapons and the mystery box, run through the
/// host as a player would, then the rules they rest on.</summary>
public class silah_testleri {

    /// <summary>
    /// Every test depends on this exact start: a fresh host, one click at (120, 560), then 1 s of
    /// play before any command of its own.
    /// </summary>
    static oynatici baslat()
    {
        oynatici oyun = new oynatici();
        oyun.baslat();
        oyun.komut("click 120 560");
        oyun.komut("wait 1");
        return oyun;
    }

    static int sayi(string ad)
    {
        int n = 0;
        // Names are matched exactly, so "mermi(Clone)" counts every live copy and 0 means all have
        // gone; entries for which g converts to false are skipped.
        foreach (GameObject g in Motor.nesneler) if (g && g.name == ad) n++;
        return n;
    }

    /// <summary>
    /// Throws if the object or its MeshRenderer is missing; the tests read this flag to tell which
    /// weapon body is raised.
    /// </summary>
    static bool gorunur(string ad) { return oyun_sahnesi.bul(ad).GetComponent<MeshRenderer>().enabled; }

    [Fact]
    public void m9_mermi_ve_kovan_atar_gorus_seker_zombiyi_vurur()
    {
        oynatici oyun = baslat();
        // The player walks to (20, 0, 5), inside window 1, and fires at its zombie as it smashes the panes.
        oyun.komut("axis Horizontal 1");
        oyun.komut("wait 4");
        oyun.komut("axis Horizontal 0");
        oyun.komut("axis Vertical 1");
        oyun.komut("wait 1");
        oyun.komut("axis Vertical 0");
        oyun.komut("wait 8");
        zombican zombi = oyun_sahnesi.bul("zombi1").GetComponent<zombican>();
        // Read just before the shot so the hit can be checked as a drop of 25 further down.
        int can = zombi.zombican1;
        // Cleared so the log check that follows sees only what this shot writes.
        Debug.kayit.Clear();
        oyun.komut("hold fire");
        Assert.Contains("asdddd", Debug.kayit);
        Assert.True(FirstPersonController.lazim3 > 0);
        oyun.komut("wait 0.05");
        Vector3 mermi = oyun_sahnesi.bul("mermi(Clone)").transform.position;
        // The player stands at x 20, so 20.3 puts the bullet 0.3 right of centre, and after 0.05 s
        // it is 1 to 3 units ahead of z 5.
        Assert.True(System.Math.Abs(mermi.x - 20.3f) < 0.01f && mermi.z > 6 && mermi.z < 8);
        oyun.komut("wait 0.05");
        Assert.Contains("Text mermiui: 11/36", oyun.komut("show"));
        Assert.Equal(1, sayi("mermi(Clone)"));
        Assert.Equal(1, sayi("m9_kovan(Clone)"));
        Assert.Equal(1, oyun_sahnesi.bul("m9").GetComponent<AudioSource>().oynatma_sayisi);
        Assert.Equal("ui_top", oyun_sahnesi.bul("croshair_ust").GetComponent<Animation>().oynayan);
        oyun.komut("wait 0.5");
        // Held for 0.55 s the count is still 11: no second round has left yet.
        Assert.Contains("Text mermiui: 11/36", oyun.komut("show"));
        Assert.Equal(can - 25, zombi.zombican1);
        Vector3 kovan = oyun_sahnesi.bul("m9_kovan(Clone)").transform.position;
        // The shell has moved further right than the bullet's line and is falling.
        Assert.True(kovan.x > 20.35f && kovan.y < 1.55f);
        oyun.komut("wait 0.4");
        oyun.komut("release fire");
        // Held for about 1 s in all, the pistol has fired one more round.
        Assert.Contains("Text mermiui: 10/36", oyun.komut("show"));
        oyun.komut("wait 2.6");
        Assert.Equal(0, sayi("m9_kovan(Clone)") + sayi("mermi(Clone)"));

        // Turned 90 degrees to the right, the shot leaves in front of the player and flies along +x.
        oyun.komut("axis Mouse X 5");
        // Mouse X at 5 for 1.6667 s gives the 90 degree turn the next checks assume; change either
        // and the expected coordinates no longer hold.
        oyun.komut("wait 1.6667");
        oyun.komut("axis Mouse X 0");
        oyun.komut("hold fire");
        oyun.komut("wait 0.05");
        GameObject yana = oyun_sahnesi.bul("mermi(Clone)");
        Vector3 cikis = yana.transform.position;
        // The 0.3 offset that lay along +x before the turn now lies along -z: 5 - 0.3 = 4.7.
        Assert.True(cikis.x > 21 && cikis.x < 23 && System.Math.Abs(cikis.z - 4.7f) < 0.01f);
        oyun.komut("wait 0.3");
        oyun.komut("release fire");
        // More than 5 units along x in 0.3 s with z unchanged: the bullet flies straight along the
        // new facing.
        Assert.True(yana.transform.position.x > cikis.x + 5 && System.Math.Abs(yana.transform.position.z - 4.7f) < 0.01f);

        // The Fire1 axis, not the fire hold, is checked on its own: it yields one raygun_mermi
        // clone, and adam's m9kursun reads 11.
        oyun.komut("axis Fire1 1");
        oyun.komut("wait 0.1");
        oyun.komut("axis Fire1 0");
        Assert.Equal(1, sayi("raygun_mermi(Clone)"));
        Assert.Equal(11, oyun_sahnesi.bul("adam").GetComponent<adam>().m9kursun);
    }

    [Fact]
    public void duvar_silahlari_alinir_ve_kendi_kurallariyla_ates_eder()
    {
        oynatici oyun = baslat();
        // 1000 points cover the three wall buys in turn, 100, 500 and 300, leaving 900, 400 and
        // 100.
        scoreui.gelen_puan = 1000;
        oyun.komut("axis Horizontal -1");
        oyun.komut("wait 8");
        oyun.komut("axis Horizontal 0");
        Assert.Contains("Text m40a5_al_yazi: M40A5: 100 points", oyun.komut("show"));
        oyun.komut("press buy_m40a5");
        Assert.Equal(900, scoreui.gelen_puan);
        // The pistol body hides at once; the new body shows by 3.1 s.
        Assert.False(gorunur("m9_govde"));
        oyun.komut("wait 3.1");
        Assert.True(gorunur("m40a5_govde"));
        Assert.Contains("Text mermiui: 30/20", oyun.komut("show"));
        oyun.komut("hold fire");
        // A 2.6 s hold lets two rounds go: 30 becomes 28.
        oyun.komut("wait 2.6");
        oyun.komut("release fire");
        Assert.Contains("Text mermiui: 28/20", oyun.komut("show"));
        // The shared damage static takes the raised weapon's value: 40 here, 30 for the Galil, 15
        // for the shotgun.
        Assert.Equal(40, zombican.m9_mermi_hasar);

        oyun.komut("axis Horizontal -1");
        oyun.komut("wait 2");
        oyun.komut("axis Horizontal 0");
        string ekran = oyun.komut("show");
        Assert.DoesNotContain("m40a5_al_yazi", ekran);
        Assert.Contains("Text galil_yazi: Galil: 500 points", ekran);
        oyun.komut("press buy_galil");
        Assert.Equal(400, scoreui.gelen_puan);
        Assert.False(gorunur("m40a5_govde"));
        oyun.komut("wait 2.8");
        Assert.True(gorunur("galil_govde"));
        Assert.Contains("Text mermiui: 30/90", oyun.komut("show"));
        oyun.komut("hold fire");
        oyun.komut("wait 0.25");
        oyun.komut("release fire");
        // 0.25 s held gives three rounds and three shell clones.
        Assert.Contains("Text mermiui: 27/90", oyun.komut("show"));
        Assert.Equal(3, sayi("kovan(Clone)"));
        Assert.Equal(30, zombican.m9_mermi_hasar);

        oyun.komut("axis Horizontal -1");
        oyun.komut("wait 2");
        oyun.komut("axis Horizontal 0");
        oyun.komut("press buy_shotgun");
        Assert.Equal(100, scoreui.gelen_puan);
        Assert.False(gorunur("galil_govde"));
        oyun.komut("wait 2.8");
        Assert.True(gorunur("pompali1_govde"));
        oyun.komut("hold fire");
        oyun.komut("wait 0.1");
        oyun.komut("release fire");
        // One pull leaves 1 in the magazine and spawns five bullet clones at once.
        Assert.Contains("Text mermiui: 1/20", oyun.komut("show"));
        Assert.Equal(5, sayi("mermi(Clone)"));
        Assert.Equal(15, zombican.m9_mermi_hasar);
    }

    // The water pistol's and the shotgun's Start runs only when the box turns them on (m9_ates.Start
    // turns them off first), putting their reserve back to 90 and 20 over the box's 120 and 24.
    [Theory]
    [InlineData(14, "su_tabanca_govde", "30/90", 0.5f, "mermi(Clone)", 2, 15)]
    [InlineData(1, "pompali1_govde", "2/20", 2f, "mermi(Clone)", 5, 15)]
    [InlineData(5, "galil_govde", "30/120", 0.25f, "kovan(Clone)", 3, 30)]
    [InlineData(13, "ak47_govde", "30/120", 0.25f, "kovan(Clone)", 3, 30)]
    [InlineData(0, "raygun_govde", "10/60", 2f, "raygun_mermi_yeni(Clone)", 1, 100)]
    [InlineData(6, "bow_yay", "1/16", 3.5f, "ok(Clone)", 1, 150)]
    public void kutu_her_silahi_verir_ve_silah_ates_eder(int tohum, string parca, string mermi, float sure, string mermisi, int kac, int hasar)
    {
        // Each row gives the seed for the box's draw, then what the drawn weapon must show and
        // fire; seed 1, for one, yields the shotgun, whose 2 s hold leaves 5 pellets at 15 damage.
        oynatici oyun = baslat();
        scoreui.gelen_puan = 950;
        oyun.oyuncu.transform.position = new Vector3(-70, 0, 0);
        oyun.komut("wait 0.1");
        // Seeded right before the press so the draw is the same every run.
        Random.InitState(tohum);
        oyun.komut("press box_open");
        // The box takes all 950 points.
        Assert.Equal(0, scoreui.gelen_puan);
        // The weapon can be taken only from 3 s after opening, as the window test below checks.
        oyun.komut("wait 3.1");
        oyun.komut("press box_take");
        Assert.False(gorunur("m9_govde"));
        oyun.komut("wait 3.1");
        Assert.True(gorunur(parca));
        Assert.Contains("Text mermiui: " + mermi, oyun.komut("show"));
        oyun.komut("hold fire");
        // Invariant culture keeps the dot in "0.5" whatever the machine's locale.
        oyun.komut("wait " + sure.ToString(System.Globalization.CultureInfo.InvariantCulture));
        oyun.komut("release fire");
        Assert.Equal(kac, sayi(mermisi));
        Assert.Equal(hasar, zombican.m9_mermi_hasar);
    }

    [Fact]
    public void doldururken_ates_yok_ve_yedekten_alir()
    {
        oynatici oyun = baslat();
        // One round left: the shot empties the magazine and the reload takes 12 of the 36 reserve,
        // hence 12/24 while still held.
        m9_ates.m9kursun = 1;
        oyun.komut("hold fire");
        oyun.komut("wait 0.2");
        Assert.Contains("Text mermiui: 12/24", oyun.komut("show"));
        oyun.komut("wait 4.1");
        // At 4.3 s of holding no further round has left: the reload blocks firing.
        Assert.Contains("Text mermiui: 12/24", oyun.komut("show"));
        oyun.komut("wait 0.3");
        oyun.komut("release fire");
        // The held trigger fires once the reload ends, within the next 0.3 s.
        Assert.Contains("Text mermiui: 11/24", oyun.komut("show"));

        // 600 covers the M40A5 at 100 and then the Galil at 500.
        scoreui.gelen_puan = 600;
        oyun.oyuncu.transform.position = new Vector3(-40, 0, 0);
        oyun.komut("wait 0.1");
        oyun.komut("press buy_m40a5");
        oyun.komut("wait 3.1");
        m40a5_ates.m40a5_jarjor = 1;
        oyun.komut("hold fire");
        oyun.komut("wait 2.5");
        // The shot empties it, the reload takes 5 from the reserve of 20, and no further round has
        // left by 2.5 s.
        Assert.Contains("Text mermiui: 5/15", oyun.komut("show"));
        oyun.komut("release fire");

        oyun.oyuncu.transform.position = new Vector3(-50, 0, 0);
        oyun.komut("wait 0.1");
        oyun.komut("press buy_galil");
        oyun.komut("wait 2.8");
        oyun_sahnesi.bul("galil").GetComponent<galil_ates>().galil_jarjor = 1;
        galil_ates.galil_mermi = 29;
        oyun.komut("hold fire");
        oyun.komut("wait 0.5");
        oyun.komut("release fire");
        // After the one shot the count reads 0/29: no reload has drawn from the reserve within the
        // 0.5 s held.
        Assert.Contains("Text mermiui: 0/29", oyun.komut("show"));
        Assert.Equal(1, sayi("kovan(Clone)"));
    }

    [Fact]
    public void alim_ve_kutu_puani_yetmezse_bir_sey_olmaz()
    {
        oynatici oyun = baslat();
        string[] butonlar = { "buy_m40a5", "buy_galil", "buy_shotgun", "box_open" };
        int[] fiyatlar = { 100, 500, 300, 950 };
        for (int i = 0; i < 4; i++)
        {
            // Buttons stand 10 apart from x -40: the shotgun (i = 2) is tried at x -60 with 299
            // points.
            oyun.oyuncu.transform.position = new Vector3(-40 - 10 * i, 0, 0);
            oyun.komut("wait 0.1");
            scoreui.gelen_puan = fiyatlar[i] - 1;
            oyun.komut("press " + butonlar[i]);
            Assert.Equal(fiyatlar[i] - 1, scoreui.gelen_puan);
        }
        Assert.True(gorunur("m9_govde"));
        // No wall purchase flag was set.
        Assert.False(m40a5_duvar.m40a5_takip || galil_duvar.galil_duvar_al || pompali1_duvar.pompali_duvar_al);
        Assert.False(oyun_sahnesi.bul("kutu_random_silah").GetComponent<kutu_random_silah>().kapak_anim);
    }

    [Fact]
    public void kutudan_silah_yalniz_3_ile_7_5_saniye_arasinda_alinir()
    {
        oynatici oyun = baslat();
        kutu_random_silah kutu = oyun_sahnesi.bul("kutu_random_silah").GetComponent<kutu_random_silah>();
        scoreui.gelen_puan = 950;
        oyun.oyuncu.transform.position = new Vector3(-70, 0, 0);
        oyun.komut("wait 0.1");
        // Seed 13 draws the AK-47, as in the box theory's row.
        Random.InitState(13);
        oyun.komut("press box_open");
        oyun.komut("wait 2.9");
        // Called directly 2.9 s after the press, just short of 3 s: nothing is given.
        kutu.random_silah_al();
        Assert.False(ak47_ates.ak47_göster);
        oyun.komut("wait 4.7");
        Assert.DoesNotContain("Image kutu_al_buton", oyun.komut("show"));
        // Now 7.6 s after the press, past 7.5: the button is hidden and the direct call gives
        // nothing either.
        kutu.random_silah_al();
        Assert.False(ak47_ates.ak47_göster);
        Assert.True(gorunur("m9_govde"));
    }

    // Reloads, long and short frames, the crosshair and the "+1" popups.

    static oynatici kutudan(int tohum)
    {
        // Returns right after the take, before the weapon is raised; callers wait or step frames
        // themselves.
        oynatici oyun = baslat();
        scoreui.gelen_puan = 950;
        oyun.oyuncu.transform.position = new Vector3(-70, 0, 0);
        oyun.komut("wait 0.1");
        Random.InitState(tohum);
        oyun.komut("press box_open");
        oyun.komut("wait 3.1");
        oyun.komut("press box_take");
        return oyun;
    }

    [Fact]
    public void m40a5_her_doldurmada_kilitlenir_ve_yedekte_olani_doldurur()
    {
        oynatici oyun = baslat();
        scoreui.gelen_puan = 100;
        oyun.oyuncu.transform.position = new Vector3(-40, 0, 0);
        oyun.komut("wait 0.1");
        oyun.komut("press buy_m40a5");
        oyun.komut("wait 3.1");
        // Held: the last round leaves at once, the reload locks until 2.4 s, the last round again
        // at 4.8; the second reload too locks until 7.2.
        m40a5_ates.m40a5_jarjor = 1;
        oyun.komut("hold fire");
        oyun.komut("wait 3");
        m40a5_ates.m40a5_jarjor = 1;
        oyun.komut("wait 5");
        // Two reloads of 5 each have drawn 10 from the reserve of 20.
        Assert.Contains("Text mermiui: 5/10", oyun.komut("show"));
        oyun.komut("release fire");
        // A reserve of 3 fills the magazine with 3.
        oyun_sahnesi.bul("m40a5").GetComponent<m40a5_ates>().m40a5_mermi = 3;
        m40a5_ates.m40a5_jarjor = 1;
        // 2.5 s covers the 2.4 s reload lock before the next hold.
        oyun.komut("wait 2.5");
        oyun.komut("hold fire");
        oyun.komut("wait 0.1");
        Assert.Contains("Text mermiui: 3/0", oyun.komut("show"));
    }

    [Fact]
    public void kutudan_yay_uzun_karelerde_gelir_ve_her_cekiste_bekler()
    {
        oynatici oyun = kutudan(6);
        // Frames of 0.08 s step the pickup timer over 3 to 3.04 at once; the bow still comes up.
        for (int i = 0; i < 45; i++) Motor.kare(0.08f);
        Assert.True(gorunur("bow_yay"));
        // A tap at 250 frames a second is one draw step, as at 60: no arrow leaves.
        oyun.komut("hold fire");
        // Five frames of 0.004 s are 0.02 s of hold.
        for (int i = 0; i < 5; i++) Motor.kare(0.004f);
        oyun.komut("release fire");
        oyun.komut("wait 3");
        Assert.Equal(0, sayi("ok(Clone)"));
        // Held, the second step looses the arrow; the next waits out the reload, 2 s and its draw.
        oyun.komut("hold fire");
        oyun.komut("wait 6");
        // Reserve 16 to 15: one arrow loosed and one reloaded in 6 s.
        Assert.Contains("Text mermiui: 1/15", oyun.komut("show"));
    }

    [Fact]
    public void bosta_uzun_karelerde_ates_yok_ve_nisangah_durulur()
    {
        oynatici oyun = baslat();
        // After a shot the pistol idles at 14 frames a second: it fires no more by itself.
        oyun.komut("hold fire");
        // Holds for frames of the host's normal length until the magazine drops from 12, at most
        // 60 frames.
        for (int i = 0; i < 60 && m9_ates.m9kursun == 12; i++) Motor.kare(oynatici.kare_suresi);
        oyun.komut("release fire");
        // 15 frames of 0.07 s make about 1 s at roughly 14 frames a second.
        for (int i = 0; i < 15; i++) Motor.kare(0.07f);
        Assert.Equal(11, m9_ates.m9kursun);

        // The galil's shot plays the crosshair's fire animation, which ends; idle at 50 frames a
        // second it fires no more by itself.
        scoreui.gelen_puan = 500;
        oyun.oyuncu.transform.position = new Vector3(-50, 0, 0);
        oyun.komut("wait 0.1");
        oyun.komut("press buy_galil");
        oyun.komut("wait 2.8");
        galil_ates galil = oyun_sahnesi.bul("galil").GetComponent<galil_ates>();
        oyun.komut("hold fire");
        oyun.komut("wait 0.05");
        oyun.komut("release fire");
        oyun.komut("wait 0.2");
        // 0.2 s after release the crosshair value is back at 0.
        Assert.Equal(0, ui_hareket.deger);
        int kalan = galil.galil_jarjor;
        oyun.komut("hold fire");
        // Pressed and released with no wait between: a single tap.
        oyun.komut("release fire");
        // 100 frames of 0.02 s are 2 s at 50 frames a second; only the tap's round may leave.
        for (int i = 0; i < 100; i++) Motor.kare(0.02f);
        Assert.Equal(kalan - 1, galil.galil_jarjor);
    }

    [Fact]
    public void gec_vuran_mermi_ve_isin_yazisini_birakmaz()
    {
        // Seed 0 draws the ray gun, as in the box theory's row.
        oynatici oyun = kutudan(0);
        oyun.komut("wait 5");
        oyun.komut("hold fire");
        oyun.komut("wait 0.1");
        oyun.komut("release fire");
        // A zombie steps into the bullet (and the ray beside it, which it uses up) 2.1 s into their
        // flight: the bullet's "+1" (slot 1) goes with it at 2.5 s.
        oyun.komut("wait 2");
        oyun_sahnesi.bul("zombi2").transform.position = oyun_sahnesi.bul("mermi(Clone)").transform.position;
        oyun.komut("wait 0.05");
        Assert.Contains("Text puan_+1: ", oyun.komut("show"));
        oyun.komut("wait 0.7");
        // 0.7 s later the popup has gone with the bullet.
        Assert.DoesNotContain("Text puan_+1: ", oyun.komut("show"));
        // A second shot: another zombie steps into its ray at 3 s, when its bullet is gone.
        oyun.komut("hold fire");
        oyun.komut("wait 0.1");
        oyun.komut("release fire");
        oyun.komut("wait 2.9");
        oyun_sahnesi.bul("zombi3").transform.position = oyun_sahnesi.bul("raygun_mermi_yeni(Clone)").transform.position;
        oyun.komut("wait 0.05");
        Assert.Contains("Text puan_+1: ", oyun.komut("show"));
        oyun.komut("wait 1");
        Assert.DoesNotContain("Text puan_+1: ", oyun.komut("show"));
    }
}

using UnityEngine;
using Xunit;

/// <summary>The player's movement, look and kick, the ramp tilt, health and game over.</summary>
public class oyuncu_testleri {

    static oynatici oyun_ac()
    {
        oynatici oyun = new oynatici();
        oyun.baslat();
        Random.InitState(5);
        oyun.komut("click 120 560");
        return oyun;
    }

    [Fact]
    public void hareket_bakis_ve_tepme()
    {
        oynatici oyun = oyun_ac();
        string cikti = oyun.komut("axis Vertical 1") + oyun.komut("wait 2") + oyun.komut("axis Vertical 0");
        cikti += oyun.komut("axis Horizontal 1") + oyun.komut("wait 1") + oyun.komut("axis Horizontal 0");
        Assert.Contains("player: (5.00, 0.00, 10.00)", oyun.komut("show"));
        Assert.Equal(oyun.oyuncu.transform.position, oyun_sahnesi.bul("Player").transform.position);
        Assert.Equal(oyun.oyuncu.transform.position, oyun_sahnesi.bul("player_takip_isaret").transform.position);

        oyun.komut("axis Mouse X 10");
        oyun.komut("wait 0.0167");
        oyun.komut("axis Mouse X 0");
        Assert.Equal(10 * FirstPersonController.sensivity_rotate, oyun.oyuncu.transform.eulerAngles.y, 3);

        // silah_m9, each frame: Mouse X times hassaslik turns its object about y (the frame of 10
        // above: 20 degrees), Mouse Y times -hassaslik tilts the weapon about x.
        oyun.komut("axis Mouse Y 1");
        oyun.komut("wait 0.1");
        oyun.komut("axis Mouse Y 0");
        Assert.Equal(348f, oyun_sahnesi.bul("silah_m9_model").transform.eulerAngles.x, 2);
        Assert.Equal(20f, oyun_sahnesi.bul("silah_m9_bakis").transform.eulerAngles.y, 2);

        Assert.Equal(new Vector3(5, 0, -40), oyun_sahnesi.bul("denemetp").transform.position);
        Assert.Equal(new Vector3(10, 0, -30), oyun_sahnesi.bul("test3").transform.position);

        // The pistol's kick pitches the camera up and the view settles back.
        Transform kamera = GameObject.FindGameObjectWithTag("MainCamera").transform;
        float bakis = kamera.eulerAngles.x;
        cikti += oyun.komut("hold fire") + oyun.komut("wait 0.0167");
        Assert.True(kamera.eulerAngles.x < bakis - 0.05f);
        cikti += oyun.komut("release fire") + oyun.komut("wait 0.2");
        Assert.Equal(bakis, kamera.eulerAngles.x, 3);
        Assert.DoesNotContain("exception", cikti);

        // Paused, the controller is off and the same input moves nothing.
        oyun.komut("click 1290 30");
        Assert.False(oyun.oyuncu.GetComponent<FirstPersonController>().enabled);
        Quaternion donus = oyun.oyuncu.transform.rotation;
        oyun.komut("axis Vertical 1");
        oyun.komut("axis Mouse X 10");
        oyun.komut("wait 1");
        Assert.Contains("player: (5.00, 0.00, 10.00)", oyun.komut("show"));
        Assert.Equal(donus, oyun.oyuncu.transform.rotation);
    }

    [Fact]
    public void rampa_egimi()
    {
        oynatici oyun = oyun_ac();
        Transform oyuncu = oyun.oyuncu.transform;
        oyun.komut("axis Horizontal -1");
        oyun.komut("wait 4");
        // cevirme_rpr turns the controller off each frame, but gui_ayarlar turns it on again while
        // time runs, so the player walks on through the ramp.
        Assert.True(cevirme_rpr.cevirme_iptal);
        float egim = oyuncu.eulerAngles.x;
        Assert.True(egim > 20);
        oyun.komut("wait 0.0167");
        Assert.Equal(egim + 1, oyuncu.eulerAngles.x, 2);

        // Out of the first ramp the tilt stops; the second tilts back the other way.
        oyun.komut("wait 0.8");
        Assert.False(cevirme_rpr.cevirme_iptal);
        Assert.True(oyun.oyuncu.GetComponent<FirstPersonController>().enabled);
        egim = oyuncu.eulerAngles.x;
        oyun.komut("wait 0.1");
        Assert.Equal(egim, oyuncu.eulerAngles.x, 2);
        oyun.komut("wait 1");
        Assert.True(cevirme_rpr_zemin.cevirme_iptal);
        egim = oyuncu.eulerAngles.x;
        oyun.komut("wait 0.0167");
        Assert.Equal(egim - 1, oyuncu.eulerAngles.x, 2);
        oyun.komut("wait 1");
        Assert.False(cevirme_rpr_zemin.cevirme_iptal);
        Assert.True(oyun.oyuncu.GetComponent<FirstPersonController>().enabled);
    }

    [Fact]
    public void can_ve_oyun_bitti()
    {
        oynatici oyun = oyun_ac();
        player_can can = oyun.oyuncu.GetComponent<player_can>();
        oyun.komut("axis Horizontal 1");
        oyun.komut("wait 4");
        oyun.komut("axis Horizontal 0");
        // Window 1's zombie breaks in and reaches the player.
        oyun.komut("wait 23");
        Assert.Equal(90, can.playercan);
        Assert.Contains("Label [1252,79 100x130] 90", oyun.komut("show"));

        // Out of its reach the damage stops; it comes on and drains the rest.
        oyun.komut("axis Horizontal -1");
        oyun.komut("wait 1");
        oyun.komut("axis Horizontal 0");
        oyun.komut("wait 3");
        Assert.Equal(90, can.playercan);
        oyun.komut("wait 5");
        Assert.True(can.playercan < 90);
        scoreui.gelen_puan = 40;
        lwl_kontrol2.zombi_sayi = 3;
        oyun.komut("wait 10");
        Assert.Equal(0f, Time.timeScale);
        Assert.False(oyun.oyuncu.GetComponent<FirstPersonController>().enabled);
        string ekran = oyun.komut("show");
        Assert.Contains("Image oyun_bitti_panel", ekran);
        foreach (string satir in new[] { "] GAME OVER", "] Point:", "[652,475 100x130] 40", "] Total Kill:", "[717,515 100x130] 3", "] RETY", "] EXIT" })
            Assert.Contains(satir, ekran);

        Assert.Contains("scene 1 loaded", oyun.komut("click 573 445"));
        ekran = oyun.komut("show");
        foreach (string satir in new[] { "Label [1252,79 100x130] 100", "Text scoreui: 0", "Text lwl_yazi: 1" })
            Assert.Contains(satir, ekran);
        Assert.Equal(1f, Time.timeScale);

        oyun.oyuncu.GetComponent<player_can>().playercan = 0;
        oyun.komut("wait 0.1");
        Assert.Contains("quit", oyun.komut("click 917 445"));
    }

    [Fact]
    public void can_ve_kontrol_kurallari()
    {
        oynatici oyun = oyun_ac();
        player_can can = oyun.oyuncu.GetComponent<player_can>();
        // The first frame shows the start health, not can_ui's own 123.
        Assert.Contains("Label [1252,79 100x130] 100", oyun.komut("show"));

        // Two zombies on the player still take damage once per interval.
        oyun.oyuncu.transform.position = new Vector3(20, 0, 30);
        oyun_sahnesi.bul("zombi2").transform.position = new Vector3(20, 0, 30);
        oyun.komut("wait 1.5");
        Assert.Equal(90, can.playercan);
        oyun.komut("wait 1");
        Assert.Equal(80, can.playercan);
        Assert.Equal(80, player_can.playercan2);

        // Paused, no damage lands; resuming switches the controller back on.
        oyun.komut("click 1290 30");
        oyun.komut("wait 1");
        Assert.Equal(80, can.playercan);
        oyun.komut("click 1290 30");
        Assert.True(oyun.oyuncu.GetComponent<FirstPersonController>().enabled);
    }

    // Game over at a high and a low frame rate; test3 stops on its target.
    [Fact]
    public void oyun_bitti_her_kare_hizinda()
    {
        foreach (float kare in new[] { 1f / 144, 1f / 20 })
        {
            oynatici oyun = oyun_ac();
            oyun.oyuncu.GetComponent<player_can>().playercan = 0;
            for (int i = 0; i < 10; i++) Motor.kare(kare);
            string ekran = oyun.komut("show");
            Assert.Equal(0f, Time.timeScale);
            Assert.Contains("] GAME OVER", ekran);
            Assert.Contains("Image oyun_bitti_panel", ekran);
        }
    }

    [Fact]
    public void test3_hedefinde_durur()
    {
        oynatici oyun = oyun_ac();
        test3 kayan = oyun_sahnesi.bul("test3").GetComponent<test3>();
        kayan.transform.position = new Vector3(0, 0, -30);
        kayan.hiz = 3;
        oyun.komut("wait 3");
        Assert.Equal(new Vector3(10, 0, -30), kayan.transform.position);
        Assert.Equal(0f, kayan.hiz);
    }
}

using UnityEngine;
using Xunit;

/// <summary>Spawning and rounds, the attack through the windows, hits and death, run
/// through the host's level, then the rules they rest on.</summary>
public class zombi_testleri {

    /// <summary>The host started afresh: the spawners' static timers (only zombi_spawn's is reset at
    /// Start) as in a new game, the random source seeded.</summary>
    static oynatici oynatici_ac(int tohum)
    {
        zombi_spawn2.zaman2 = zombi_spawn3.zaman2 = zombi_spawn4.zaman2 = zombi_spawn5.zaman2 = zombi_spawn6.zaman2 = 0;
        oynatici oyun = new oynatici();
        oyun.baslat();
        Random.InitState(tohum);
        return oyun;
    }

    static oynatici oyun_ac(int tohum)
    {
        oynatici oyun = oynatici_ac(tohum);
        oyun.komut("click 120 560");
        return oyun;
    }

    /// <summary>How many of the six spawners are on.</summary>
    static int acik_spawner()
    {
        GameObject k = oyun_sahnesi.bul("zombi_spawn_kontrol");
        Behaviour[] s = { k.GetComponent<zombi_spawn>(), k.GetComponent<zombi_spawn2>(), k.GetComponent<zombi_spawn3>(),
            k.GetComponent<zombi_spawn4>(), k.GetComponent<zombi_spawn5>(), k.GetComponent<zombi_spawn6>() };
        int n = 0;
        foreach (Behaviour b in s) if (b.enabled) n++;
        return n;
    }

    [Fact]
    public void tur_suresi_bitince_spawnerlar_durur_ara_sonra_yeni_tur()
    {
        oynatici oyun = oynatici_ac(1);
        oyun.sahne_yukle("sahne20_build_input");
        oyun.komut("wait 10.5");
        Assert.Equal(0, acik_spawner());
        Assert.Contains("Text lwl_yazi: 1", oyun.komut("show"));

        oyun.komut("wait 22");
        // The first three; those behind the closed doors stay off.
        Assert.Equal(3, acik_spawner());
        Assert.Contains("Text lwl_yazi: 2", oyun.komut("show"));
        Assert.Null(oyun_sahnesi.bul("zombi1(Clone)"));

        // zombi_spawn ran 10 s of its 16 in round 1 (from 0 to 10 s): its zombie comes 6 s into round 2
        // (at 38 s), at one of its two points.
        oyun.komut("wait 5.3");
        Assert.Null(oyun_sahnesi.bul("zombi1(Clone)"));
        oyun.komut("wait 0.4");
        GameObject yeni = oyun_sahnesi.bul("zombi1(Clone)");
        Assert.True(yeni.transform.position.z > 27);
        Assert.True(System.Math.Abs(System.Math.Abs(yeni.transform.position.x - 20) - 3) < 1);
    }

    [Fact]
    public void zombi_camlari_kirar_girer_oyuncuyu_kovalar_ve_vurur()
    {
        oynatici oyun = oyun_ac(1);
        GameObject z = oyun_sahnesi.bul("zombi1");
        for (int i = 0; i < 400 && z.GetComponent<Animation>().oynayan != "sadece_vurma_cam"; i++) oyun.komut("wait 0.05");
        Assert.True(z.transform.position.z < 13);
        Rigidbody sol = GameObject.FindGameObjectWithTag("cam1_orta2").GetComponent<Rigidbody>();
        Rigidbody orta = GameObject.FindGameObjectWithTag("cam1_orta1").GetComponent<Rigidbody>();
        Rigidbody sag = GameObject.FindGameObjectWithTag("cam1_orta3").GetComponent<Rigidbody>();
        oyun.komut("wait 3.4");
        Assert.False(sag.useGravity);
        oyun.komut("wait 0.2");
        Assert.True(sag.useGravity && !sol.useGravity);
        oyun.komut("wait 1.4");
        Assert.True(sol.useGravity && !orta.useGravity);
        oyun.komut("wait 2.1");
        Assert.True(orta.useGravity);

        // Every kind is in by now and walks to the player on its agent.
        oyun.komut("wait 4");
        foreach (string ad in new[] { "zombi1", "zombi_giris", "zombi_eski", "zombi2", "zombi3", "zombi4", "zombi5", "zombi6" })
        {
            GameObject k = oyun_sahnesi.bul(ad);
            Assert.True(k.transform.position.z < 10, ad);
            Assert.Equal(Vector3.zero, k.GetComponent<NavMeshAgent>().destination);
        }
        Assert.True(z.GetComponent<zombi2>().zombi_iceride);
        // Each window's glass sound played once for each of its three panes.
        foreach (string ses in new[] { "zombi1_cam_ses", "zombi2_cam_ses", "zombi3_cam_ses", "zombi4_cam_ses", "zombi5_cam_ses" })
            Assert.Equal(3, oyun_sahnesi.bul(ses).GetComponent<AudioSource>().oynatma_sayisi);

        // The player walks along the wall to meet it.
        oyun.komut("axis Horizontal 1");
        oyun.komut("wait 2.5");
        oyun.komut("axis Horizontal 0");
        for (int i = 0; i < 100 && z.GetComponent<Animation>().oynayan != "player_vurma"; i++) oyun.komut("wait 0.1");
        Assert.Equal("player_vurma", z.GetComponent<Animation>().oynayan);
        Assert.Equal(oyun.oyuncu.transform.position, z.GetComponent<NavMeshAgent>().destination);
    }

    [Fact]
    public void zombi_ikinci_geciste_tirmanir_sonra_kovalamayi_surdurur()
    {
        // The player runs off along -z, so zombi_eski (zombi) is never in reach and its second crossing
        // starts at 50 s.
        oynatici oyun = oyun_ac(1);
        GameObject z = oyun_sahnesi.bul("zombi_eski");
        oyun.komut("axis Vertical -1");
        oyun.komut("wait 46");
        oyun.komut("axis Vertical 0");
        oyun.komut("wait 7");
        Assert.Equal("direk_gec", z.GetComponent<Animation>().oynayan);
        oyun.komut("wait 7");
        Assert.Equal("walk", z.GetComponent<Animation>().oynayan);
        float once = z.transform.position.z;
        oyun.komut("wait 2");
        Assert.True(z.transform.position.z < once - 0.5f);
    }

    [Fact]
    public void mermi_zombiye_vurur_olur_puan_verir_ve_kalkar()
    {
        oynatici oyun = oyun_ac(1);
        oyun.komut("wait 9");
        // Window 4's zombie, smashing its panes, and the test head are moved into the pistol's line.
        GameObject z = oyun_sahnesi.bul("zombi4");
        z.transform.position = new Vector3(0.3f, 0, 12.5f);
        oyun_sahnesi.bul("test_hs").transform.position = new Vector3(0.3f, 1.7f, 6);
        zombican4 can = z.GetComponent<zombican4>();
        oyun.komut("hold fire");
        oyun.komut("wait 0.6");
        Assert.Equal(75, can.zombican1);
        Assert.Equal(75, oyun_sahnesi.bul("test_hs").GetComponent<zombi_hs_test>().soncanhs);

        oyun.komut("wait 2.6");
        oyun.komut("release fire");
        Assert.True(can.zombican1 <= 0);
        Assert.Equal("zombi_dead", z.GetComponent<Animation>().oynayan);
        Assert.False(z.GetComponent<zombi5>().enabled || z.GetComponent<NavMeshAgent>().enabled);
        string ekran = oyun.komut("show");
        Assert.Contains("Text scoreui: 24", ekran);
        Assert.Contains("Text puan_20_1: +20", ekran);
        Assert.Equal(1, lwl_kontrol2.zombi_sayi);
        Assert.False(oyun_sahnesi.bul("cam_tamir4").GetComponent<camtamir4>().zombi_iceride);

        oyun.komut("wait 9");
        Assert.NotNull(oyun_sahnesi.bul("zombi4"));
        oyun.komut("wait 1");
        Assert.Null(oyun_sahnesi.bul("zombi4"));
        Assert.Empty(Debug.hatalar);
    }

    // The rules these rest on.

    [Fact]
    public void zombi_bir_kez_puanlanir_ne_kadar_vurulsa()
    {
        oynatici oyun = oyun_ac(1);
        oyun.komut("wait 1");
        int puan = scoreui.gelen_puan;
        // Each kind far below zero at once, as after a burst of hits in one step.
        oyun_sahnesi.bul("zombi1").GetComponent<zombican>().zombican1 = -500;
        oyun_sahnesi.bul("zombi2").GetComponent<zombican2>().zombican1 = -500;
        oyun_sahnesi.bul("zombi3").GetComponent<zombican3>().zombican1 = -500;
        oyun_sahnesi.bul("zombi4").GetComponent<zombican4>().zombican1 = -500;
        oyun_sahnesi.bul("zombi5").GetComponent<zombican5>().zombican1 = -500;
        oyun_sahnesi.bul("zombi6").GetComponent<zombican6>().zombican1 = -500;
        oyun.komut("wait 0.5");
        Assert.Equal(puan + 6 * 20, scoreui.gelen_puan);
        Assert.Equal(6, lwl_kontrol2.zombi_sayi);
        oyun.komut("wait 3");
        Assert.Equal(puan + 6 * 20, scoreui.gelen_puan);
        Assert.Equal(6, lwl_kontrol2.zombi_sayi);
    }

    [Fact]
    public void kutu_yalniz_iceride_olunce_duser_ve_zar_tekrarlanir()
    {
        // Seed 2: zombi7's route roll, then zombican's drop roll 9, the ammo crate.
        for (int iceride = 0; iceride < 2; iceride++)
        {
            oynatici oyun = oyun_ac(2);
            oyun.komut("wait 1");
            GameObject z = oyun_sahnesi.bul("zombi1");
            if (iceride == 1) z.transform.position = new Vector3(20, 0, 8);
            oyun.komut("wait 0.1");
            Assert.Equal(iceride == 1, z.GetComponent<zombi2>().zombi_iceride);
            z.GetComponent<zombican>().zombican1 = 0;
            oyun.komut("wait 0.5");
            Assert.Equal(9, z.GetComponent<zombican>().random_deger);
            GameObject kutu = oyun_sahnesi.bul("mermi_doldur_kutu(Clone)");
            Assert.Equal(iceride == 1, kutu != null);
            if (kutu) Assert.Equal(new Vector3(20, 0, 4), kutu.transform.position);
        }
    }

    [Fact]
    public void sahne_zombisi_olup_kalkinca_spawner_canli_zombi_dogurur()
    {
        oynatici oyun = oyun_ac(1);
        oyun.komut("wait 1");
        oyun_sahnesi.bul("zombi1").GetComponent<zombican>().zombican1 = 0;
        string cikti = oyun.komut("wait 10");
        Assert.Null(oyun_sahnesi.bul("zombi1"));
        Assert.Equal(1, lwl_kontrol2.zombi_sayi);
        int puan = scoreui.gelen_puan;
        // zombi_spawn's next time is at 16 s.
        cikti += oyun.komut("wait 5.2");
        GameObject yeni = oyun_sahnesi.bul("zombi1(Clone)");
        float z = yeni.transform.position.z;
        cikti += oyun.komut("wait 1");
        Assert.True(yeni.transform.position.z < z - 0.5f);
        Assert.Equal(100, yeni.GetComponent<zombican>().zombican1);
        Assert.Equal(1, lwl_kontrol2.zombi_sayi);
        Assert.Equal(puan, scoreui.gelen_puan);
        Assert.DoesNotContain("Instantiate", cikti);
    }

    [Fact]
    public void dogan_zombinin_kafasi_kendi_canini_izler()
    {
        oynatici oyun = oyun_ac(1);
        // zombi_spawn's first zombie comes at 16 s, with its own head.
        oyun.komut("wait 16.2");
        GameObject yeni = oyun_sahnesi.bul("zombi1(Clone)");
        GameObject kafa = Motor.nesneler.Find(g => g.tag == "test_hs" && g.transform.parent == yeni.transform);
        yeni.GetComponent<zombican>().zombican1 = 60;
        oyun.komut("wait 0.1");
        Assert.Equal(60, kafa.GetComponent<zombi_hs_test>().soncanhs);
        Assert.Equal(yeni.transform.position + new Vector3(0, 1.7f, 0), kafa.transform.position);
    }

    [Fact]
    public void ara_sirasinda_spawnerlar_kapali()
    {
        oynatici oyun = oyun_ac(1);
        // Round 1 is one zombie: the first clone, from zombi_spawn at 16 s, ends it.
        oyun.komut("wait 16.2");
        Assert.NotNull(oyun_sahnesi.bul("zombi1(Clone)"));
        Assert.Equal(0, acik_spawner());
        // The break runs once the kills match the zombies spawned: window 3's zombie dies.
        oyun_sahnesi.bul("zombi3").GetComponent<zombican3>().zombican1 = 0;
        oyun.komut("wait 0.1");
        Assert.Equal(1, lwl_kontrol2.zombi_sayi);
        for (int i = 0; i < 11; i++)
        {
            oyun.komut("wait 1");
            Assert.Equal(0, acik_spawner());
            Assert.Contains("Text lwl_yazi: 1", oyun.komut("show"));
        }
        oyun.komut("wait 1.2");
        // The first three; those behind the closed doors stay off.
        Assert.Equal(3, acik_spawner());
        Assert.Contains("Text lwl_yazi: 2", oyun.komut("show"));
    }

    // zombican .. zombican6: the bullet that hits a zombie hurts nothing more.

    /// <summary>The health of the zombie named, whichever of zombican .. zombican6 it carries.</summary>
    static int can(string ad)
    {
        GameObject z = oyun_sahnesi.bul(ad);
        object c = (object)z.GetComponent<zombican>() ?? (object)z.GetComponent<zombican2>() ?? (object)z.GetComponent<zombican3>()
            ?? (object)z.GetComponent<zombican4>() ?? (object)z.GetComponent<zombican5>() ?? z.GetComponent<zombican6>();
        return (int)c.GetType().GetField("zombican1").GetValue(c);
    }

    [Theory]
    [InlineData("zombi1", "zombi2")]
    [InlineData("zombi2", "zombi1")]
    [InlineData("zombi3", "zombi1")]
    [InlineData("zombi4", "zombi1")]
    [InlineData("zombi5", "zombi1")]
    [InlineData("zombi6", "zombi1")]
    public void mermi_vurdugu_zombiden_sonra_arkadakini_vurmaz(string ondeki, string arkadaki)
    {
        oynatici oyun = oyun_ac(1);
        oyun.komut("wait 20");
        // Two zombies come at the player, inside, one behind the other in the pistol's line.
        oyun_sahnesi.bul(ondeki).transform.position = new Vector3(0.3f, 0, 4);
        oyun_sahnesi.bul(arkadaki).transform.position = new Vector3(0.3f, 0, 7);
        int on = can(ondeki), arka = can(arkadaki);
        oyun.komut("hold fire");
        oyun.komut("wait 0.05");
        oyun.komut("release fire");
        oyun.komut("wait 1");
        Assert.Equal(on - 25, can(ondeki));
        Assert.Equal(arka, can(arkadaki));
    }
}

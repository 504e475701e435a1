using UnityEngine;
using UnityEngine.UI;

public static partial class oyun_sahnesi {

    /// <summary>
    /// The zombies' part of the level: the five windows (panes, edge and inside triggers, repair zones
    /// with their prompts and buttons), one zombie of each kind outside its window, the spawners that
    /// clone copies of them, the glass sounds, the crate templates the zombies drop and their drop points.
    /// Window n stands at x = 20n on the line z = 10; its zombie starts and spawns at z = 30, walks to
    /// the window, breaks in and comes on through z = 8 into the repair zone at z = 7.
    /// </summary>
    static void zombiler_kur(oynatici oyun)
    {
        // The crates the zombies drop: the crate is its own light, and the repair crate its own hammer.
        GameObject mermi_kutu = kalip("mermi_doldur_kutu", null);
        mermi_kutu.AddComponent<SphereCollider>().isTrigger = true;
        mermi_kutu.AddComponent<ParticleSystem>();
        mermi_kutu.AddComponent<MeshRenderer>();
        mermi_kutu.AddComponent<Animation>();
        mermi_kutu.AddComponent<Light>();
        mermi_kutu.AddComponent<mermi_doldur_kutu>().isik = mermi_kutu;

        GameObject tamir_kutu = kalip("kutu_cam_tamir", null);
        tamir_kutu.AddComponent<SphereCollider>().isTrigger = true;
        tamir_kutu.AddComponent<ParticleSystem>();
        tamir_kutu.AddComponent<MeshRenderer>();
        tamir_kutu.AddComponent<Animation>();
        tamir_kutu.AddComponent<Light>();
        kutu_cam_tamir tamir_kutu_betik = tamir_kutu.AddComponent<kutu_cam_tamir>();
        tamir_kutu_betik.isik = tamir_kutu;
        tamir_kutu_betik.cekicc = tamir_kutu;

        // The panes: window 1's are cam1_orta3 (left), cam1_orta1 (middle), cam1_orta2 (right), in the
        // order zombi2 smashes them, as the other windows' camN_sol1, camN_sag1, camN_orta1 go.
        string[] sol = { "cam1_orta3", "cam2_sol1", "cam3_sol1", "cam4_sol1", "cam5_sol1" };
        string[] orta = { "cam1_orta1", "cam2_orta1", "cam3_orta1", "cam4_orta1", "cam5_orta1" };
        string[] sag = { "cam1_orta2", "cam2_sag1", "cam3_sag1", "cam4_sag1", "cam5_sag1" };
        string[] iceride = { "cam_iceride1", "cam_iceride2", "cam_iceride3_", "cam_iceride4", "cam_iceride5" };
        Transform[] sol_cam = new Transform[5], orta_cam = new Transform[5], sag_cam = new Transform[5];
        Transform[] sol_hedef = new Transform[5], orta_hedef = new Transform[5], sag_hedef = new Transform[5];
        Transform[] zombi_hedef = new Transform[5], iceride_hedef = new Transform[5];
        GameObject[] tamir = new GameObject[5], kutu_noktasi = new GameObject[6];
        for (int i = 0; i < 5; i++)
        {
            int n = i + 1;
            float x = 20 * n;
            sol_cam[i] = cam(sol[i], x - 1);
            orta_cam[i] = cam(orta[i], x);
            sag_cam[i] = cam(sag[i], x + 1);
            sol_hedef[i] = nesne("cam" + n + "_sol_hedef", null, x - 1, 1, 10).transform;
            orta_hedef[i] = nesne("cam" + n + "_orta_hedef", null, x, 1, 10).transform;
            sag_hedef[i] = nesne("cam" + n + "_sag_hedef", null, x + 1, 1, 10).transform;
            tetik(nesne("cam_kenar" + n, "cam_kenar" + n, x, 0, 11.5f), 4, 2, 1);
            tetik(nesne(iceride[i], iceride[i], x, 0, 8), 4, 2, 1);
            zombi_hedef[i] = nesne("zombi_hedef" + n, null, x, 0, 10).transform;
            iceride_hedef[i] = nesne("zombi_iceride_hedef" + n, null, x, 0, 5).transform;
            kutu_noktasi[i] = nesne("kutu_noktasi" + n, null, x, 0, 4);

            tamir[i] = nesne("cam_tamir" + n, "cam_tamir" + n, x, 0, 7);
            tetik(tamir[i], 6, 2, 4);
            tamir[i].AddComponent<AudioSource>();
            yazi("cam" + n + "_yazi", "cam" + n + "_yazi", "Repair the window", false).AddComponent<Animation>();
            resim("cam" + n + "_buton", "cam" + n + "_buton", false).AddComponent<Animation>();
        }
        kutu_noktasi[5] = nesne("kutu_noktasi6", null, 123, 0, 4);

        // The repair scripts (camtamir3 is window 3's, in camtamir2.cs), and their buttons.
        camtamir1 tamir1 = tamir[0].AddComponent<camtamir1>();
        tamir1.sol_ana_nesne = sol_cam[0]; tamir1.sol_hedef_nesne = sol_hedef[0];
        tamir1.orta_ana_nesne = orta_cam[0]; tamir1.orta_hedef_nesne = orta_hedef[0];
        tamir1.sag_ana_nesne = sag_cam[0]; tamir1.sag_hedef_nesne = sag_hedef[0];
        camtamir2 tamir2 = tamir[1].AddComponent<camtamir2>();
        tamir2.sol_ana_nesne = sol_cam[1]; tamir2.sol_hedef_nesne = sol_hedef[1];
        tamir2.orta_ana_nesne = orta_cam[1]; tamir2.orta_hedef_nesne = orta_hedef[1];
        tamir2.sag_ana_nesne = sag_cam[1]; tamir2.sag_hedef_nesne = sag_hedef[1];
        camtamir3 tamir3 = tamir[2].AddComponent<camtamir3>();
        tamir3.sol_ana_nesne = sol_cam[2]; tamir3.sol_hedef_nesne = sol_hedef[2];
        tamir3.orta_ana_nesne = orta_cam[2]; tamir3.orta_hedef_nesne = orta_hedef[2];
        tamir3.sag_ana_nesne = sag_cam[2]; tamir3.sag_hedef_nesne = sag_hedef[2];
        camtamir4 tamir4 = tamir[3].AddComponent<camtamir4>();
        tamir4.sol_ana_nesne = sol_cam[3]; tamir4.sol_hedef_nesne = sol_hedef[3];
        tamir4.orta_ana_nesne = orta_cam[3]; tamir4.orta_hedef_nesne = orta_hedef[3];
        tamir4.sag_ana_nesne = sag_cam[3]; tamir4.sag_hedef_nesne = sag_hedef[3];
        camtamir5 tamir5 = tamir[4].AddComponent<camtamir5>();
        tamir5.sol_ana_nesne = sol_cam[4]; tamir5.sol_hedef_nesne = sol_hedef[4];
        tamir5.orta_ana_nesne = orta_cam[4]; tamir5.orta_hedef_nesne = orta_hedef[4];
        tamir5.sag_ana_nesne = sag_cam[4]; tamir5.sag_hedef_nesne = sag_hedef[4];
        oyun.butonlar["repair1"] = new buton { resim = bul("cam1_buton").GetComponent<Image>(), bas = tamir1.camlari_tamir_et };
        oyun.butonlar["repair2"] = new buton { resim = bul("cam2_buton").GetComponent<Image>(), bas = tamir2.camlari_tamir_et };
        oyun.butonlar["repair3"] = new buton { resim = bul("cam3_buton").GetComponent<Image>(), bas = tamir3.camlari_tamir_et };
        oyun.butonlar["repair4"] = new buton { resim = bul("cam4_buton").GetComponent<Image>(), bas = tamir4.camlari_tamir_et };
        oyun.butonlar["repair5"] = new buton { resim = bul("cam5_buton").GetComponent<Image>(), bas = tamir5.camlari_tamir_et };

        // The boards-in-the-frame triggers of windows 1 and 2.
        tetik(nesne("cam_tamir1_lazm", null, 20, 1, 10), 4, 2, 1).gameObject.AddComponent<cam_tamir1_lazm>();
        tetik(nesne("cam_tamir2_lazm", null, 40, 1, 10), 4, 2, 1).gameObject.AddComponent<cam_tamir2_lazm>();

        // The glass sounds, each at the window of the zombie whose smash timer it follows.
        nesne("zombi2_cam_ses", null, 20, 1, 10).AddComponent<AudioSource>().gameObject.AddComponent<zombi2_cam_ses>();
        nesne("zombi3_cam_ses", null, 40, 1, 10).AddComponent<AudioSource>().gameObject.AddComponent<zombi3_cam_ses>();
        nesne("zombi1_cam_ses", null, 60, 1, 10).AddComponent<AudioSource>().gameObject.AddComponent<zombi1_cam_ses>();
        nesne("zombi4_cam_ses", null, 80, 1, 10).AddComponent<AudioSource>().gameObject.AddComponent<zombi4_cam_ses>();
        nesne("zombi5_cam_ses", null, 100, 1, 10).AddComponent<AudioSource>().gameObject.AddComponent<zombi5_cam_ses>();

        // Window 1's zombie: the first "zombi", read as a zombican (the bullets; its head, by its parent) and as a
        // zombi (player_can): zombi sits on it switched off, its Awake still reading the player's health.
        GameObject zombi1 = zombi_bedeni("zombi1", "zombi", 20, 30);
        zombi1.AddComponent<AudioSource>();
        zombi2 z2 = zombi1.AddComponent<zombi2>();
        z2.ana_nesne = zombi1.transform; z2.hedef_nesne = zombi_hedef[0]; z2.hiz = 0.08f;
        z2.iceride1_nesne = iceride_hedef[0]; z2.iceride1_nesne_hiz = 4; z2.zombi_player_takip_hiz = 1.5f;
        zombican c1 = zombi1.AddComponent<zombican>();
        c1.zombican1 = 100; c1.zombicankac = 100; c1.zombi_puan = 20;
        c1.mermi_kutu = mermi_kutu; c1.tamir_cam_kutu = tamir_kutu; c1.kutu_spawn = kutu_noktasi[0];
        zombi1.AddComponent<zombi>().enabled = false;
        zombi1.AddComponent<zombi_player_takip>();
        zombi1.AddComponent<zombi1_takip>();
        // Its head, for head shots, on it (spawned copies carry their own).
        GameObject kafa = nesne("test_hs", "test_hs", 20, 1.7f, 30);
        kafa.transform.parent = zombi1.transform;
        kafa.AddComponent<SphereCollider>().isTrigger = true;
        kafa.AddComponent<zombi_hs_test>();

        // The two other takes on window 1's zombie, each on its own object.
        GameObject eski = zombi_bedeni("zombi_eski", null, 16, 30);
        eski.AddComponent<zombi>();
        GameObject giris = zombi_bedeni("zombi_giris", null, 24, 30);
        giris.AddComponent<AudioSource>();
        zombi_giris zg = giris.AddComponent<zombi_giris>();
        zg.ana_nesne = giris.transform; zg.hedef_nesne = zombi_hedef[0]; zg.hiz = 0.08f;
        zg.iceride1_nesne = iceride_hedef[0]; zg.iceride1_nesne_hiz = 4; zg.zombi_player_takip_hiz = 1.5f;

        GameObject zombi_2 = zombi_bedeni("zombi2", "zombi2", 40, 30);
        zombi3 z3 = zombi_2.AddComponent<zombi3>();
        z3.ana_nesne = zombi_2.transform; z3.hedef_nesne = zombi_hedef[1]; z3.hiz = 0.08f;
        z3.iceride1_nesne = iceride_hedef[1]; z3.iceride1_nesne_hiz = 4; z3.zombi_player_takip_hiz = 1.5f;
        zombican2 c2 = zombi_2.AddComponent<zombican2>();
        c2.zombican1 = 100; c2.zombicankac = 100; c2.zombi_puan = 20;
        c2.mermi_kutu = mermi_kutu; c2.tamir_cam_kutu = tamir_kutu; c2.spawn_hedef = kutu_noktasi[1];

        GameObject zombi_3 = zombi_bedeni("zombi3", "zombi3", 60, 30);
        zombi4 z4 = zombi_3.AddComponent<zombi4>();
        z4.ana_nesne = zombi_3.transform; z4.hedef_nesne = zombi_hedef[2]; z4.hiz = 0.08f;
        z4.iceride1_nesne = iceride_hedef[2]; z4.iceride1_nesne_hiz = 4; z4.zombi_player_takip_hiz = 1.5f;
        zombican3 c3 = zombi_3.AddComponent<zombican3>();
        c3.zombican1 = 100; c3.zombicankac = 100; c3.zombi_puan = 20;
        c3.mermi_kutu = mermi_kutu; c3.tamir_cam_kutu = tamir_kutu; c3.spawn_hedef = kutu_noktasi[2];

        GameObject zombi_4 = zombi_bedeni("zombi4", "zombi4", 80, 30);
        zombi5 z5 = zombi_4.AddComponent<zombi5>();
        z5.ana_nesne = zombi_4.transform; z5.hedef_nesne = zombi_hedef[3]; z5.hiz = 0.08f;
        z5.iceride1_nesne = iceride_hedef[3]; z5.iceride1_nesne_hiz = 4; z5.zombi_player_takip_hiz = 1.5f;
        zombican4 c4 = zombi_4.AddComponent<zombican4>();
        c4.zombican1 = 100; c4.zombicankac = 100; c4.zombi_puan = 20;
        c4.mermi_kutu = mermi_kutu; c4.tamir_cam_kutu = tamir_kutu; c4.spawn_hedef = kutu_noktasi[3];

        GameObject zombi_5 = zombi_bedeni("zombi5", "zombi5", 100, 30);
        zombi6 z6 = zombi_5.AddComponent<zombi6>();
        z6.ana_nesne = zombi_5.transform; z6.hedef_nesne = zombi_hedef[4]; z6.hiz = 0.08f;
        z6.iceride1_nesne = iceride_hedef[4]; z6.iceride1_nesne_hiz = 4; z6.zombi_player_takip_hiz = 1.5f;
        zombican5 c5 = zombi_5.AddComponent<zombican5>();
        c5.zombican1 = 100; c5.zombicankac = 100; c5.zombi_puan = 20;
        c5.mermi_kutu = mermi_kutu; c5.tamir_cam_kutu = tamir_kutu; c5.spawn_hedef = kutu_noktasi[4];

        // zombi7 comes in over the terrain at x = 120, by one of two routes it picks at Start:
        // terrain_hedef1 then 2 straight in, or terrain_hedef3 then 4 at x = 126.
        tetik(nesne("terrain_hedef1", "terrain_hedef1", 120, 0, 11.5f), 4, 2, 1);
        tetik(nesne("terrain_hedef2", "terrain_hedef2", 120, 0, 8), 4, 2, 1);
        tetik(nesne("terrain_hedef3", "terrain_hedef3", 126, 0, 11.5f), 4, 2, 1);
        tetik(nesne("terrain_hedef4", "terrain_hedef4", 126, 0, 8), 4, 2, 1);
        GameObject zombi_6 = zombi_bedeni("zombi6", "zombi6", 120, 30);
        zombi7 z7 = zombi_6.AddComponent<zombi7>();
        z7.ana_nesne = zombi_6.transform; z7.hiz = 0.08f;
        z7.hedef_nesne = nesne("zombi7_hedef1", null, 120, 0, 10).transform;
        z7.hedef_nesne2 = nesne("zombi7_hedef2", null, 126, 0, 10).transform;
        z7.iceride1_nesne = nesne("zombi7_iceride_hedef1", null, 120, 0, 5).transform;
        z7.iceride2_nesne = nesne("zombi7_iceride_hedef2", null, 126, 0, 5).transform;
        z7.iceride1_nesne_hiz = 4; z7.zombi_player_takip_hiz = 1.5f;
        zombican6 c6 = zombi_6.AddComponent<zombican6>();
        c6.zombican1 = 100; c6.zombicankac = 100; c6.zombi_puan = 20;
        c6.mermi_kutu = mermi_kutu; c6.tamir_cam_kutu = tamir_kutu; c6.spawn_hedef = kutu_noktasi[5];

        // Inside the building, where the wall weapons' damage applies to the zombies.
        tetik(nesne("iceride_damage_revize", null, 60, 0, 0), 100, 4, 18).gameObject.AddComponent<iceride_damage_revize>();

        // The spawners, each cloning a template of its kind, kept out of play, at two points outside its
        // window. Those behind the doors (4 and 5 behind door 1, 6 behind door 2) start off; the doors
        // turn them on.
        GameObject kontrol = nesne("zombi_spawn_kontrol", null, 60, 0, 40);
        zombi_spawn s1 = kontrol.AddComponent<zombi_spawn>();
        s1.enemy = sablon(zombi1); s1.spawnPoints = spawn_noktalari(1, 20);
        zombi_spawn2 s2 = kontrol.AddComponent<zombi_spawn2>();
        s2.enemy = sablon(zombi_2); s2.spawnPoints = spawn_noktalari(2, 40);
        zombi_spawn3 s3 = kontrol.AddComponent<zombi_spawn3>();
        s3.enemy = sablon(zombi_3); s3.spawnPoints = spawn_noktalari(3, 60);
        zombi_spawn4 s4 = kontrol.AddComponent<zombi_spawn4>();
        s4.enemy = sablon(zombi_4); s4.spawnPoints = spawn_noktalari(4, 80); s4.enabled = false;
        zombi_spawn5 s5 = kontrol.AddComponent<zombi_spawn5>();
        s5.enemy = sablon(zombi_5); s5.spawnPoints = spawn_noktalari(5, 100); s5.enabled = false;
        zombi_spawn6 s6 = kontrol.AddComponent<zombi_spawn6>();
        s6.enemy = sablon(zombi_6); s6.spawnPoints = spawn_noktalari(6, 120); s6.enabled = false;

        // lwl_kontrol2 comes after the scene's zombies, so its Start sets the round count to 0 after
        // they have counted themselves, and before the doors, whose Update
        // turns their spawners off again after it has turned them all on.
        GameObject tur = bul("lwl_kontrol2");
        if (tur) { Motor.nesneler.Remove(tur); Motor.nesneler.Add(tur); }
    }

    /// <summary>A spawner's template: a copy of the scene's zombie of its kind, kept out of play.</summary>
    static GameObject sablon(GameObject zombi)
    {
        GameObject g = Motor.kalip((GameObject)Object.Instantiate(zombi, zombi.transform.position, zombi.transform.rotation));
        g.name = zombi.name;
        return g;
    }

    /// <summary>A window pane at z = 10: held in place until a zombie frees it to fall.</summary>
    static Transform cam(string etiket, float x)
    {
        GameObject g = nesne(etiket, etiket, x, 1, 10);
        Rigidbody r = g.AddComponent<Rigidbody>();
        r.useGravity = false;
        r.constraints = RigidbodyConstraints.FreezeAll;
        g.AddComponent<BoxCollider>().size = new Vector3(1, 2, 0.2f);
        g.AddComponent<Animation>();
        g.AddComponent<MeshRenderer>();
        return g.transform;
    }

    /// <summary>A zombie's body at z = z: its agent, clips, body collider and the reach trigger it turns
    /// on once inside.</summary>
    static GameObject zombi_bedeni(string ad, string etiket, float x, float z)
    {
        GameObject g = nesne(ad, etiket, x, 0, z);
        g.AddComponent<NavMeshAgent>();
        g.AddComponent<Animation>();
        g.AddComponent<MeshRenderer>();
        // Centred on the feet, so it spans the ground up to a height of 2.
        g.AddComponent<CapsuleCollider>().height = 4;
        BoxCollider erisim = tetik(g, 2, 2, 2);
        erisim.enabled = false;
        return g;
    }

    /// <summary>Two spawn points outside window n's line at z = 30.</summary>
    static Transform[] spawn_noktalari(int n, float x)
    {
        return new Transform[] {
            nesne("zombi_spawn_noktasi" + n + "_1", null, x - 3, 0, 30).transform,
            nesne("zombi_spawn_noktasi" + n + "_2", null, x + 3, 0, 30).transform
        };
    }
}

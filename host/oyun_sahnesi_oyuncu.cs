using UnityEngine;
using UnityEngine.UI;

public static partial class oyun_sahnesi {

    /// <summary>
    /// The player part: the player "oyuncu" and its body "Player", the camera, the look and follow
    /// scripts, the ramps, the pause menu with the terrains, the HUD and the round manager.
    /// </summary>
    static void oyuncu_kur(oynatici oyun)
    {
        // The HUD canvas and the game-over panel player_can swaps at death.
        GameObject hud = nesne("hud_canvas", null, 0, 0, 0);
        hud.AddComponent<Canvas>();
        GameObject bitti_panel = resim("oyun_bitti_panel", null, false);

        // The player: health, movement, its animations and a trigger that zombies come into.
        GameObject oyuncu = nesne("oyuncu", "oyuncu", 0, 0, 0);
        player_can can = oyuncu.AddComponent<player_can>();
        can.playercan = 100;
        can.damage = 10;
        can.vurma_zaman_ara2 = 1f;
        can.customButton = new GUIStyle();
        can.customButton2 = new GUIStyle();
        can.canvassss = bitti_panel;
        can.canvassss2 = hud;
        oyuncu.AddComponent<FirstPersonController>();
        oyuncu.AddComponent<Animation>();
        CapsuleCollider kapsul = oyuncu.AddComponent<CapsuleCollider>();
        kapsul.isTrigger = true;
        oyun.oyuncu = oyuncu;

        // The body the triggers see (wall buys, doors, zombies), kept on the player.
        GameObject beden = nesne("Player", "Player", 0, 0, 0);
        CapsuleCollider beden_kapsul = beden.AddComponent<CapsuleCollider>();
        beden_kapsul.isTrigger = true;
        carma_engelleme2 beden_tut = beden.AddComponent<carma_engelleme2>();
        beden_tut.playerr_aq = beden;
        beden_tut.playerr_aq2 = oyuncu;

        nesne("MainCamera", "MainCamera", 0, 0, 0);

        // The navigation marker that follows the player.
        player_takip_navmesh isaret = nesne("player_takip_isaret", null, 0, 0, 0).AddComponent<player_takip_navmesh>();
        isaret.playerrr = oyuncu.transform;

        // The other takes on looking and following, each on its own object.
        silah_m9 bakis = nesne("silah_m9_bakis", null, 0, 0, 0).AddComponent<silah_m9>();
        bakis.silah = nesne("silah_m9_model", null, 0, 0, 0);
        bakis.hassaslik = 2f;
        kameratakip takip = nesne("kameratakip", null, 0, 2, -4).AddComponent<kameratakip>();
        takip.target = oyuncu.transform;
        takip.hassaslik = 2f;
        takip.hiz = 5f;
        denemetp tp = nesne("denemetp", null, 0, 0, -40).AddComponent<denemetp>();
        tp.x = nesne("denemetp_hedef", null, 5, 0, -40);
        test3 kayan = nesne("test3", null, 0, 0, -30).AddComponent<test3>();
        kayan.hiz = 5f;
        kayan.x = nesne("test3_hedef", null, 10, 0, -30);

        // The ramps: cevirme_rpr tilts the player at x = -20, cevirme_rpr_zemin tilts it back at
        // x = -28, while the "hizalama_rotate" trigger kept on the player is inside them.
        GameObject hizalama = nesne("hizalama_rotate", "hizalama_rotate", 0, 0, 0);
        tetik(hizalama, 1, 2, 1);
        carma_engelleme2 hizalama_tut = hizalama.AddComponent<carma_engelleme2>();
        hizalama_tut.playerr_aq = hizalama;
        hizalama_tut.playerr_aq2 = oyuncu;
        nesne("hizalama_rotate2", "hizalama_rotate2", -24, 0, 0);
        GameObject rampa1 = nesne("rampa_1", null, -20, 0, 0);
        tetik(rampa1, 4, 2, 4);
        cevirme_rpr cevir = rampa1.AddComponent<cevirme_rpr>();
        cevir.disable = oyuncu;
        cevir.playerrrrrr = oyuncu;
        GameObject rampa2 = nesne("rampa_2", null, -28, 0, 0);
        tetik(rampa2, 4, 2, 4);
        cevirme_rpr_zemin cevir_zemin = rampa2.AddComponent<cevirme_rpr_zemin>();
        cevir_zemin.disable = oyuncu;
        cevir_zemin.playerrrrrr = oyuncu;

        // The pause and settings menu, with the seven terrains it switches.
        GameObject[] araziler = new GameObject[7];
        for (int i = 0; i < 7; i++)
        {
            araziler[i] = nesne("terrain" + (i + 1), null, 0, 0, 0);
            araziler[i].AddComponent<Terrain>();
        }
        gui_ayarlar ayarlar = nesne("gui_ayarlar", null, 0, 0, 0).AddComponent<gui_ayarlar>();
        ayarlar.terrain1 = araziler[0];
        ayarlar.terrain2 = araziler[1];
        ayarlar.terrain3 = araziler[2];
        ayarlar.terrain4 = araziler[3];
        ayarlar.terrain5 = araziler[4];
        ayarlar.terrain6 = araziler[5];
        ayarlar.terrain7 = araziler[6];
        ayarlar.playerr1 = oyuncu;
        ayarlar.customButton = new GUIStyle();
        ayarlar.yazilar = new GUIStyle();

        // The HUD: score, ammo, health and the popups.
        yazi("scoreui", null, "0", true).AddComponent<scoreui>();
        yazi("kurusnlarui", null, "0", true).AddComponent<kurusnlarui>();
        yazi("mermiui", null, "0/0", true).AddComponent<mermiui>();
        can_ui can_yazi = nesne("can_ui", null, 0, 0, 0).AddComponent<can_ui>();
        can_yazi.playerrrr = oyuncu;
        can_yazi.customButton = new GUIStyle();
        foreach (string ad in new[] { "puan_+1", "puan_+1_2", "puan_+1_3", "puan_+1_4", "puan_+1_5" })
            yazi(ad, ad, "+1", false).AddComponent<Animation>();
        yazi("puan_20_1", "puan_20_1", "+20", false).AddComponent<Animation>();
        yazi("puan_+5_cam2", "puan_+5_cam2", "+5", false).AddComponent<Animation>();
        nesne("ui_kontrol", null, 0, 0, 0).AddComponent<ui_kontrol>();

        // The rounds: the round text, lwl_kontrol, and the round manager of this scene, whose
        // spawner object the zombie part builds.
        GameObject lwl_yazi = yazi("lwl_yazi", null, "1", true);
        lwl_yazi.AddComponent<Animation>();
        lwl_kontrol lwl = nesne("lwl_kontrol", "lwl_kontrol", 0, 0, 0).AddComponent<lwl_kontrol>();
        lwl.playerr1 = oyuncu;
        lwl.terrain1 = araziler[0];
        lwl.terrain2 = araziler[1];
        lwl.terrain3 = araziler[2];
        lwl.terrain4 = araziler[3];
        lwl.terrain5 = araziler[4];
        lwl.terrain6 = araziler[5];
        lwl.terrain7 = araziler[6];
        lwl.lwl_Yazi = lwl_yazi;
        lwl.customButton = new GUIStyle();
        lwl.yazilar = new GUIStyle();
        if (!lwl3)
        {
            lwl_kontrol2 tur = nesne("lwl_kontrol2", null, 0, 0, 0).AddComponent<lwl_kontrol2>();
            tur.lwl_yazi = lwl_yazi;
            sonra.Add(() => tur.zombi_spawn_kontrol = bul("zombi_spawn_kontrol"));
        }
        else
        {
            lwl_kontrol3 tur = nesne("lwl_kontrol3", null, 0, 0, 0).AddComponent<lwl_kontrol3>();
            tur.lwl_yazi = lwl_yazi;
            sonra.Add(() => tur.zombi_spawn_kontrol = bul("zombi_spawn_kontrol"));
        }
    }
}

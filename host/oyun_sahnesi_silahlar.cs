/*
 * Builds the level's weapons, their bullets and casings, the crosshair, the wall-buy spots, the
 * mystery box and the doors, then registers their on-screen buttons with the host. Each weapon's
 * meshes are gathered into an array, and the same array entries are handed to every script that
 * shows or hides that weapon. Every held object hangs under "MainCamera", which elde finds by
 * name, so the player part must have built the camera first; kur runs oyuncu_kur before this.
 * Fields that point at terrains or the spawner are queued in sonra, because kur only runs those
 * actions after every part is built.
 */
using UnityEngine;
using UnityEngine.UI;

public static partial class oyun_sahnesi {

    /// <summary>
    /// The weapons in the player's hands (hung under the camera, in front of the player), their bullets
    /// and casings, the crosshair, the wall-buy spots, the mystery box and the doors. Only the m9 is
    /// shown at start.
    /// </summary>
    static void silahlar_kur(oynatici oyun)
    {
        // Prefabs: the bullets (every one tagged "m9_mermi", the tag the zombies take damage from)
        // and the casings.
        GameObject mermi = kalip("mermi", "m9_mermi");
        // All eight weapons get this one "mermi" prefab as their mermi field, so changes to its
        // speeds or components reach every gun that fires it.
        mermihareket mermi_h = mermi.AddComponent<mermihareket>();
        mermi_h.mermi_hiz_baslangic = 0.5f;
        mermi_h.ok_hiz_ayar = 0.4f;
        mermi_h.raygun_mermi_hiz = 0.3f;
        // The trigger collider lets the clones meet other triggers. The MeshRenderer is what ekran
        // looks for, so each live clone is printed as a "Mesh" line.
        mermi.AddComponent<SphereCollider>().isTrigger = true;
        mermi.AddComponent<MeshRenderer>();

        GameObject raygun_mermisi = kalip("raygun_mermi_yeni", "m9_mermi");
        raygun_mermi_yeni raygun_m = raygun_mermisi.AddComponent<raygun_mermi_yeni>();
        // The ParticleSystem sits on the prefab itself, so each clone carries its own patlama.
        raygun_m.patlama = raygun_mermisi.AddComponent<ParticleSystem>();
        raygun_m.mermi_hiz_baslangic = 0.3f;
        raygun_m.raygun_mermi_hiz = 0.3f;
        raygun_mermisi.AddComponent<SphereCollider>().isTrigger = true;
        raygun_mermisi.AddComponent<MeshRenderer>();

        // This is the bullet for the adam script below. Its object name is "raygun_mermi", which
        // is a different object from raygun_mermisi above.
        GameObject adam_mermisi = kalip("raygun_mermi", "m9_mermi");
        adam_mermisi.AddComponent<raygun_mermi>();
        adam_mermisi.AddComponent<SphereCollider>().isTrigger = true;
        adam_mermisi.AddComponent<MeshRenderer>();

        // The bow's arrow, handed to bow_a.ok further down.
        GameObject ok = kalip("ok", "m9_mermi");
        ok.AddComponent<arrow_mermi>().mermi_hiz_baslangic = 0.4f;
        ok.AddComponent<MeshRenderer>();

        // The two casing prefabs have gravity turned off. m9_kovan goes only to the m9, while
        // kovan is shared by the galil and the ak47.
        GameObject m9_kovan = kalip("m9_kovan", null);
        m9_kovan.AddComponent<m9_atessnramermi>();
        m9_kovan.AddComponent<Rigidbody>().useGravity = false;
        m9_kovan.AddComponent<MeshRenderer>();

        GameObject kovan = kalip("kovan", null);
        kovan.AddComponent<ates_snra_mermi3>();
        kovan.AddComponent<Rigidbody>().useGravity = false;
        kovan.AddComponent<MeshRenderer>();

        // m9, the starting pistol: the script on "m9", its five meshes; "m9tekili_kutu" is the ammo
        // crate's marker.
        GameObject m9 = elde("m9", "silah_m9", 0.3f, 1.5f, 0.6f);
        // The m9 script object gets no MeshRenderer. Its five parts below are the only m9 meshes,
        // and they are the only weapon meshes built visible.
        m9_ates m9_a = m9.AddComponent<m9_ates>();
        m9.AddComponent<Animation>();
        m9.AddComponent<AudioSource>();
        // m9_p holds only meshes, so m9_p[0] is the body. In every other weapon's array, index 0
        // is the script object itself. Keep this offset in mind when reading the index mappings
        // further down.
        GameObject[] m9_p = {
            silah_parca("m9_govde", "m9tekili_kutu", true),
            silah_parca("m9_ust", "m9_ust", true),
            silah_parca("m9_kabza", null, true),
            silah_parca("m9_sarjor", null, true),
            silah_parca("m9_tetik", null, true),
        };
        // The Animation goes on "m9_ust", which is m9_p[1], the mesh later given to
        // m9_a.tekli_slider.
        m9_p[1].AddComponent<Animation>();

        // m40a5, the sniper rifle: the script on "m40a5" with a mesh too, and six meshes;
        // "m40a5_silah_asil" is its body and its crate marker.
        GameObject m40 = elde("m40a5", null, 0.3f, 1.5f, 0.6f);
        m40a5_ates m40_a = m40.AddComponent<m40a5_ates>();
        // Its hidden MeshRenderer lets m40 sit at m40_p[0] as a seventh mesh alongside the six
        // parts.
        m40.AddComponent<MeshRenderer>().enabled = false;
        m40.AddComponent<Animation>();
        m40.AddComponent<AudioSource>();
        GameObject[] m40_p = {
            m40,
            silah_parca("m40a5_govde", "m40a5_silah_asil", false),
            silah_parca("m40a5_bold", "m40a5_silah_asil_bold", false),
            silah_parca("m40a5_durbun", null, false),
            silah_parca("m40a5_namlu", null, false),
            silah_parca("m40a5_dipcik", null, false),
            silah_parca("m40a5_sarjor", null, false),
        };
        // The bolt, m40_p[2], is the m40a5 part that gets an Animation.
        m40_p[2].AddComponent<Animation>();

        // The galil script object has no renderer. galil_p[2] is its magazine and gets the
        // Animation that galil_a.jarjor points at.
        GameObject galil = elde("galil", null, 0.3f, 1.5f, 0.6f);
        galil_ates galil_a = galil.AddComponent<galil_ates>();
        galil.AddComponent<AudioSource>();
        GameObject[] galil_p = {
            galil,
            silah_parca("galil_govde", "galil_mermi_kutu", false),
            silah_parca("galil_sarjor", null, false),
            silah_parca("galil_namlu", null, false),
            silah_parca("galil_dipcik", null, false),
        };
        galil_p[2].AddComponent<Animation>();

        // The shotgun's body and pump each get an Animation, and both are handed to pompali_a as
        // pompali_govde_anim and pompali_anim.
        GameObject pompali = elde("pompali1", null, 0.3f, 1.5f, 0.6f);
        pompali1_ates pompali_a = pompali.AddComponent<pompali1_ates>();
        pompali.AddComponent<AudioSource>();
        GameObject[] pompali_p = {
            pompali,
            silah_parca("pompali1_govde", "pompali_mermi_kutu", false),
            silah_parca("pompali1_pompa", null, false),
        };
        pompali_p[1].AddComponent<Animation>();
        pompali_p[2].AddComponent<Animation>();

        GameObject su = elde("su_tabanca", null, 0.3f, 1.5f, 0.6f);
        su_tabanca_ates su_a = su.AddComponent<su_tabanca_ates>();
        su.AddComponent<AudioSource>();
        GameObject[] su_p = {
            su,
            silah_parca("su_tabanca_govde", null, false),
            silah_parca("su_tabanca_hazne", "su_tabanca_kutu", false),
            silah_parca("su_tabanca_namlu", null, false),
        };
        // The water pistol's chamber, su_p[2], carries both the Animation and the crate marker
        // tag, and it becomes su_a.jarjor.
        su_p[2].AddComponent<Animation>();

        GameObject ak = elde("ak47", null, 0.3f, 1.5f, 0.6f);
        ak47_ates ak_a = ak.AddComponent<ak47_ates>();
        ak.AddComponent<AudioSource>();
        GameObject[] ak_p = {
            ak,
            silah_parca("ak47_govde", "ak47_kutu", false),
            silah_parca("ak47_sarjor", null, false),
            silah_parca("ak47_mekanizma", null, false),
        };
        // On the ak47 the animated part is the mechanism, ak_p[3], which becomes ak_a.reloader.
        // The magazine, ak_p[2], becomes jarjor.
        ak_p[3].AddComponent<Animation>();

        GameObject raygun = elde("raygun", null, 0.3f, 1.5f, 0.6f);
        raygun_ates raygun_a = raygun.AddComponent<raygun_ates>();
        raygun.AddComponent<Animation>();
        raygun.AddComponent<AudioSource>();
        GameObject[] raygun_p = {
            raygun,
            silah_parca("raygun_govde", "raygun_kutu", false),
            silah_parca("raygun_hazne", null, false),
            silah_parca("raygun_namlu", null, false),
            silah_parca("raygun_halka1", null, false),
            silah_parca("raygun_halka2", null, false),
            silah_parca("raygun_kabza", null, false),
        };

        GameObject bow = elde("bow", null, 0.3f, 1.5f, 0.6f);
        bow_ates bow_a = bow.AddComponent<bow_ates>();
        bow.AddComponent<AudioSource>();
        GameObject[] bow_p = {
            bow,
            silah_parca("bow_yay", "bow_mermi_kutu", false),
            silah_parca("bow_ok_kutusu", null, false),
            silah_parca("bow_ip", null, false),
            silah_parca("bow_kabza", null, false),
        };
        // bow_p[2], the arrow box, serves as both bow_a.jarjor and bow_a.reloader.
        bow_p[2].AddComponent<Animation>();

        // The weapons' own fields.
        m9_a.damage = 25;
        m9_a.mermi = mermi;
        // Muzzles are placed further forward than the weapon meshes at z 0.6. Here the m9 muzzle
        // is at z 1.2, the m40a5 at 1.5 and the galil at 1.4.
        m9_a.mermi_cikis = elde("m9_namlu_ucu", null, 0.3f, 1.5f, 1.2f);
        m9_a.atesefect2 = efekt("m9_ates_efekti");
        // The m9 script receives the water pistol and shotgun script objects, not their meshes.
        m9_a.su_tabanca = su;
        m9_a.pompali1 = pompali;
        m9_a.atessonramermi = m9_kovan;
        m9_a.atessnracikacakyer = elde("m9_kovan_cikis", null, 0.35f, 1.55f, 0.7f);
        // m9_göster is the body, m9_p[0], and tekli_slider is the animated top, m9_p[1].
        m9_a.m9_göster = m9_p[0];
        m9_a.tekli_slider = m9_p[1];

        m40_a.mermi = mermi;
        m40_a.mermi_cikis = elde("m40a5_namlu_ucu", null, 0.3f, 1.5f, 1.5f);
        m40_a.m40a5_mermi = 20;
        // Not under 2.4 (ateszaman's start value, never counted up): below it, ateset fires a shot by
        // itself the frame after the buy.
        m40_a.ates_zaman_ara = 2.4f;
        // silah_ui_mermiyaz is the scope mesh, m40_p[3].
        m40_a.silah_ui_mermiyaz = m40_p[3];
        m40_a.atesefect2 = efekt("m40a5_ates_efekti");

        galil_a.mermi = mermi;
        galil_a.mermi_cikis = elde("galil_namlu_ucu", null, 0.3f, 1.5f, 1.4f);
        galil_a.galil_jarjor = 30;
        // The host steps 1/60 s per frame. If ates_ara is counted in seconds, 0.11 spans about 6.6
        // frames, so a "wait 1" while holding fire covers roughly nine intervals.
        galil_a.ates_ara = 0.11f;
        galil_a.jarjor = galil_p[2];
        galil_a.atessonramermi = kovan;
        galil_a.atessnracikacakyer = elde("galil_kovan_cikis", null, 0.35f, 1.55f, 0.8f);
        galil_a.atesefect2 = efekt("galil_ates_efekti");
        galil_a.galill = galil_p[1];

        pompali_a.atesefect2 = efekt("pompali1_ates_efekti");
        pompali_a.m9_silah2 = m9_p[0];
        pompali_a.m9_silah3 = m9_p[1];
        pompali_a.m9_silah4 = m9_p[2];
        pompali_a.m9_silah5 = m9_p[3];
        pompali_a.m9_silah6 = m9_p[4];
        // m40a5_0 and m4a5 both point at the m40 object, because m40_p[0] is m40.
        pompali_a.m40a5_0 = m40_p[0];
        pompali_a.m40a5_1 = m40_p[1];
        pompali_a.m40a5_2 = m40_p[2];
        pompali_a.m40a5_3 = m40_p[3];
        pompali_a.m40a5_4 = m40_p[4];
        pompali_a.m40a5_5 = m40_p[5];
        pompali_a.m40a5_6 = m40_p[6];
        pompali_a.m4a5 = m40;
        pompali_a.mermi = mermi;
        // The five shotgun muzzles form a plus shape 0.2 apart around (0.3, 1.5), all at z 1.3.
        // They are centre, left at x 0.1, right at x 0.5, up at y 1.7 and down at y 1.3.
        pompali_a.mermi_cikis1 = elde("pompali1_namlu_ucu1", null, 0.3f, 1.5f, 1.3f);
        pompali_a.mermi_cikis2 = elde("pompali1_namlu_ucu2", null, 0.1f, 1.5f, 1.3f);
        pompali_a.mermi_cikis3 = elde("pompali1_namlu_ucu3", null, 0.5f, 1.5f, 1.3f);
        pompali_a.mermi_cikis4 = elde("pompali1_namlu_ucu4", null, 0.3f, 1.7f, 1.3f);
        pompali_a.mermi_cikis5 = elde("pompali1_namlu_ucu5", null, 0.3f, 1.3f, 1.3f);
        pompali_a.pompali_anim = pompali_p[2];
        pompali_a.pompali_govde_anim = pompali_p[1];
        pompali_a.ates_zaman_ara = 1.75f;
        pompali_a.mermi_damagee = 15;

        su_a.mermi = mermi;
        su_a.mermi_cikis = elde("su_tabanca_namlu_ucu", null, 0.3f, 1.5f, 1.1f);
        su_a.su_tabanca_jarjor = 30;
        su_a.ates_ara = 0.19f;
        su_a.su_tabanca_damagee = 15;
        su_a.jarjor = su_p[2];
        su_a.silah_parca = su_p[1];

        ak_a.mermi = mermi;
        ak_a.mermi_cikis = elde("ak47_namlu_ucu", null, 0.3f, 1.5f, 1.4f);
        ak_a.ak47_jarjor = 30;
        ak_a.ates_ara = 0.11f;
        // The ak47 deals 30 per bullet and the water pistol deals 15. The bow below deals 150 and
        // the raygun 100.
        ak_a.ak47_damagee = 30;
        ak_a.jarjor = ak_p[2];
        ak_a.atessonramermi = kovan;
        ak_a.atessnracikacakyer = elde("ak47_kovan_cikis", null, 0.35f, 1.55f, 0.8f);
        ak_a.reloader = ak_p[3];
        ak_a.atesefect2 = efekt("ak47_ates_efekti");

        raygun_a.mermi = mermi;
        // The raygun gets the shared mermi and also its own raygun_mermi_yeni prefab as
        // raygun_mermii.
        raygun_a.raygun_mermii = raygun_mermisi;
        raygun_a.mermi_cikis = elde("raygun_namlu_ucu", null, 0.3f, 1.5f, 1.2f);
        raygun_a.raygun_jarjor = 10;
        raygun_a.ates_ara = 0.87f;
        raygun_a.raygun_damagee = 100;
        raygun_a.jarjor = raygun_p[2];
        // jarjor and reloader are the same chamber mesh, raygun_p[2]. None of the raygun parts
        // gets an Animation in this method.
        raygun_a.reloader = raygun_p[2];
        raygun_a.atesefect2 = efekt("raygun_ates_efekti");
        raygun_a.raygun_nesne = raygun_p[1];
        // elde_tut_efeck takes the effect's GameObject, whereas atesefect2 takes the
        // ParticleSystem component.
        raygun_a.elde_tut_efeck = efekt("raygun_el_efekti").gameObject;

        bow_a.mermi = mermi;
        bow_a.mermi_cikis = elde("bow_ok_cikis", null, 0.3f, 1.5f, 1.2f);
        // The bow has a one-arrow magazine and a 2 s interval, which is 120 host frames if counted
        // in seconds.
        bow_a.bow_jarjor = 1;
        bow_a.ates_ara = 2f;
        bow_a.bow_damagee = 150;
        bow_a.ok = ok;
        bow_a.jarjor = bow_p[2];
        bow_a.reloader = bow_p[2];

        // adam, an older take on the pistol, fired with Fire1 from "mermi_cikis1".
        elde("adam_mermi_cikis", "mermi_cikis1", 0.3f, 1.5f, 1.2f);
        // adam's bullets are the prefab built above from adam_mermisi. Its muzzle is created just
        // before the script is added.
        nesne("adam", null, 0, 0, 0).AddComponent<adam>().mermi = adam_mermisi;

        // The fire button's touch control: it sends OnClickDown to its object.
        GameObject ates_sag = nesne("ates_sag_buton", null, 0, 0, 0);
        // The "fire" button's tut sends OnClickDown to this object through Motor.mesaj_gonder.
        ates_sag.AddComponent<ates_sag_buton>();

        // The crosshair: its four parts are what m9_ates finds by tag.
        ui_hareket ui_h = nesne("ui_hareket", null, 0, 0, 0).AddComponent<ui_hareket>();
        // All four crosshair parts are built visible, each with its name equal to its tag.
        ui_h.ui_top = crosshair("croshair_ust");
        ui_h.ui_alt = crosshair("croshair_alt");
        ui_h.ui_sag = crosshair("croshair_sag");
        ui_h.ui_sol = crosshair("croshair_sol");

        // Off in the scene: enabled, it would clear a wall purchase's flag the frame after the buy,
        // before the bought weapon is shown.
        silahlari_gizle gizle = nesne("silahlari_gizle", null, 0, 0, 0).AddComponent<silahlari_gizle>();
        gizle.enabled = false;
        // In this script m9_silah2 is the m9 script object, and m9_silah3 to m9_silah7 are m9_p[0]
        // to m9_p[4], shifted one place against m40_d and pompali_d.
        gizle.m9_silah2 = m9;
        gizle.m9_silah3 = m9_p[0];
        gizle.m9_silah4 = m9_p[1];
        gizle.m9_silah5 = m9_p[2];
        gizle.m9_silah6 = m9_p[3];
        gizle.m9_silah7 = m9_p[4];
        gizle.pompali1_1_gizle = pompali_p[1];
        gizle.pompali1_2_gizle = pompali_p[2];
        gizle.pompali1_3_deaktive = pompali;
        gizle.m40a5_0 = m40_p[0];
        gizle.m40a5_1 = m40_p[1];
        gizle.m40a5_2 = m40_p[2];
        gizle.m40a5_3 = m40_p[3];
        gizle.m40a5_4 = m40_p[4];
        gizle.m40a5_5 = m40_p[5];
        gizle.m40a5_6 = m40_p[6];
        gizle.galil_0 = galil_p[0];
        gizle.galil_1 = galil_p[1];
        gizle.galil_2 = galil_p[2];
        gizle.galil_3 = galil_p[3];
        gizle.galil_4 = galil_p[4];

        // The wall-buy spots and the light they pulse.
        nesne("isik_m40a5", "isik_m40a5", -40, 3, 1).AddComponent<Light>();

        GameObject m40_duvar_silah = nesne("m40a5_duvar_silah", "m40a5_silah", -40, 1.5f, 1.5f);
        m40_duvar_silah.AddComponent<MeshRenderer>();
        m40_duvar_silah.AddComponent<Animation>();
        yazi("m40a5_al_yazi", "m40a5_al_yazi", "M40A5: 100 points", false).AddComponent<Animation>();
        Image m40_buton = resim("m40a5_al_buton", "m40a5_al_buton", false).GetComponent<Image>();
        GameObject m40_yer = nesne("m40a5_duvar", null, -40, 0, 0);
        // A 4-unit box centred at x -40 spans -42 to -38. The spots at -40, -50, -60, -70, -80,
        // -90 and -100 sit 10 apart, so no two triggers overlap.
        tetik(m40_yer, 4, 4, 4);
        m40a5_duvar m40_d = m40_yer.AddComponent<m40a5_duvar>();
        m40_d.su_tabanca1 = su_p[0];
        m40_d.su_tabanca2 = su_p[1];
        m40_d.su_tabanca3 = su_p[2];
        m40_d.su_tabanca4 = su_p[3];
        m40_d.galil_0 = galil_p[0];
        m40_d.galil_1 = galil_p[1];
        m40_d.galil_2 = galil_p[2];
        m40_d.galil_3 = galil_p[3];
        m40_d.galil_4 = galil_p[4];
        m40_d.m9_silah2 = m9_p[0];
        m40_d.m9_silah3 = m9_p[1];
        m40_d.m9_silah4 = m9_p[2];
        m40_d.m9_silah5 = m9_p[3];
        m40_d.m9_silah6 = m9_p[4];
        m40_d.pompali1_1_gizle = pompali_p[1];
        m40_d.pompali1_2_gizle = pompali_p[2];
        m40_d.pompali1_3_deaktive = pompali;
        // m40_d gets the whole m40_p array, including the script object at index 0.
        m40_d.m40a5_0 = m40_p[0];
        m40_d.m40a5_1 = m40_p[1];
        m40_d.m40a5_2 = m40_p[2];
        m40_d.m40a5_3 = m40_p[3];
        m40_d.m40a5_4 = m40_p[4];
        m40_d.m40a5_5 = m40_p[5];
        m40_d.m40a5_6 = m40_p[6];
        m40_d.ak47_1 = ak_p[0];
        m40_d.ak47_2 = ak_p[1];
        m40_d.ak47_3 = ak_p[2];
        m40_d.ak47_4 = ak_p[3];

        yazi("galil_yazi", "galil_yazi", "Galil: 500 points", false).AddComponent<Animation>();
        Image galil_buton = resim("galil_al_buton", "galil_al_buton", false).GetComponent<Image>();
        GameObject galil_yer = nesne("galil_duvar", null, -50, 0, 0);
        tetik(galil_yer, 4, 4, 4);
        galil_duvar galil_d = galil_yer.AddComponent<galil_duvar>();
        // 500 matches the prompt text "Galil: 500 points".
        galil_d.galil_puan = 500;
        galil_d.galil_disable = galil;
        galil_d.su_tabanca1 = su_p[0];
        galil_d.su_tabanca2 = su_p[1];
        galil_d.su_tabanca3 = su_p[2];
        galil_d.su_tabanca4 = su_p[3];
        // m40a5_1_gizle to m40a5_7_gizle take m40_p[0] to m40_p[6], shifted one place against
        // their names.
        galil_d.m40a5_1_gizle = m40_p[0];
        galil_d.m40a5_2_gizle = m40_p[1];
        galil_d.m40a5_3_gizle = m40_p[2];
        galil_d.m40a5_4_gizle = m40_p[3];
        galil_d.m40a5_5_gizle = m40_p[4];
        galil_d.m40a5_6_gizle = m40_p[5];
        galil_d.m40a5_7_gizle = m40_p[6];
        galil_d.pompali1_1_gizle = pompali_p[1];
        galil_d.pompali1_2_gizle = pompali_p[2];
        galil_d.pompali1_3_deaktive = pompali;
        galil_d.m9_deaktif = m9;
        galil_d.m9_disable = m9;
        galil_d.m9_silah2 = m9_p[0];
        galil_d.m9_silah3 = m9_p[1];
        galil_d.m9_silah4 = m9_p[2];
        galil_d.m9_silah5 = m9_p[3];
        galil_d.m9_silah6 = m9_p[4];
        // Named m40a5_* in the script, these are the galil's own meshes that galil_göster shows.
        galil_d.m40a5_1 = galil_p[1];
        galil_d.m40a5_5 = galil_p[2];
        galil_d.m40a5_6 = galil_p[3];
        // In order, galil_p[1] to galil_p[4] go to m40a5_1, m40a5_5, m40a5_6 and m40a5_0.
        galil_d.m40a5_0 = galil_p[4];
        galil_d.pompali1 = pompali_p[1];
        galil_d.pompali1_1 = pompali_p[2];
        galil_d.pompali_disable = pompali;
        // pompali_disable and pompali_disable2 are the same shotgun script object.
        galil_d.pompali_disable2 = pompali;
        galil_d.ak47_1 = ak_p[0];
        galil_d.ak47_2 = ak_p[1];
        galil_d.ak47_3 = ak_p[2];
        galil_d.ak47_4 = ak_p[3];
        galil_d.raygun1 = raygun_p[0];
        galil_d.raygun2 = raygun_p[1];
        galil_d.raygun3 = raygun_p[2];
        galil_d.raygun4 = raygun_p[3];
        galil_d.raygun5 = raygun_p[4];
        galil_d.raygun6 = raygun_p[5];
        galil_d.raygun7 = raygun_p[6];
        galil_d.bow1 = bow_p[0];
        galil_d.bow2 = bow_p[1];
        galil_d.bow3 = bow_p[2];
        galil_d.bow4 = bow_p[3];
        galil_d.bow5 = bow_p[4];

        GameObject pompali_duvar_silah = nesne("pompali1_duvar_silah", "pompali1_duvar", -60, 1.5f, 1.5f);
        pompali_duvar_silah.AddComponent<MeshRenderer>();
        pompali_duvar_silah.AddComponent<Animation>();
        yazi("pompali1_yazi", "pompali1_yazi", "Shotgun: 300 points", false).AddComponent<Animation>();
        Image pompali_buton = resim("pompali1_buton", "pompali1_buton", false).GetComponent<Image>();
        GameObject pompali_yer = nesne("pompali1_duvar", null, -60, 0, 0);
        tetik(pompali_yer, 4, 4, 4);
        pompali1_duvar pompali_d = pompali_yer.AddComponent<pompali1_duvar>();
        // 300 matches the prompt "Shotgun: 300 points".
        pompali_d.pompali1_puan = 300;
        pompali_d.su_tabanca1 = su_p[0];
        pompali_d.su_tabanca2 = su_p[1];
        pompali_d.su_tabanca3 = su_p[2];
        pompali_d.su_tabanca4 = su_p[3];
        pompali_d.galil_0 = galil_p[0];
        pompali_d.galil_1 = galil_p[1];
        pompali_d.galil_2 = galil_p[2];
        pompali_d.galil_3 = galil_p[3];
        pompali_d.galil_4 = galil_p[4];
        pompali_d.pompali1_aktif_et = pompali;
        // Named m40a5_0 and m40a5_1 in the script, these are the shotgun's meshes that
        // pompali1_göster shows.
        pompali_d.m40a5_0 = pompali_p[1];
        pompali_d.m40a5_1 = pompali_p[2];
        pompali_d.m9_silah2 = m9_p[0];
        pompali_d.m9_silah3 = m9_p[1];
        pompali_d.m9_silah4 = m9_p[2];
        pompali_d.m9_silah5 = m9_p[3];
        pompali_d.m9_silah6 = m9_p[4];
        // m40a5_0_1 and m40a5_1_1 take the m40 object and its body, since the plain m40a5_0 and
        // m40a5_1 names hold shotgun meshes here.
        pompali_d.m40a5_0_1 = m40_p[0];
        pompali_d.m40a5_1_1 = m40_p[1];
        pompali_d.m40a5_2 = m40_p[2];
        pompali_d.m40a5_3 = m40_p[3];
        pompali_d.m40a5_4 = m40_p[4];
        pompali_d.m40a5_5 = m40_p[5];
        pompali_d.m40a5_6 = m40_p[6];
        pompali_d.ak47_1 = ak_p[0];
        pompali_d.ak47_2 = ak_p[1];
        pompali_d.ak47_3 = ak_p[2];
        pompali_d.ak47_4 = ak_p[3];
        pompali_d.raygun1 = raygun_p[0];
        pompali_d.raygun2 = raygun_p[1];
        pompali_d.raygun3 = raygun_p[2];
        pompali_d.raygun4 = raygun_p[3];
        pompali_d.raygun5 = raygun_p[4];
        pompali_d.raygun6 = raygun_p[5];
        pompali_d.raygun7 = raygun_p[6];
        pompali_d.bow1 = bow_p[0];
        pompali_d.bow2 = bow_p[1];
        pompali_d.bow3 = bow_p[2];
        pompali_d.bow4 = bow_p[3];
        pompali_d.bow5 = bow_p[4];
        // m9_göster is the same body mesh already set as m9_silah2.
        pompali_d.m9_göster = m9_p[0];

        // The mystery box, its lid, its prompt and its two buttons (open, take).
        GameObject kapak = nesne("kutu_kapak", null, -70, 1, 0);
        kapak.AddComponent<MeshRenderer>();
        kapak.AddComponent<Animation>();
        GameObject kutu_yazi = yazi("kutu_yazi", null, "Mystery box: 950 points", false);
        Image kutu_buton = resim("kutu_buton", null, false).GetComponent<Image>();
        Image kutu_al_buton = resim("kutu_al_buton", null, false).GetComponent<Image>();
        GameObject kutu_yer = nesne("kutu_random_silah", null, -70, 0, 0);
        tetik(kutu_yer, 4, 4, 4);
        kutu_yer.AddComponent<AudioSource>();
        kutu_random_silah kutu = kutu_yer.AddComponent<kutu_random_silah>();
        // 950 matches the prompt "Mystery box: 950 points".
        kutu.kutu_acma_puan = 950;
        kutu.kutu_kapak = kapak;
        kutu.silah_alma_buton = kutu_al_buton.gameObject;
        // The box script gets the GameObjects of the two Images. The host's buttons get the Image
        // components themselves, so both look at the same Images.
        kutu.ui_buton = kutu_buton.gameObject;
        kutu.ui_yazi = kutu_yazi;
        kutu.m40a5_1 = m40_p[0];
        kutu.m40a5_2 = m40_p[1];
        kutu.m40a5_3 = m40_p[2];
        kutu.m40a5_4 = m40_p[3];
        kutu.m40a5_5 = m40_p[4];
        kutu.m40a5_6 = m40_p[5];
        kutu.m40a5_7 = m40_p[6];
        kutu.su_tabanca1 = su_p[0];
        kutu.su_tabanca2 = su_p[1];
        kutu.su_tabanca3 = su_p[2];
        kutu.su_tabanca4 = su_p[3];
        // Unlike the wall spots, the box gets every shotgun array entry, including the script
        // object at pompali_p[0], plus the m9 object as m9_tekli1.
        kutu.m9_tekli1 = m9;
        kutu.m9_tekli2 = m9_p[0];
        kutu.m9_tekli3 = m9_p[1];
        kutu.m9_tekli4 = m9_p[2];
        kutu.m9_tekli5 = m9_p[3];
        kutu.m9_tekli6 = m9_p[4];
        kutu.galil_0 = galil_p[0];
        kutu.galil_1 = galil_p[1];
        kutu.galil_2 = galil_p[2];
        kutu.galil_3 = galil_p[3];
        kutu.galil_4 = galil_p[4];
        kutu.pompali1 = pompali_p[0];
        kutu.pompali2 = pompali_p[1];
        kutu.pompali3 = pompali_p[2];
        kutu.ak47_1 = ak_p[0];
        kutu.ak47_2 = ak_p[1];
        kutu.ak47_3 = ak_p[2];
        kutu.ak47_4 = ak_p[3];
        kutu.raygun1 = raygun_p[0];
        kutu.raygun2 = raygun_p[1];
        kutu.raygun3 = raygun_p[2];
        kutu.raygun4 = raygun_p[3];
        kutu.raygun5 = raygun_p[4];
        kutu.raygun6 = raygun_p[5];
        kutu.raygun7 = raygun_p[6];
        kutu.bow1 = bow_p[0];
        kutu.bow2 = bow_p[1];
        kutu.bow3 = bow_p[2];
        kutu.bow4 = bow_p[3];
        kutu.bow5 = bow_p[4];

        // The doors: each spot holds its door script, with its prompt "kapi_N_yazi" and button
        // Image "kapi_N".
        yazi("kapi_1_yazi", "kapi_1_yazi", "Door: 750 points", false).AddComponent<Animation>();
        Image kapi1_buton = resim("kapi_1", "kapi_1", false).GetComponent<Image>();
        GameObject kapi1_yer = nesne("kapi_1_ac", null, -80, 0, 0);
        tetik(kapi1_yer, 4, 4, 4);
        // Door 1's spot object carries the Animation and MeshRenderer itself. Doors 2 and 3 get
        // separate leaves built by kapi_kanadi.
        kapi1_yer.AddComponent<Animation>();
        kapi1_yer.AddComponent<MeshRenderer>();
        kapi1_yer.AddComponent<AudioSource>();
        kapi_1_ac kapi1 = kapi1_yer.AddComponent<kapi_1_ac>();
        kapi1.kapi_puan = 750;

        yazi("kapi_2_yazi", "kapi_2_yazi", "Door: 1000 points", false).AddComponent<Animation>();
        Image kapi2_buton = resim("kapi_2", "kapi_2", false).GetComponent<Image>();
        GameObject kapi2_yer = nesne("kapi_2_ac", null, -90, 0, 0);
        tetik(kapi2_yer, 4, 4, 4);
        kapi2_yer.AddComponent<AudioSource>();
        kapi_2_ac kapi2 = kapi2_yer.AddComponent<kapi_2_ac>();
        // kapi3_ac also stores its price in a field named kapi2_puan, set to 1250 below.
        kapi2.kapi2_puan = 1000;
        // The leaves at x -91 and -89 are 2 wide each, so together they cover -92 to -88 around
        // the spot at -90, 3 units along z.
        kapi2.kapi1 = kapi_kanadi("kapi_2_sol", -91, 3);
        kapi2.kapi2 = kapi_kanadi("kapi_2_sag", -89, 3);

        yazi("kapi_3_yazi", "kapi_3_yazi", "Door: 1250 points", false).AddComponent<Animation>();
        Image kapi3_buton = resim("kapi_3", "kapi_3", false).GetComponent<Image>();
        GameObject kapi3_yer = nesne("kapi3_ac", null, -100, 0, 0);
        tetik(kapi3_yer, 4, 4, 4);
        kapi3_yer.AddComponent<AudioSource>();
        kapi3_ac kapi3 = kapi3_yer.AddComponent<kapi3_ac>();
        kapi3.kapi2_puan = 1250;
        kapi3.kapi1 = kapi_kanadi("kapi_3_kapi", -100, 3);

        // The terrains, the spawner and the camera are built by the other parts.
        sonra.Add(() => {
            // The terrains are named "terrain" + (i + 1) in oyuncu_kur, so terrain1 is
            // araziler[0]. bul returns null for a name it cannot find, which would leave the field
            // empty without any error.
            kapi1.terrain1 = bul("terrain1");
            kapi1.terrain2 = bul("terrain2");
            kapi1.terrain3 = bul("terrain3");
            kapi1.terrain4 = bul("terrain4");
            // Both spawn fields point at the one "zombi_spawn_kontrol" object.
            kapi1.spawn_kontrol1 = bul("zombi_spawn_kontrol");
            kapi1.spawn_kontrol2 = bul("zombi_spawn_kontrol");
            kapi2.terrain_aq = bul("terrain5");
            kapi2.spawn_kontrol = bul("zombi_spawn_kontrol");
            // The camera is looked up by tag here, while elde finds it by name. oyuncu_kur gives
            // it both "MainCamera" as name and tag.
            m9_a.kamera = GameObject.FindGameObjectWithTag("MainCamera");
        });

        // The on-screen buttons.
        oyun.butonlar["fire"] = new buton {
            tut = () => {
                // No resim is set, so komut's visibility check always passes. "hold fire" runs
                // only tut and "release fire" only birak, so sustained fire is hold, then wait,
                // then release. "press fire" runs tut then birak in one go, with bas left null.
                // Every weapon's start call runs whichever weapon is shown.
                Motor.mesaj_gonder(ates_sag, "OnClickDown");
                m9_a.ateszaman_artt();
                m40_a.ateszaman_art_m40a5();
                pompali_a.zaman_art();
                galil_a.zaman_art();
                su_a.zaman_art();
                ak_a.zaman_art();
                raygun_a.zaman_art();
                bow_a.zaman_art();
            },
            birak = () => {
                // birak calls each weapon's stop method in the same order as tut. It sends no
                // message to ates_sag.
                m9_a.ateszaman_azaltt();
                m40_a.ateszaman_azalt_m40a5();
                pompali_a.zaman_azal();
                galil_a.zaman_azalt();
                su_a.zaman_azalt();
                ak_a.zaman_azalt();
                raygun_a.zaman_azalt();
                bow_a.zaman_azalt();
            },
        };
        // komut runs bas only while this Image is enabled. The Images are built hidden, so "press
        // buy_m40a5" just runs a frame until a scene script shows the Image.
        oyun.butonlar["buy_m40a5"] = new buton { resim = m40_buton, bas = m40_d.m40a5_al };
        oyun.butonlar["buy_galil"] = new buton { resim = galil_buton, bas = galil_d.galil_al };
        oyun.butonlar["buy_shotgun"] = new buton { resim = pompali_buton, bas = pompali_d.pompali_al };
        // The door buttons call each door script's kapiac. The box buttons below call tikla to
        // open and random_silah_al to take.
        oyun.butonlar["door1"] = new buton { resim = kapi1_buton, bas = kapi1.kapiac };
        oyun.butonlar["door2"] = new buton { resim = kapi2_buton, bas = kapi2.kapiac };
        oyun.butonlar["door3"] = new buton { resim = kapi3_buton, bas = kapi3.kapiac };
        oyun.butonlar["box_open"] = new buton { resim = kutu_buton, bas = kutu.tikla };
        oyun.butonlar["box_take"] = new buton { resim = kutu_al_buton, bas = kutu.random_silah_al };
    }

    /// <summary>An object the player holds: hung under the camera, its place kept.</summary>
    static GameObject elde(string ad, string etiket, float x, float y, float z)
    {
        // The position is set before the parent is assigned. If "MainCamera" has not been built
        // yet, bul returns null and .transform throws.
        GameObject g = nesne(ad, etiket, x, y, z);
        g.transform.parent = bul("MainCamera").transform;
        return g;
    }

    /// <summary>A mesh of a weapon in the player's hands, shown or hidden.</summary>
    static GameObject silah_parca(string ad, string etiket, bool acik)
    {
        // Every part starts at the same point as the weapon objects, (0.3, 1.5, 0.6) under the
        // camera.
        GameObject g = elde(ad, etiket, 0.3f, 1.5f, 0.6f);
        g.AddComponent<MeshRenderer>().enabled = acik;
        return g;
    }

    /// <summary>A weapon's muzzle flash.</summary>
    static ParticleSystem efekt(string ad)
    {
        // All muzzle flashes sit at z 1.2, whatever the weapon's muzzle distance.
        return elde(ad, null, 0.3f, 1.5f, 1.2f).AddComponent<ParticleSystem>();
    }

    /// <summary>A crosshair part: a UI Image with its animation, found by its tag.</summary>
    static GameObject crosshair(string etiket)
    {
        GameObject g = resim(etiket, etiket, true);
        g.AddComponent<Animation>();
        return g;
    }

    /// <summary>A door leaf: its animation and its solid box.</summary>
    static GameObject kapi_kanadi(string ad, float x, float z)
    {
        // A leaf stands 1 unit up. Its BoxCollider is left solid rather than made a trigger, 2
        // wide, 2 high and 0.2 thick.
        GameObject g = nesne(ad, null, x, 1, z);
        g.AddComponent<MeshRenderer>();
        g.AddComponent<Animation>();
        g.AddComponent<BoxCollider>().size = new Vector3(2, 2, 0.2f);
        return g;
    }
}

using UnityEngine;
using Xunit;

/// <summary>Job 18 and the game level, run through the host as a player would.</summary>
public class seviye_testleri {

    [Fact]
    public void skor_mermi_ve_puan_yazilari_ekranda()
    {
        oynatici oyun = new oynatici();
        oyun.baslat();
        Assert.Contains("scene 1 loaded", oyun.komut("click 120 560"));
        oyun.komut("wait 1");

        scoreui.gelen_puan = 25;
        m9_ates.m9kursun = mermiui.mermisayi = 7;
        m9_ates.m9kalankursun = mermiui.kalanmermi = 24;
        ui_kontrol.canvas1 = true;
        oyun.komut("wait 0.5");
        string ekran = oyun.komut("show");
        Assert.Contains("Text scoreui: 25", ekran);
        Assert.Contains("Text kurusnlarui: 25", ekran);
        Assert.Contains("Text mermiui: 7/24", ekran);
        Assert.Contains("Text puan_+1: +1", ekran);
        Assert.Equal("puan_+1", GameObject.FindGameObjectWithTag("puan_+1").GetComponent<Animation>().oynayan);

        oyun.komut("wait 0.4");
        Assert.DoesNotContain("Text puan_+1:", oyun.komut("show"));
        Assert.False(ui_kontrol.canvas1);
    }
}

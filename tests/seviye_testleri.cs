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

        Assert.Contains("Text mermiui: 12/36", oyun.komut("show"));
        oyun.komut("hold fire");
        oyun.komut("wait 0.1");
        oyun.komut("release fire");
        scoreui.gelen_puan = 25;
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
}

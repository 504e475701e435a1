using UnityEngine;
using UnityEngine.UI;

public static partial class oyun_sahnesi {

    static void oyuncu_kur(oynatici oyun)
    {
    }
}

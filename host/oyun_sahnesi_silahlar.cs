using UnityEngine;
using UnityEngine.UI;

public static partial class oyun_sahnesi {

    static void silahlar_kur(oynatici oyun)
    {
    }
}

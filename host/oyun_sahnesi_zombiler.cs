using UnityEngine;
using UnityEngine.UI;

public static partial class oyun_sahnesi {

    static void zombiler_kur(oynatici oyun)
    {
    }
}

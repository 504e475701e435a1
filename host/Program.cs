using System;

/// <summary>
/// The game's start: loads scene 0, then reads the host's commands from standard input, one a line.
/// </summary>
public static class Program {

    public static void Main()
    {
        oynatici oyun = new oynatici();
        Console.Write(oyun.baslat());
        string satir;
        while (!oyun.bitti && (satir = Console.ReadLine()) != null)
        {
            Console.Write(oyun.komut(satir));
        }
    }
}

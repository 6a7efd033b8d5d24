using UnityEngine;

/// <summary>
/// The game's shared state: the player's age and language, the banner and title that UstBildirim
/// writes, and the diamonds that IAPManager grants.
/// </summary>
public class Nesneler : Singleton<Nesneler>
{
    // A new game starts at 18, the age whose banner is the welcome.
    public float yas = 18;
    // 0 is Turkish, 1 English and 2 Russian.
    public int DilDegeri;
    public string UstBildirim;
    public string statudurumu;
    public int Elmas;

    public void AddElmas(int miktar)
    {
        Elmas += miktar;
    }
}

using System.Collections.Generic;

public class Alchemist
{
    public bool confirmBankerActions;
    public List<Resource> mulletsConvertedFrom = new();
    public List<Resource> mulletsConvertedTo = new();
    // A new game's alchemist has its first vat.
    public List<AlchemyVat> alchemyVats = new() { new AlchemyVat() };

    public void UnlockNextVat(GameManager GM)
    {
        alchemyVats.Add(new AlchemyVat());
    }
}

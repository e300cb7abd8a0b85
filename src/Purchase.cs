/// <summary>
/// The player's record of one dragon-mullet store purchase: how many times it has been bought.
/// </summary>
public class Purchase
{
    public int id;
    public int purchased;

    public void BuyThis()
    {
        purchased++;
    }

    // Takes back a purchase whose effect found nothing to give.
    public void UndoBuy()
    {
        purchased--;
    }
}

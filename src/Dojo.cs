/// <summary>
/// Counts unlocked training items, adding one per unlock and optionally notifying through GM.
/// </summary>
public class Dojo
{

    public void UnlockNextTrainingItem(GameManager GM, bool notify)
    {
        trainingItemsUnlocked++;
        if (notify)
        {
            GM.PopUpMessage("New training task unlocked!");
        }
    }

    public int trainingItemsUnlocked;
}

public class Expeditions
{
    // How many expeditions can be out at once: one in a new game, and one more per Expedition Slot
    // (purchase 171).
    public int numAvailableExpeditions = 1;
    // The expedition teams deployed.
    public int numExpeditionTeams;

    // Recounts them: one, one more per purchase 171 and per level of compute upgrade 8.
    public void ConfirmExpeditionValues(GameManager GM)
    {
        numAvailableExpeditions = 1 + GM.player.GetPurchase(171).purchased;

        if (GM.player.computing != null)
        {
            numAvailableExpeditions += (int)GM.player.computing.GetUpgrade(8).GetValue();
        }
    }
}

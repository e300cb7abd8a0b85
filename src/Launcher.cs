public class Launcher : CombatHelper
{
    // A launcher holds this many shots when full.
    public int maxAmmo = 5;
    public int ammo;

    public Launcher(GameManager GM, Hero owner, double power)
    {
        this.owner = owner;
        this.power = power;
        ammo = maxAmmo;
    }

    public void Resupply()
    {
        ammo = maxAmmo;
    }
}

public class Turret : CombatHelper
{
    // The chance of a critical shot; each crit boost adds 5 percent.
    public double critChance;

    // The talent bonus multiplies the turret's power.
    public Turret(GameManager GM, Hero owner, double power, double talentBonus)
    {
        this.owner = owner;
        this.power = power * talentBonus;
    }

    public void BoostTurret(GameManager GM)
    {
        level++;
    }

    public void BoostCrit(GameManager GM)
    {
        critChance += 0.05;
    }
}

/// <summary>
/// A CombatHelper built with owner and power; BoostAnimal adds one level.
/// </summary>
public class Animal : CombatHelper
{

    public Animal(GameManager GM, Hero owner, double power)
    {
        this.owner = owner;
        this.power = power;
    }

    public void BoostAnimal(GameManager GM)
    {
        level++;
    }
}

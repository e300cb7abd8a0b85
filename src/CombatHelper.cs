// A helper summoned into combat by a hero, kept in Player.combatHelpers.
public class CombatHelper
{
    public Hero owner;
    public double power;
    // Each boost raises the level by one; a helper acts at its power times its level.
    public int level = 1;

    public Animal ConvertToAnimal()
    {
        return this as Animal;
    }
}

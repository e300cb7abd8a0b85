using System.Collections.Generic;

// The fight of an adventure event: its heroes and enemies, the damage done on each side, and
// whether it is won or lost (CombatMgr.CheckForCombatEnd).
public class Battle
{
    public List<Hero> battleHeroes = new();
    public List<Enemy> battleEnemies = new();
    public double damageToEnemies;
    public double damageToHeroes;
    public bool won;
    public bool lost;

    public void BattleDamageInflicted(Character target, double damage)
    {
        if (target.type == CombatantType.Enemy)
        {
            damageToEnemies += damage;
        }
        else
        {
            damageToHeroes += damage;
        }
    }
}

/// <summary>
/// A Character constructed as CombatantType.Enemy that also carries EnemyData.
/// </summary>
public class Enemy : Character
{
    public EnemyData enemyData;

    public Enemy() : base(CombatantType.Enemy)
    {
    }
}

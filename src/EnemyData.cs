/*
 * A plain record of one enemy's family, type, drop table and minion ids, which EnemyDB fills in.
 */
using System.Collections.Generic;

public class EnemyData
{
    public EnemyFamily family;
    public EnemyType enemyType;
    public Droptables dropTable = new();
    public List<int> minionID = new();
}

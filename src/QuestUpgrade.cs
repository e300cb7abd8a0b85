public class QuestUpgrade
{
    public int id;
    public int level;
    // 0 until the upgrade is bought: a 0 is dropped by both kinds of global bonus entry.
    public double value;
}

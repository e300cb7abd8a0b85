public class Banner : CombatHelper
{
    // A banner stands for this many seconds after it is raised or renewed.
    public float duration = 30;
    public float durationLeft;

    public Banner(Hero owner, GameManager GM, double power)
    {
        this.owner = owner;
        this.power = power;
        durationLeft = duration;
    }

    public void ResetDuration()
    {
        durationLeft = duration;
    }
}

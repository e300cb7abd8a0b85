/// <summary>
/// Pairs an integer id with text, both set by the constructor.
/// </summary>
public class Alert
{
    public int id;
    public string alertText;

    public Alert(int id, string text)
    {
        this.id = id;
        alertText = text;
    }
}

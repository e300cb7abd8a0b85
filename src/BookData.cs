/// <summary>
/// Describes a book: name, kind, bonus type defaulting to none, mod type.
/// </summary>
public class BookData
{
    public string name;
    public BookType type;
    public GlobalModTypes bonusType = GlobalModTypes.none;
    public ModType modType;
}

/*
 * Counts unlocked library books. Each UnlockNextBook call adds one and, when notify is set, shows
 * a popup.
 */
using System.Collections.Generic;

public class Library
{
    public List<Book> books = new();
    public int booksUnlocked;

    public void UnlockNextBook(GameManager GM, int arg, bool notify)
    {
        booksUnlocked++;
        if (notify)
        {
            GM.PopUpMessage("A new library page was revealed!");
        }
    }
}

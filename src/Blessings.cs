/*
 * Holds a list of active Blessing entries, starting empty.
 */
using System.Collections.Generic;

public class Blessings
{
    public List<Blessing> activeBlessings = new();
}

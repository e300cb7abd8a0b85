using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class BookData
{
    public string name;
    public BookType type;
    public GlobalModTypes bonusType = GlobalModTypes.none;
    public ModType modType;
}

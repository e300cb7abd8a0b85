using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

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

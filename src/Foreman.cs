using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Foreman
{
    public int id;
    public bool unlocked;

    public void UnlockForeman()
    {
        unlocked = true;
    }
}

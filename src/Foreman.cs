using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Foreman
{
    public bool unlocked;

    public void UnlockForeman()
    {
        unlocked = true;
    }

    public int id;
}

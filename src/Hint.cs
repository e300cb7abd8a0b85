using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Hint
{
    public bool completed;

    public void CompleteHint()
    {
        throw new NotImplementedException();
    }
}

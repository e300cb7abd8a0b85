using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Maps
{

    public Map GetMap(MapType type, int level)
    {
        throw new NotImplementedException();
    }
}

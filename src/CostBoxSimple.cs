using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class CostBoxSimple : MonoBehaviour
{

    public bool AddResourceCost(Resource cost)
    {
        throw new NotImplementedException();
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class UseItem : MonoBehaviour
{

    public void UseItemInBattle(Character user, int itemID, bool flag1, bool free)
    {
        throw new NotImplementedException();
    }
}

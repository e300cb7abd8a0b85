using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ResourceBox : MonoBehaviour
{
    public Resource resource;

    public void AssignResource(Resource res, float maxValue, bool simplified = false)
    {
        throw new NotImplementedException();
    }

    public void ShowLocked(Sprite lockedSprite, int unlockLevel)
    {
        throw new NotImplementedException();
    }

    public void UpdateAmountDisplayed()
    {
        throw new NotImplementedException();
    }

    public void UpdateImage()
    {
        throw new NotImplementedException();
    }
}

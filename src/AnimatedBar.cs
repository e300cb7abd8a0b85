using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class AnimatedBar : MonoBehaviour
{

    public void Activate()
    {
        throw new NotImplementedException();
    }

    public void Deactivate()
    {
        throw new NotImplementedException();
    }

    public void ResetSpeed()
    {
        throw new NotImplementedException();
    }

    public void SpeedUp()
    {
        throw new NotImplementedException();
    }

    public void UpdateValue(float value)
    {
        throw new NotImplementedException();
    }
}

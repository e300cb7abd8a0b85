using System;
using UnityEngine;

[Serializable]
public class ElementalProperty
{
    public Element element;
    public float value;

    public ElementalProperty()
    {
        this.element = Element.none;
        this.value = 1;
    }

    public ElementalProperty(Element element, float value)
    {
        this.element = element;
        this.value = value;
    }

    /// <summary>
    /// Incoming values above 1 are treated as multipliers, so their excess over 1 is added: 1.2
    /// adds 0.2, while 0.3 adds 0.3 unchanged.
    /// </summary>
    public void AddToValue(float value)
    {
        if (value > 1f)
        {
            value--;
        }
        this.value += value;
    }

    public void ApplyGlobalModifierModifier(GlobalModTypes prop, double value)
    {
        if (CustomFunctions.DoesPropertyMatchElement(element, prop))
        {
            // A modifier of 1 is neutral and is skipped. When the current value is still neutral
            // it is replaced, so 1 with 1.5 becomes 1.5; otherwise the modifier is added.
            if (value == 1)
            {
                return;
            }

            if (this.value == 1)
            {
                this.value = (float)value;
            }
            else
            {
                this.value += (float)value;
            }
            return;
        }
    }

    // no rounding, so enhancing is unbounded
    public float Enhance(float bonus)
    {
        float toAdd;

        if (value == 0)
        {
            toAdd = .01f;
        }
        else if (value > 0)
        {
            toAdd = 0.01f / Mathf.Pow((1 + value), 10);
        }
        else
        {
            toAdd = 0.01f / Mathf.Pow((1 + value), 8);
        }

        toAdd *= bonus;
        Debug.Log("Amount is: " + toAdd.ToString() + " and bonus is: " + bonus.ToString());

        this.value += toAdd;

        return toAdd;
    }

    public float GetActualValue()
    {
        return this.value;
    }

    /// values at or below 1 use 1 / (2 - x)
    public float GetEffectiveValue()
    {
        if (this.value > 1f)
        {
            return this.value;
        }
        else
        {
            return 1f / (2f - this.value);
        }
    }
}

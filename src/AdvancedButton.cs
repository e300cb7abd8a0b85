/*
 * Button subclass adding no members, so it behaves exactly like Button.
 */
using UnityEngine.UI;

public class AdvancedButton : Button
{
}

using UnityEngine;

/// <summary>
/// A GUIItem shown as a button, such as the wheel's arrows.
/// </summary>
public class GUIItemButton : GUIItem
{

}

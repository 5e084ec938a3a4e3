using UnityEngine;

/// <summary>
/// The main page's menu script, referenced by GuiRotate.
/// </summary>
public class MainScreentemMenu : MonoBehaviour
{

}

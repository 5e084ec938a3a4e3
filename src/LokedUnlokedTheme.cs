using UnityEngine;

/// <summary>
/// Which themes of the wheel are open. The first theme is always open.
/// </summary>
public class LokedUnlokedTheme : MonoBehaviour
{
	public bool _themeUnloked1=true;

	public bool _themeUnloked2=false;

	public bool _themeUnloked3=false;
}

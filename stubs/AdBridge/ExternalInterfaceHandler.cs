// Stand-in for the bridge to the native ad service, which is not rebuilt here: it keeps and prints
// whether the banner is up, and calls no service.
using UnityEngine;

public enum eEXTERNAL_REQ_TYPE
{
	Show_Banner_Bottom_Ads,
	Hide_Banner_Ads
}

public class ExternalInterfaceHandler
{
	static ExternalInterfaceHandler _instance;

	public bool _bannerUp;

	public static ExternalInterfaceHandler Instance
	{
		get
		{
			if(_instance==null)
			{
				_instance=new ExternalInterfaceHandler();
			}
			return _instance;
		}
	}

	public void SendRequest(eEXTERNAL_REQ_TYPE type, string data, System.Action<string> callback)
	{
		_bannerUp=type==eEXTERNAL_REQ_TYPE.Show_Banner_Bottom_Ads;
		MonoBehaviour.print(_bannerUp ? "banner up" : "banner down");
	}
}

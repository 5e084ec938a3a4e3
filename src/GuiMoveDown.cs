using UnityEngine;
[System.Serializable]
public class GUITextureManage
{

	public 						Transform 				_GuiObject;
	public 						Vector3 				SetValueTexture;
	public 						Vector4 				SetTextureColor;
	public float				mfAlphaValue=1;
}
public class GUIMoveDown : MonoBehaviour {

	#region Variable declaration
	public enum Plateform 			{Ios,IosHigher,IosLower,Android,Other};

	public float 				_TimeInterval=1f;
	public GUITextureManage[]	_GuiObjectPro;
	private float 				mfTime;
	private Color 				prevColor;

	private float mfAlphaValue;

	private float mfStartZPosition;
	public Plateform _Plateform;
	#endregion
	// Use this for initialization
	void Start () {
			mfTime=Time.time;
			prevColor=_GuiObjectPro[0]._GuiObject.guiTexture.color;
			mfStartZPosition=_GuiObjectPro[0]._GuiObject.position.z;

#if UNITY_IPHONE
			CheckIosDevice ();
#else
			_Plateform=Plateform.Android;
#endif
	}
	
	// Update is called once per frame

	#region using coroutine
	void Update () {

		for(int i=0;i<_GuiObjectPro.Length;i++)
		{

			_GuiObjectPro[i]._GuiObject.Translate(0,-.2f*Time.deltaTime,0);

				if(_GuiObjectPro[i]._GuiObject.position.y<-.05f)
				{
					_GuiObjectPro[i].SetValueTexture.Set(
											             _GuiObjectPro[i]._GuiObject.position.x,
											             1.05f,
											             mfStartZPosition);

					_GuiObjectPro[i]._GuiObject.position=_GuiObjectPro[i].SetValueTexture;
					_GuiObjectPro[i]._GuiObject.guiTexture.color=prevColor;
					_GuiObjectPro[i].mfAlphaValue=1;
				}
				else if(_GuiObjectPro[i]._GuiObject.position.y<.3f)
				{

					_GuiObjectPro[i].mfAlphaValue-=1*Time.deltaTime;
					_GuiObjectPro[i].SetTextureColor.Set(_GuiObjectPro[i]._GuiObject.guiTexture.color.r,
				                                     _GuiObjectPro[i]._GuiObject.guiTexture.color.g,
				                                     _GuiObjectPro[i]._GuiObject.guiTexture.color.b,
				                                     _GuiObjectPro[i].mfAlphaValue);
				
					_GuiObjectPro[i]._GuiObject.guiTexture.color=_GuiObjectPro[i].SetTextureColor;
				}
		}
	}
	#endregion


	void CheckIosDevice()
	{
#if UNITY_IPHONE
		if(iPhone.generation==iPhoneGeneration.iPhone4 			|| iPhone.generation==iPhoneGeneration.iPhone4S
			|| iPhone.generation==iPhoneGeneration.iPhone 		|| iPhone.generation==iPhoneGeneration.iPhone3G
			|| iPhone.generation==iPhoneGeneration.iPhone3GS 	|| iPhone.generation==iPhoneGeneration.iPod4Gen ||
			   iPhone.generation==iPhoneGeneration.iPhone5
		   )
		{

			_Plateform=Plateform.IosLower;
		}
		else if(iPhone.generation==iPhoneGeneration.iPad1Gen 		|| iPhone.generation==iPhoneGeneration.iPad2Gen
		   || iPhone.generation==iPhoneGeneration.iPad3Gen			|| iPhone.generation==iPhoneGeneration.iPad4Gen
		   || iPhone.generation==iPhoneGeneration.iPadMini1Gen		|| iPhone.generation==iPhoneGeneration.iPad5Gen
		   || iPhone.generation==iPhoneGeneration.iPhone4			|| iPhone.generation==iPhoneGeneration.iPhone4S
		   || iPhone.generation==iPhoneGeneration.iPhone 			|| iPhone.generation==iPhoneGeneration.iPhone3G
		   || iPhone.generation==iPhoneGeneration.iPhone3GS			|| iPhone.generation==iPhoneGeneration.iPod4Gen ||
		   iPhone.generation==iPhoneGeneration.iPhone5 				||
		     iPhone.generation==iPhoneGeneration.iPhone6  			|| iPhone.generation==iPhoneGeneration.iPhone6Plus 
		   || iPhone.generation==iPhoneGeneration.iPodTouch5Gen
		   )
		{

			_Plateform=Plateform.IosHigher;
		}
		else
		{

			_Plateform=Plateform.Android;
		}
#endif
	}
}

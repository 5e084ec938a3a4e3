using UnityEngine;


public class GuiRotate : MonoBehaviour {

	public enum Position {_first,_second,_third,_fourth};
	public enum RotationDir {left,right};
	public enum image {front,back};
	public enum CanRotate {ON,OFF};
	public enum Plateform {Ios,IosHigher,IosLower,Android,Other};
	#region 
	public 				int 			_rotateByAngle=120;
	public 				float 			_speed=100;
	public 				float 			time,timeInterval;
	int 			totalAngle;
	public 				bool			m_rotate;
	public 				bool			m_rotateRight;
	public 				bool			_rotateGUIPlane=true;
	public 				Transform		_loading;
	public 				Material 		unpressImage1;
	public 				Material 		unpressImage2;
	public 				Material 		unpressImage3;
	public 				Material 		unpressImage4;
	public 				Material 		_pressImage1;
	public 				Material 		_pressImage2;
	public 				Material 		_pressImage3;
	public 				Material 		_pressImage4;
	public 				CanRotate		_loadLevelImage;
	public 				image			imagestate;
	public 				Position 		_circlePosition;
	private 			Transform 		_transform;
	public 				int				_levelNo;
	string 				nameAtMouseDown,nameAtMouseUp;
	float				timeAtMouseDown,timeAtMouseUp;
	GameObject			clickOn;
	public RotationDir _rotate;
	public bool callCondition;
	float m_saveSpeed;
	public Transform					
	_GUILoad,_unlockTheThemeGui2,
	_unlockTheThemeGui3;
		public LokedUnlokedTheme _lokedUnloked;
	public LevelManagement 		 _levelManage;
	public MainScreentemMenu 		 _mainMenuScript;
	//Ios Device checking
	public Plateform 					 _Plateform;
	#endregion 


	// Use this for initialization
	void Start () {
		
		m_saveSpeed=_speed;
		_transform=transform;
#if UNITY_IPHONE
		CheckIosDevice ();
#else
		_Plateform=Plateform.Android;
#endif

	}
	
	// Update is called once per frame
	void Update () {

		if(_loadLevelImage==CanRotate.ON)
		{
			Ray ray= Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if(Physics.Raycast(ray,out hit, 1000))
			{
				if(Input.GetMouseButtonDown(0))
				{

					nameAtMouseDown=hit.collider.name;
					timeAtMouseDown = Time.time;
					switch(_circlePosition)
					{
					
						case Position._first :
							if(hit.collider.name=="1")
							{
								hit.transform.renderer.material=_pressImage1;
								clickOn=hit.transform.gameObject;
							}
						break;

					case Position._second :
						
						if(hit.collider.name=="4")
						{
							hit.transform.renderer.material=_pressImage2;
							clickOn=hit.transform.gameObject;
						}
							
						break;
						
					case Position._third :
					
					if(hit.collider.name=="3")
					{
						hit.transform.renderer.material=_pressImage3;
						clickOn=hit.transform.gameObject;
					}
						break;
						
					case Position._fourth :
					
					
					if(hit.collider.name=="2")
					{
						hit.transform.renderer.material=_pressImage4;
						clickOn=hit.transform.gameObject;
					}
						break;
						
					
					}

				}
				else 
					if(Input.GetMouseButtonUp(0))
					{
					nameAtMouseUp=hit.collider.name;
					timeAtMouseUp=Time.time;
					reset();
				}
				else
				{
					timeAtMouseUp=0;
				}

				if(nameAtMouseDown==nameAtMouseUp && (timeAtMouseUp-timeAtMouseDown)>.05f)
				{
				if(hit.collider.name=="1" && _circlePosition==Position._first|| hit.collider.name=="4" && _circlePosition==Position._second||
				   hit.collider.name=="3" && _circlePosition==Position._third|| hit.collider.name=="2" && _circlePosition==Position._fourth)
				{
					switch(_circlePosition)
					{
						case Position._first :
							if(hit.collider.name=="1")
							{
							if(GameObject.Find("coin Offline generationIn Limit(Clone)")==null&& GameObject.Find("coin Offline generationIn OutLimit(Clone)")==null)
								{
								if(_lokedUnloked._themeUnloked1)
								{
									_levelManage.saveData();
									Instantiate(_loading, Vector3.zero, Quaternion.identity);
									if(_Plateform==Plateform.IosLower)
									Application.LoadLevel(4);
									else
								   Application.LoadLevel(1);
								}
							}
							}
							break;
						
						case Position._third :
							
							if(hit.collider.name=="3")
							{
							if(GameObject.Find("coin Offline generationIn Limit(Clone)")==null&& GameObject.Find("coin Offline generationIn OutLimit(Clone)")==null)
								{
								print("3");
								if(_lokedUnloked._themeUnloked3)

								{
									_levelManage.saveData();
									Instantiate(_loading, Vector3.zero, Quaternion.identity);
									if(_Plateform==Plateform.IosLower)
										Application.LoadLevel(6);
									else
										Application.LoadLevel(3);
								}
								else
								{
									//show the locked screen
									print("loked");
									Instantiate(_unlockTheThemeGui3, Vector3.zero, Quaternion.identity);
									GameObject.Find("MainPage/Circle").GetComponent<GuiRotate>().enabled=false;
									GameHandler.instance._gameState=GameHandler.GameState.Pause;
								}
							}
							}
							break;
						
						case Position._fourth :
							
							if(hit.collider.name=="2")
							{
							if(GameObject.Find("coin Offline generationIn Limit(Clone)")==null&& GameObject.Find("coin Offline generationIn OutLimit(Clone)")==null)
								{
								print("2");
								if(_lokedUnloked._themeUnloked2)

								{
									_levelManage.saveData();
									Instantiate(_loading, Vector3.zero, Quaternion.identity);
									if(_Plateform==Plateform.IosLower)
										Application.LoadLevel(5);
									else
										Application.LoadLevel(2);

								}
								else
								{
									//show the locked screen
									print("loked");
									Instantiate(_unlockTheThemeGui2, Vector3.zero, Quaternion.identity);
									GameObject.Find("MainPage/Circle").GetComponent<GuiRotate>().enabled=false;
									GameHandler.instance._gameState=GameHandler.GameState.Pause;
								}
							}
							}
							break;
						
					}
				}

				else if(hit.collider.name=="4" && _circlePosition==Position._first|| hit.collider.name=="1" && _circlePosition==Position._second||
					    hit.collider.name=="2" && _circlePosition==Position._third|| hit.collider.name=="3" && _circlePosition==Position._fourth)
				{
					
					m_rotateRight=true;
					time=Time.time;
					timeInterval=1;
			
				}
			   else if(hit.collider.name=="2" && _circlePosition==Position._first|| hit.collider.name=="3" && _circlePosition==Position._second||
				       hit.collider.name=="4" && _circlePosition==Position._third|| hit.collider.name=="1" && _circlePosition==Position._fourth)
				{
					m_rotate=true;
					time=Time.time;
					timeInterval=1;


				}
				}
	
						
	
			}
		
		
		}

		if(Input.GetMouseButtonUp(0))
		{
			reset();
		}
	
	}

	void FixedUpdate()
	{
		if(!m_rotate && !m_rotateRight)
		{
			_speed=m_saveSpeed;
		}

		foreach(Transform child in _transform)
		{
			if(imagestate==image.front)
			{
				child.eulerAngles=new Vector3(0,180,180);
			}
		}

		RotateMainGUIRight();
		RotateMainGUILeft();
	}

	void inWhichLevel()
	{
		switch(_circlePosition)
		{
		case Position._first:
			_levelNo=1;
			break;
		case Position._second:
			_levelNo=4;
			break;
		case Position._third:
			_levelNo=3;
			break;
		case Position._fourth:
			_levelNo=2;
			break;
		}

	}
	void reset()
	{
		GameObject.Find("1").renderer.material=unpressImage1;
		GameObject.Find("2").renderer.material=unpressImage4;
		GameObject.Find("3").renderer.material=unpressImage3;
		GameObject.Find("4").renderer.material=unpressImage2;


	}
	#region 
		public void RotateMainGUIRight()
		{
			if(m_rotateRight)
			{
				switch(_circlePosition)
					{
						case  Position._first:
							_rotate=RotationDir.right;
							_transform.eulerAngles=new Vector3(0,Mathf.MoveTowardsAngle(_transform.eulerAngles.y,270,_speed*Time.deltaTime),0);
							if(Mathf.Abs(_transform.eulerAngles.y-270)<1)
							{
								GameObject.Find("leftArrow").GetComponent<GUIItemButton>().enabled=true;
								GameObject.Find("rightArrow").GetComponent<GUIItemButton>().enabled=true;
								_rotateGUIPlane=true;
								_circlePosition=Position._second;
								m_rotateRight=false;
							}
							
						break;
						
					case Position._second:
							_rotate=RotationDir.right;
							_transform.eulerAngles=new Vector3(0,Mathf.MoveTowardsAngle(_transform.eulerAngles.y,180,_speed*Time.deltaTime),0);
							if(Mathf.Abs(_transform.eulerAngles.y-180)<1)
							{
							GameObject.Find("leftArrow").GetComponent<GUIItemButton>().enabled=true;
							GameObject.Find("rightArrow").GetComponent<GUIItemButton>().enabled=true;
							_rotateGUIPlane=true;
							_circlePosition=Position._third;
							m_rotateRight=false;
						}
							break;
						
						case Position._third:
							_rotate=RotationDir.right;
							_transform.eulerAngles=new Vector3(0,Mathf.MoveTowardsAngle(_transform.eulerAngles.y,90,_speed*Time.deltaTime),0);
							if(Mathf.Abs(_transform.eulerAngles.y-90)<1)
							{
							GameObject.Find("leftArrow").GetComponent<GUIItemButton>().enabled=true;
							GameObject.Find("rightArrow").GetComponent<GUIItemButton>().enabled=true;
							_rotateGUIPlane=true;
							_circlePosition=Position._fourth;
							m_rotateRight=false;
						}
						break;
					case Position._fourth:
							_rotate=RotationDir.right;
							_transform.eulerAngles=new Vector3(0,Mathf.MoveTowardsAngle(_transform.eulerAngles.y,360,_speed*Time.deltaTime),0);
							if(Mathf.Abs(_transform.eulerAngles.y)<1)
							{

							GameObject.Find("leftArrow").GetComponent<GUIItemButton>().enabled=true;
							GameObject.Find("rightArrow").GetComponent<GUIItemButton>().enabled=true;
							_rotateGUIPlane=true;
							_circlePosition=Position._first;
							m_rotateRight=false;
						}
							break;
					}
			
		}
	}

	//rotate to left

	public void RotateMainGUILeft()
	{
		if(m_rotate)
			{
				switch(_circlePosition)
					{
						
						case Position._first:
							_rotate=RotationDir.left;
							_transform.eulerAngles=new Vector3(0,Mathf.MoveTowardsAngle(_transform.eulerAngles.y,90,_speed*Time.deltaTime),0);
							if(Mathf.Abs(_transform.eulerAngles.y-90)<1)
							{
								GameObject.Find("leftArrow").GetComponent<GUIItemButton>().enabled=true;
								GameObject.Find("rightArrow").GetComponent<GUIItemButton>().enabled=true;
								_rotateGUIPlane=true;
								_circlePosition=Position._fourth;
								m_rotate=false;
						}
							break;
						
						case  Position._fourth:
							_rotate=RotationDir.left;
							_transform.eulerAngles=new Vector3(0,Mathf.MoveTowardsAngle(_transform.eulerAngles.y,180,_speed*Time.deltaTime),0);
							if(Mathf.Abs(_transform.eulerAngles.y-180)<1)
							{
							GameObject.Find("leftArrow").GetComponent<GUIItemButton>().enabled=true;
							GameObject.Find("rightArrow").GetComponent<GUIItemButton>().enabled=true;
							_rotateGUIPlane=true;
							_circlePosition=Position._third;
							m_rotate=false;
						}
							break;
						
					case Position._third:
							_rotate=RotationDir.left;
							_transform.eulerAngles=new Vector3(0,Mathf.MoveTowardsAngle(_transform.eulerAngles.y,270,_speed*Time.deltaTime),0);
							if(Mathf.Abs(_transform.eulerAngles.y-270)<1)
							{
							GameObject.Find("leftArrow").GetComponent<GUIItemButton>().enabled=true;
							GameObject.Find("rightArrow").GetComponent<GUIItemButton>().enabled=true;
							_rotateGUIPlane=true;
							_circlePosition=Position._second;
							m_rotate=false;
						}
							break;
						
					case Position._second:
							_rotate=RotationDir.left;
							_transform.eulerAngles=new Vector3(0,Mathf.MoveTowardsAngle(_transform.eulerAngles.y,0,_speed*Time.deltaTime),0);
						if(Mathf.Abs(_transform.eulerAngles.y)<1)
							{
							GameObject.Find("leftArrow").GetComponent<GUIItemButton>().enabled=true;
							GameObject.Find("rightArrow").GetComponent<GUIItemButton>().enabled=true;
							_rotateGUIPlane=true;
							_circlePosition=Position._first;
							m_rotate=false;
						}
							break;
					}
			}
	}
#endregion 

	void CheckIosDevice()
	{
#if UNITY_IPHONE
		if(iPhone.generation==iPhoneGeneration.iPhone4 || iPhone.generation==iPhoneGeneration.iPhone4S
		   || iPhone.generation==iPhoneGeneration.iPhone || iPhone.generation==iPhoneGeneration.iPhone3G
		   || iPhone.generation==iPhoneGeneration.iPhone3GS || iPhone.generation==iPhoneGeneration.iPod4Gen ||
		   iPhone.generation==iPhoneGeneration.iPhone5)
		{

			_Plateform=Plateform.IosLower;
		}
		else if(iPhone.generation==iPhoneGeneration.iPad1Gen || iPhone.generation==iPhoneGeneration.iPad2Gen
		        || iPhone.generation==iPhoneGeneration.iPad3Gen|| iPhone.generation==iPhoneGeneration.iPad4Gen
		        || iPhone.generation==iPhoneGeneration.iPadMini1Gen|| iPhone.generation==iPhoneGeneration.iPad5Gen
		        || iPhone.generation==iPhoneGeneration.iPhone4 || iPhone.generation==iPhoneGeneration.iPhone4S
		        || iPhone.generation==iPhoneGeneration.iPhone || iPhone.generation==iPhoneGeneration.iPhone3G
		        || iPhone.generation==iPhoneGeneration.iPhone3GS || iPhone.generation==iPhoneGeneration.iPod4Gen ||
		        iPhone.generation==iPhoneGeneration.iPhone5 ||
		        iPhone.generation==iPhoneGeneration.iPhone6  || iPhone.generation==iPhoneGeneration.iPhone6Plus 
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

/*
 * Drives a dashboard UI from a car's VehicleControl. Awake picks out child labels by name, and
 * each frame Update turns the needle by engine RPM, shows the speed as a whole number and sets the
 * gear label.
 */
using UnityEngine;
using System.Collections.Generic;

public class Dashboard : MonoBehaviour {
	
	public GameObject CarObj;
	UILabel mLblSpeed;
	UILabel mLblGear;
	
	UIProgressBar mRPMProgress;
	public Transform Arrow; 
	private static Dictionary<string,int> db;    
	
	// Use this for initialization
	void Awake () {
		
		UILabel[] lbls = GetComponentsInChildren<UILabel>();
		foreach(UILabel lbl in lbls){
			switch (lbl.name)
			{
			case "SpeedValue":
				mLblSpeed = lbl;
				break;
			case "SpeedUnit":
				lbl.color = Color.yellow;
				break;
			case "Gear":
				mLblGear = lbl;
				break;	
			}
				
		}		
		mLblSpeed.color = Color.yellow;
	}
	
	// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update () {
		VehicleControl vc = CarObj.GetComponent<VehicleControl>();
		
		// 20 RPM per degree, offset so 3500 RPM gives 0 and then 360.
		float RPMDegree = (vc.motorRPM/20)-175;
		
		// Clamping to -180..90 keeps the needle angle within 270..540 degrees.
		RPMDegree = 360 - Mathf.Clamp(RPMDegree, -180, 90);
		
		Arrow.localEulerAngles = new Vector3(0,0,RPMDegree);
		
		mLblSpeed.text = ((int)vc.speed).ToString();
		int curGear = vc.currentGear;
		
		// Any gear at or below zero while moving counts as reverse. At speed 1 or less the label
		// shows N whatever the gear.
		if(	(curGear > 0) && (vc.speed > 1.0f) )
		{
			mLblGear.color = Color.green;
			mLblGear.text = curGear.ToString();
		}
		else if( vc.speed > 1.0f )
		{
			mLblGear.color = Color.red;
			mLblGear.text = "R";
		}
		else
		{
			mLblGear.color = Color.white;
			mLblGear.text = "N";
		}
		
		
				
	}
}

/*
 * Applies a car's saved paint and wheels, read from game data keyed by CarName, to the shared body
 * and wheel materials. Each part gets either a texture loaded from Resources under CarTex or a
 * plain colour, chosen by its CarItemTexType field. The full refresh also sets steering angle and
 * top speed; the two Temp variants only preview the temporary wheel or paint. Each method also
 * runs when the notification of its name is posted.
 */
using UnityEngine;
using GameDataEditor;

public class PartyBus : MonoBehaviour {

	/// <summary>
	/// Texture writes into the material's _MainTex, while Color writes into _Color.
	/// </summary>
	public enum CarItemTexType
	{
		Texture,
		Color
	}

	public CarItemTexType bodyTexType = CarItemTexType.Texture;
	public Material body;
	public CarItemTexType wheelTexType = CarItemTexType.Texture;
	public Material wheel;
	public GameObject[] borads;
	public GameObject[] boradHolders;
	public Transform lan;

	public string CarName = "car1";

	/// <summary>
	/// Set by ConnectBodyToTruck when a body is joined to this vehicle.
	/// </summary>
	public GameObject nowConnetBody;

	void Awake()
	{
		// Runs before registering, so the saved look is applied even if no notification ever
		// arrives.
		FreashPartyBusSurface();
		NotificationCenter.DefaultCenter.AddObserver(this,"FreashPartyBusSurface");
		NotificationCenter.DefaultCenter.AddObserver(this,"FreashPartyBusSurface_Temp_Wheel");
		NotificationCenter.DefaultCenter.AddObserver(this,"FreashPartyBusSurface_Temp_Color");
	}
	public void FreashPartyBusSurface()
	{
		GDECarData gdedata = null;
		Main.Sington().GetGameDate().TryGetCustom<string, object,GDECarData>(CarName, out gdedata);
		// Without a record for CarName, materials and stats stay as they were.
		if (gdedata != null) {
			if (bodyTexType == CarItemTexType.Texture) {
				Texture text = (Texture)Resources.Load("CarTex/" + gdedata.nowpaint.resouce);
				body.SetTexture ("_MainTex", text);
			} else {
				body.SetColor ("_Color", gdedata.nowpaint.paintcolor);
			}
			if (wheelTexType == CarItemTexType.Texture) {
				Texture text = (Texture)Resources.Load("CarTex/" + gdedata.nowwheel.resouce);
				wheel.SetTexture ("_MainTex", text);
			} else {
				wheel.SetColor ("_Color", gdedata.nowwheel.wheelcolor);
			}
			// Only cars with this controller get stats; others are only repainted.
			if (GetComponent<RCCCarControllerV2> ()) {
				// Stats grow linearly with level, for example handl 30, handlAdd 2 and nowLevel 3
				// give a steer angle of 36.
				GetComponent<RCCCarControllerV2> ().steerAngle = gdedata.handl + gdedata.nowLevel * gdedata.handlAdd;
				GetComponent<RCCCarControllerV2> ().maxspeed = gdedata.speed + gdedata.nowLevel * gdedata.speedAdd;
			}
		}
	}
	/// <summary>
	/// Reads tempwheel instead of nowwheel, so a preview can be shown without changing the saved
	/// wheel.
	/// </summary>
	public void FreashPartyBusSurface_Temp_Wheel()
	{
		GDECarData gdedata = null;
		Main.Sington().GetGameDate().TryGetCustom<string, object,GDECarData>(CarName, out gdedata);
		if (gdedata != null) {
			if (wheelTexType == CarItemTexType.Texture) {
				Texture text = (Texture)Resources.Load("CarTex/" + gdedata.tempwheel.resouce);
				wheel.SetTexture ("_MainTex", text);
			} else {
				wheel.SetColor ("_Color", gdedata.tempwheel.wheelcolor);
			}
		}
	}
	public void FreashPartyBusSurface_Temp_Color()
	{
		GDECarData gdedata = null;
		Main.Sington().GetGameDate().TryGetCustom<string, object,GDECarData>(CarName, out gdedata);
		if (gdedata != null) {
			if (bodyTexType == CarItemTexType.Texture) {
				Texture text = (Texture)Resources.Load("CarTex/" + gdedata.temppaint.resouce);
				body.SetTexture ("_MainTex", text);
			} else {
				body.SetColor ("_Color", gdedata.temppaint.paintcolor);
			}
		}
	}
}

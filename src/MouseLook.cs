/*
 * Drives a touch-controlled first-person camera and gun. Each touch is sorted by screen position:
 * the bottom-left corner pauses, a bottom-centre strip launches the nuke, the left three quarters
 * rotate the view, the lower-right quarter fires or throws grenades, and the upper-right quarter
 * toggles zoom. Every frame, a forward raycast shows the health panel of the ball under the
 * crosshair, and the field of view eases toward the zoom setting. Shoot repeats the same raycast
 * to apply damage and update the manager's hit counters. Fire power, fire rate, zoom and
 * sensitivity come from PlayerPrefs in Awake and Start.
 */
using UnityEngine;
using UnityEngine.UI;


[AddComponentMenu("Camera-Control/Mouse Look")]
public class MouseLook : MonoBehaviour  {
	
	/// <summary>
	/// Accumulated smoothed drag. x is used as yaw and y as pitch, in degrees; with the default
	/// clamp, x stays within ±60 and y within ±40.
	/// </summary>
	Vector2 _mouseAbsolute;
	/// <summary>
	/// Filtered drag delta, carried across frames so that each new delta blends into the previous
	/// one.
	/// </summary>
	Vector2 _smoothMouse;
	
	public bool lockCursor = false;
	/// <summary>
	/// Full allowed range per axis. A value of 360 or more turns off clamping on that axis.
	/// </summary>
	public Vector2 clampInDegrees = new Vector2(120f, 80f);
	public Vector2 sensitivity;
	public Vector2 smoothing = new Vector2(3, 3);
	public Vector2 targetDirection;
	public Vector2 targetCharacterDirection;

	/// <summary>
	/// fingerId of the touch last seen in the fire area. A look or zoom touch with the same id
	/// switches the muzzle flashes off.
	/// </summary>
	public int Id;
	public Transform shellPoint;
	public Transform shellPoint2;
	public GameObject shell;
	public GameObject fire;
	public GameObject fire2;
	public GameObject machinePistol2;
	/// <summary>
	/// Cooldown between shots, taken from the FireRate preference. bulletRtime is the countdown
	/// that remains before the next shot.
	/// </summary>
	public float bulletRestTime;
	public float bulletRtime;
	public cameraShake shaker;
	public cameraShake shaker2;
	public GameObject terrainDust;
	public GameObject ballHit;
	public GameObject grenade;
	public GameObject grenadePoint;
	private Camera camera;
	private bool zoom;
	/// <summary>
	/// Field of view to ease toward while zoomed, taken from the Zooming preference.
	/// </summary>
	private int zoomAmount;
	private Text ballHealth;

	public GameObject assistRed;
	public GameObject assistOrange;
	public GameObject assistBrown;
	public GameObject assistPurple;
	public GameObject assistBlue;
	public GameObject assistGrey;
	public GameObject assistBlack;
	public guiGameManager guiMG;
	public GameObject crossHair;
	public GameObject pauseCanvas;
	public NuclearMissle missle;
	
	public GameObject characterBody;

	void Awake(){
		// A FirePower value of exactly 4 also enables the second gun. The same value later adds a
		// second flash and shell.
		if(PlayerPrefs.GetInt("FirePower")==4){
			machinePistol2.SetActive (true);
		}
		bulletRestTime = PlayerPrefs.GetFloat ("FireRate");
		zoomAmount = PlayerPrefs.GetInt ("Zooming");
	}
	void Start () {
		// Set target direction to the camera's initial orientation.
		targetDirection = transform.localRotation.eulerAngles;
		camera = GetComponent<Camera>();
		sensitivity = new Vector2(PlayerPrefs.GetFloat("Sensitivity"), PlayerPrefs.GetFloat("Sensitivity"));
		// The scene must contain an object named 1Controller that carries a NuclearMissle;
		// otherwise GetComponent is called on null and throws.
		missle = GameObject.Find ("1Controller").GetComponent<NuclearMissle> ();
	}

	void Update() {
		int fingerCount = Input.touchCount;
		// After a loss, touches are ignored, but the assist raycast and the zoom easing below
		// still run.
		if (fingerCount > 0 && !guiMG.lose) {
			for (int i = 0; i < fingerCount; i++)
			{
				Touch t = Input.GetTouch(i);
				// Pause zone in the bottom-left corner. On a 1920x1080 screen it is about 115 by
				// 138 pixels. Setting timeScale to 0 makes later Time.deltaTime values 0, which
				// freezes the fire cooldown and the zoom easing.
				if(t.position.x < Screen.width/16.7f && t.position.y < Screen.height/7.82f && !guiMG.pause){
					crossHair.SetActive(false);
					pauseCanvas.SetActive(true);
					Time.timeScale = 0;
					guiMG.pause = true;
					continue;
				}
				// Nuke strip centred horizontally, Screen.width/8 wide and Screen.height/10.8
				// tall. It has no pause check, so it responds while paused.
				if(t.position.x > Screen.width/2 - Screen.width/16 && 
				   t.position.x	< Screen.width/2 + Screen.width/16 && 
				   t.position.y < Screen.height/10.8f 
				   && PlayerPrefs.GetInt("Nuke")==1){
					missle.OnClickPlay();
					continue;
				}
				if(t.position.x < 3 * Screen.width/4 && !guiMG.pause){
					// Leaves Update entirely for this frame, so the remaining touches, the assist
					// raycast and the zoom are all skipped.
					if(Input.GetMouseButtonDown(0)){
					return;
					}
					if(t.fingerId == Id){
						fire.SetActive(false);
						fire2.SetActive(false);
					}
					// Ensure the cursor is always locked when set
					Screen.lockCursor = lockCursor;
					// Allow the script to clamp based on a desired target value.
					Quaternion targetOrientation = Quaternion.Euler(targetDirection);

					// deltaPosition is the finger's movement in pixels since the last frame.
					Vector2 mouseDelta = new Vector2(t.deltaPosition.x, t.deltaPosition.y);
					
					// Scale input against the sensitivity setting and multiply that against the smoothing value.
					mouseDelta = Vector2.Scale(mouseDelta, new Vector2(sensitivity.x * smoothing.x, sensitivity.y * smoothing.y));
					
					// Interpolate mouse movement over time to apply smoothing delta.
					_smoothMouse.x = Mathf.Lerp(_smoothMouse.x, mouseDelta.x, 1f / smoothing.x);
					_smoothMouse.y = Mathf.Lerp(_smoothMouse.y, mouseDelta.y, 1f / smoothing.y);
					

					// Find the absolute mouse movement value from point zero.
					_mouseAbsolute += _smoothMouse;
					
					// Clamp and apply the local x value first, so as not to be affected by world transforms.
					if (clampInDegrees.x < 360)
						_mouseAbsolute.x = Mathf.Clamp(_mouseAbsolute.x, -clampInDegrees.x * 0.5f, clampInDegrees.x * 0.5f);
					
					// Then clamp and apply the global y value.
					Quaternion xRotation = Quaternion.AngleAxis(-_mouseAbsolute.y, targetOrientation * Vector3.right);
					// The rotation is rebuilt from scratch: pitch about targetOrientation's right
					// axis comes first, then targetOrientation itself, then yaw about the local
					// axis that points along world up.
					transform.localRotation =  xRotation;
					
					// The y clamp runs after xRotation has already used _mouseAbsolute.y, so an
					// overshoot shows for one frame before it is clamped.
					if (clampInDegrees.y < 360)
						_mouseAbsolute.y = Mathf.Clamp(_mouseAbsolute.y, -clampInDegrees.y * 0.5f, clampInDegrees.y * 0.5f);
					
					transform.localRotation *= targetOrientation;
					
					var yRotation = Quaternion.AngleAxis(_mouseAbsolute.x, transform.InverseTransformDirection(Vector3.up));
					transform.localRotation *= yRotation;

				}
				else if(t.position.x > 3*Screen.width/4 && t.position.y < Screen.height/2 && !guiMG.pause ){
					// Fire area, the lower-right quarter. A touch lying exactly on x = 3/4 width
					// or y = half height falls in no area.
					Id = t.fingerId;
					//grenade
					if(t.position.x > Screen.width - Screen.width/5 && t.position.y < Screen.height/5 ){
						// Acts only on the Began phase, so each tap throws at most one grenade
						// while the count stays above zero.
						if(t.phase == TouchPhase.Began && guiMG.grenadeCount > 0){
							Instantiate(grenade, grenadePoint.transform.position, grenadePoint.transform.rotation);
							guiMG.grenadeCount--;
						}
					}else{
					// The cooldown counts down only while a finger holds the fire area. A frame
					// either decrements it or fires and reloads it. Example: with FireRate 0.1 at
					// 60 fps, the countdown frames plus the firing frame give roughly one shot
					// every 7 frames.
					if(bulletRtime>0){
						bulletRtime-=Time.deltaTime;
						}else if(bulletRtime<=0){
							fire.SetActive(true);
							Instantiate(shell, shellPoint.position, shellPoint.rotation);
							Shoot ();
						Vibration.Vibrate (20);
						shaker.shake = 1.0f;
							bulletRtime = bulletRestTime;
							// The second gun adds a flash, a shell and a shake, but Shoot is still
							// called once; the extra strength comes from FirePower 4 scaling the
							// damage.
							if(PlayerPrefs.GetInt("FirePower")==4){
								fire2.SetActive(true);
								Instantiate(shell, shellPoint2.position, shellPoint.rotation);
							shaker2.shake = 1.0f;
							}
						}
					}
					
					if(t.phase == TouchPhase.Ended){
						fire.SetActive(false);
						fire2.SetActive(false);
					}
				}
				else if(t.position.x > 3*Screen.width/4 && t.position.y > Screen.height/2 && !guiMG.pause){
					if(t.fingerId == Id){
						fire.SetActive(false);
						fire2.SetActive(false);
					}

					// Each new touch flips zoom, so one tap zooms in and the next zooms out.
					if(t.phase == TouchPhase.Began){
						if(!zoom){
						zoom = true;
							
						}else{
						zoom = false;

						}
					}

				}
			}
		}
		// Runs every frame, paused or not, with unlimited range.
		Ray assist = new Ray(transform.position, transform.forward);
		RaycastHit assistHit;
		if (Physics.Raycast (assist, out assistHit, Mathf.Infinity)) {
			if(assistHit.collider.CompareTag("RedBall")){
				assistRed.SetActive(true);
				// The panel text is looked up by path every frame the ball is targeted. Health is
				// multiplied by 10 and shown as a percentage, so a health of 7 reads 70%.
				ballHealth = GameObject.Find ("Canvas/Red/RedHealth").GetComponent<Text> ();
				ballHealth.text = (assistHit.collider.GetComponent<BallBehavior>().health*10).ToString()+"%";
			}else if(assistHit.collider.CompareTag("OrangeBall")){
				assistOrange.SetActive(true);
				ballHealth = GameObject.Find ("Canvas/Orange/OrangeHealth").GetComponent<Text> ();
				ballHealth.text = (assistHit.collider.GetComponent<OrangeBallBehavior>().health*10).ToString()+"%";
			}else if(assistHit.collider.CompareTag("BrownBall")){
				assistBrown.SetActive(true);
				ballHealth = GameObject.Find ("Canvas/Brown/BrownHealth").GetComponent<Text> ();
				ballHealth.text = (assistHit.collider.GetComponent<BrownBallBehavior>().health*10).ToString()+"%";
			}else if(assistHit.collider.CompareTag("PurpleBall")){
				assistPurple.SetActive(true);
				ballHealth = GameObject.Find ("Canvas/Purple/PurpleHealth").GetComponent<Text> ();
				ballHealth.text = (assistHit.collider.GetComponent<PurpleBallBehavior>().health*10).ToString()+"%";
			}else if(assistHit.collider.CompareTag("BlueBall")){
				assistBlue.SetActive(true);
				ballHealth = GameObject.Find ("Canvas/Blue/BlueHealth").GetComponent<Text> ();
				ballHealth.text = (assistHit.collider.GetComponent<BlueBallBehavior>().health*10).ToString()+"%";
			}else if(assistHit.collider.CompareTag("GreyBall")){
				assistGrey.SetActive(true);
				ballHealth = GameObject.Find ("Canvas/Grey/GreyHealth").GetComponent<Text> ();
				ballHealth.text = (assistHit.collider.GetComponent<GreyBallBehavior>().health*10).ToString()+"%";
			}else if(assistHit.collider.CompareTag("BlackBall")){
				assistBlack.SetActive(true);
				ballHealth = GameObject.Find ("Canvas/Black/BlackHealth").GetComponent<Text> ();
				ballHealth.text = (assistHit.collider.GetComponent<BlackBallBehavior>().health*10).ToString()+"%";
			}else{
				if(assistRed != null){
					assistRed.SetActive (false);
				}
				if(assistOrange != null){
					assistOrange.SetActive (false);
				}
				if(assistBrown != null){
					assistBrown.SetActive (false);
				}
				if(assistPurple != null){
					assistPurple.SetActive (false);
				}
				if(assistBlue != null){
					assistBlue.SetActive (false);
				}
				if(assistGrey != null){
					assistGrey.SetActive (false);
				}
				if(assistBlack != null){
					assistBlack.SetActive (false);
				}
			}
		}
		// Lerp with 5*deltaTime closes about 8% of the remaining gap per frame at 60 fps. Example:
		// going from 60 toward 30, the first frame gives about 57.5.
		if(zoom && camera.fieldOfView > zoomAmount){
			camera.fieldOfView = Mathf.Lerp(camera.fieldOfView, zoomAmount,5*Time.deltaTime);
		}else if(!zoom && camera.fieldOfView < 60){
			camera.fieldOfView = Mathf.Lerp(camera.fieldOfView, 60,5*Time.deltaTime);
		}
	}
	/// <summary>
	/// Casts one ray along the camera's forward direction. Terrain spawns dust and counts a bad
	/// shot. A ball loses health equal to the FirePower preference, plays its own audio, spawns a
	/// hit effect and counts a good shot. A barrel always loses 1. Other colliders and misses
	/// change nothing.
	/// </summary>
	public void Shoot(){
		Ray shot = new Ray(transform.position, transform.forward);
		RaycastHit shootHit;
		if (Physics.Raycast (shot, out shootHit, Mathf.Infinity)) {
			if(shootHit.collider.CompareTag("Terrain")){
				Instantiate(terrainDust, shootHit.point, Quaternion.identity);
				guiMG.badShots++;
			}else if(shootHit.collider.CompareTag("RedBall")){
				// Damage equals the FirePower preference, so FirePower 2 removes 2 health per
				// shot.
				shootHit.collider.GetComponent<BallBehavior>().health-= 1*PlayerPrefs.GetInt("FirePower");
				shootHit.collider.GetComponent<BallBehavior>().audio.Play ();
				Instantiate(ballHit, shootHit.point, transform.rotation);
				guiMG.goodShots++;
			}else if(shootHit.collider.CompareTag("OrangeBall")){
				shootHit.collider.GetComponent<OrangeBallBehavior>().health-= 1*PlayerPrefs.GetInt("FirePower");
				shootHit.collider.GetComponent<OrangeBallBehavior>().audio.Play ();
				Instantiate(ballHit, shootHit.point, transform.rotation);
				guiMG.goodShots++;
			}else if(shootHit.collider.CompareTag("BrownBall")){
				shootHit.collider.GetComponent<BrownBallBehavior>().health-= 1*PlayerPrefs.GetInt("FirePower");
				shootHit.collider.GetComponent<BrownBallBehavior>().audio.Play ();
				Instantiate(ballHit, shootHit.point, transform.rotation);
				guiMG.goodShots++;
			}else if(shootHit.collider.CompareTag("PurpleBall")){
				shootHit.collider.GetComponent<PurpleBallBehavior>().health-= 1*PlayerPrefs.GetInt("FirePower");
				shootHit.collider.GetComponent<PurpleBallBehavior>().audio.Play ();
				Instantiate(ballHit, shootHit.point, transform.rotation);
				guiMG.goodShots++;
			}else if(shootHit.collider.CompareTag("BlueBall")){
				shootHit.collider.GetComponent<BlueBallBehavior>().health-= 1*PlayerPrefs.GetInt("FirePower");
				shootHit.collider.GetComponent<BlueBallBehavior>().audio.Play ();
				Instantiate(ballHit, shootHit.point, transform.rotation);
				guiMG.goodShots++;
			}else if(shootHit.collider.CompareTag("GreyBall")){
				shootHit.collider.GetComponent<GreyBallBehavior>().health-= 1*PlayerPrefs.GetInt("FirePower");
				shootHit.collider.GetComponent<GreyBallBehavior>().audio.Play ();
				Instantiate(ballHit, shootHit.point, transform.rotation);
				guiMG.goodShots++;
			}else if(shootHit.collider.CompareTag("BlackBall")){
				shootHit.collider.GetComponent<BlackBallBehavior>().health-= 1*PlayerPrefs.GetInt("FirePower");
				shootHit.collider.GetComponent<BlackBallBehavior>().audio.Play ();
				Instantiate(ballHit, shootHit.point, transform.rotation);
				guiMG.goodShots++;
			}else if(shootHit.collider.CompareTag("Barrel")){
				shootHit.collider.GetComponent<BarrelBehavior>().audio.Play ();
				Instantiate(ballHit, shootHit.point, transform.rotation);
				// Barrel damage is always 1, regardless of the FirePower setting.
				shootHit.collider.gameObject.GetComponent<BarrelBehavior>().health--;
				guiMG.goodShots++;
			}else if(shootHit.collider == null){
				guiMG.badShots++;
			}
			
		}
	}
}

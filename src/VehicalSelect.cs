/*
 * Runs a vehicle picker screen: each frame it spins the model and raises the stage until y reaches
 * -0.15, and on a click it hit-tests four GUI textures. The sliders step a static index between 1
 * and 4, swap the body material, and dim a slider at its end; accept and back load other scenes.
 * The index is static so later scenes can read the choice.
 */
using UnityEngine;

public class VehicalSelect : MonoBehaviour {
	public Transform vehicalRotation;

	public Transform vehicalStage;
	public Transform vehicalStage_startposition;

	public float speed;
	public float Movespeed;

	public GUITexture Accept_bttn;
	public GUITexture Back_Bttn;

	public GUITexture Left_slider;
	public GUITexture Right_slider;
	

		public Texture Accept_bttn_normal;
		public Texture Accept_bttn_on;

		public Texture Back_bttn_normal;
		public Texture Back_bttn_on;

		public Texture Left_slider_normal;
		public Texture Left_slider_dull;

		public Texture Right_slider_normal;
		public Texture Right_slider_dull;


	public Material Vehical_1;
	public Material Vehical_2;
	public Material Vehical_3;
	public Material Vehical_4;

	public GameObject Vehical_Body;

	public static int Vehical_no;


	void Start () {
		// Resetting the stage to its start position lets the rise in Update replay each time the
		// scene opens.
		vehicalStage.position = vehicalStage_startposition.position;
		Vehical_Body.renderer.material = Vehical_1;
		Vehical_no = 1;
		Left_slider.texture = Left_slider_dull;
		Right_slider.texture = Right_slider_normal;
	}
	
	void Update () {
		if(Input.GetMouseButtonDown(0)){
			PressButton ();
		}
		vehicalRotation.Rotate(0, speed * Time.deltaTime, 0);
		// The stage stops rising once y is at least -0.15, possibly overshooting by one frame's
		// step.
		if(vehicalStage.position.y < -0.15){
			vehicalStage.position += new Vector3(0,Movespeed * Time.deltaTime,0);
		}
		if(Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel("MainMenu");
		}
	
	}


	void PressButton(){

		if(Accept_bttn.HitTest(Input.mousePosition)){
			Accept_bttn.texture = Accept_bttn_on ;
			Application.LoadLevel("LevelSelection");
		}

		if(Back_Bttn.HitTest(Input.mousePosition)){
			Back_Bttn.texture = Back_bttn_on;
			Application.LoadLevel("MainMenu");

		}

		//button down
		if(Left_slider.HitTest(Input.mousePosition) && Vehical_no > 1){
			// The guard above keeps the index at 1 or more; after stepping down there is always
			// room to go right, so the right slider is restored.
			Vehical_no--;

			Right_slider.texture = Right_slider_normal;

			if(Vehical_no == 1){
				Vehical_Body.renderer.material = Vehical_1;
				Left_slider.texture = Left_slider_dull;

			}
			if(Vehical_no == 2){
				Vehical_Body.renderer.material = Vehical_2;

			}
			if(Vehical_no == 3){
				Vehical_Body.renderer.material = Vehical_3;

			}
			if(Vehical_no == 4){
				Vehical_Body.renderer.material = Vehical_4;
				Right_slider.texture = Right_slider_dull;
				
			}

		}

		//button up
		if(Right_slider.HitTest(Input.mousePosition) && Vehical_no < 4){
			// Example: from 3, a right click gives 4, shows Vehical_4 and dims the right slider;
			// the < 4 guard ignores further right clicks.
			Vehical_no++;
			Left_slider.texture = Left_slider_normal;
			if(Vehical_no == 1){
				Vehical_Body.renderer.material = Vehical_1;
				
			}
			if(Vehical_no == 2){
				Vehical_Body.renderer.material = Vehical_2;
				
			}
			if(Vehical_no == 3){
				Vehical_Body.renderer.material = Vehical_3;
				
			}
			if(Vehical_no == 4){
				Vehical_Body.renderer.material = Vehical_4;
				Right_slider.texture = Right_slider_dull;

			}
			
			
			
		}
		
	}
}

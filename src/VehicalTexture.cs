/*
 * Applies the vehicle picked on the selection screen by reading VehicalSelect.Vehical_no once at
 * start; an index outside 1 to 4 leaves the material unchanged.
 */
using UnityEngine;

public class VehicalTexture : MonoBehaviour {
	public Material color1;
	public Material color2;
	public Material color3;
	public Material color4;

		public GameObject vehicalbody;
	
	void Start () {
		if(VehicalSelect.Vehical_no == 1){
			vehicalbody.renderer.material = color1;
		}
		if(VehicalSelect.Vehical_no == 2){
			vehicalbody.renderer.material = color2;
		}
		if(VehicalSelect.Vehical_no == 3){
			vehicalbody.renderer.material = color3;
		}
		if(VehicalSelect.Vehical_no == 4){
			vehicalbody.renderer.material = color4;
		}
	
	}
	
	void Update () {}
}

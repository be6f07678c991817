/*
 * Gates a button on a cooldown image: Press acts only when the fill is empty, then refills it.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.UI;
public class ComboButton : MonoBehaviour {

	public Image comboRefill;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		if(comboRefill.fillAmount != 0){
			// Fill is clamped at zero, so a full bar drains in about ten seconds.
			comboRefill.fillAmount-= Time.deltaTime/10;
		}
	}

	public void Press(){
		if(comboRefill.fillAmount == 0){
			GetComponent<ButtonHandler>().SetDownState();
			comboRefill.fillAmount = 1;
		}
	}

	public void Release(){
		
		GetComponent<ButtonHandler>().SetUpState();
	}
}

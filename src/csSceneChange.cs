/*
 * Shows one button that loads the MouseControl scene when KeyBoard is set, or KeyBoardControl when
 * Mouse is set; Start labels it to match.
 */
using UnityEngine;

public class csSceneChange : MonoBehaviour {
	
	//==================<Public>==================
	public bool Mouse = false;
	public bool KeyBoard = true;

	//==================<Static>==================
	public static string st = "KeyBoard Type";

	//===> Method

	void Start() {
		if(KeyBoard == true){
			st = "Change Mouse Type";
		}
		
		// Checked last, so with both flags set this label wins.
		if(Mouse == true){
			st = "Change KeyBoard Type";
		}

	}

	void OnGUI(){
		if(GUI.Button (new Rect(0, 250, 200, 35), st)){
			if(KeyBoard == true){
				Application.LoadLevel("MouseControl");
			}
			
			if(Mouse == true){
				Application.LoadLevel("KeyBoardControl");
			}

		}
	}
}

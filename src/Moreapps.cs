/*
 * Draws a full-screen panel that lists four other apps and opens each app's store page when its
 * tile or its install button is pressed. Everything is laid out on a 1280x720 design canvas and
 * scaled to the actual screen. The back button hides this object and re-activates Menu, so the two
 * screens swap visibility. Tile positions and sizes come from the public fields, but the install
 * buttons use fixed coordinates.
 */
using UnityEngine;

public class Moreapps : MonoBehaviour {
	
	public Texture moreapps_bg;
	public GUIStyle Back,App1,App1Name,Install1,App2,App2Name,Install2,App3,App3Name,Install3,App4,App4Name,Install4;
	public Vector2 BackPosition,BackDimension,App1Position,App1Dimension,App2Position,App2Dimension,App3Position,App3Dimension,App4Position,App4Dimension;
	public GameObject Menu;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI(){
		// These are the scale factors from the design canvas to the real screen. For example, on a
		// 1920x1080 screen both are 1.5, so x=1000 ends up at 1500 pixels.
		float rx = Screen.width/1280.0f;
		float ry = Screen.height/720.0f;
		// This is set before any drawing because every Rect below is given in design coordinates.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity,new Vector3(rx, ry, 1));
		
		// The background is drawn first so the buttons and labels render on top of it.
		GUI.DrawTexture(new Rect(0, 0, 1280, 720),moreapps_bg);
		
		if(GUI.Button(new Rect(BackPosition.x,BackPosition.y,BackDimension.x,BackDimension.y),"",Back)){
			// Once this object is inactive its OnGUI stops running, so the panel vanishes from the
			// next frame. Menu must be assigned for this step.
			this.gameObject.SetActive(false);
			Menu.gameObject.SetActive(true);
		}
		
		if(GUI.Button(new Rect(App1Position.x,App1Position.y,App1Dimension.x,App1Dimension.y),"",App1)){
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.gameone");
		}
		
		if(GUI.Button(new Rect(App2Position.x,App2Position.y,App2Dimension.x,App2Dimension.y),"",App2)){
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.gametwo");
		}
		
		if(GUI.Button(new Rect(App3Position.x,App3Position.y,App3Dimension.x,App3Dimension.y),"",App3)){
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.gamethree");
		}
		
		if(GUI.Button(new Rect(App4Position.x,App4Position.y,App4Dimension.x,App4Dimension.y),"",App4)){
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.gamefour");
		}
		
		//Install 1
		if(GUI.Button(new Rect(1000,130,160,55),"",Install1)){
			// The install button opens the same page as the first tile. Its rect is fixed, so
			// moving App1 does not move this button.
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.gameone");
		}
		
		//Install 2
		if(GUI.Button(new Rect(1000,270,160,55),"",Install2)){
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.gametwo");
		}
		
		//Install 3
		if(GUI.Button(new Rect(1000,390,160,55),"",Install3)){
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.gamethree");
		}
		
		//Install 4
		if(GUI.Button(new Rect(1000,530,160,55),"",Install4)){
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.gamefour");
		}
		
		// Each name sits 150 units right of and 25 units below its tile, so a tile at (100,120)
		// gets its label at (250,145). Labels take no input, so clicks still reach the tile button
		// beneath.
		GUI.Label(new Rect(App1Position.x+150,App1Position.y+25,App1Dimension.x,App1Dimension.y),"Zombie Shooter: Sniper 3D",App1Name);
		GUI.Label(new Rect(App2Position.x+150,App2Position.y+25,App2Dimension.x,App2Dimension.y),"Jelly Jump Pogo Monster",App2Name);
		GUI.Label(new Rect(App3Position.x+150,App3Position.y+25,App3Dimension.x,App3Dimension.y),"Extreme Stunt Trail Bike",App3Name);
		GUI.Label(new Rect(App4Position.x+150,App4Position.y+25,App4Dimension.x,App4Dimension.y),"Zombie Sniper Into Graveyard",App4Name);
	}
}

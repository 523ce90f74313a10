using UnityEngine;

public class FadeMenuButtons : MonoBehaviour {

    // Is GUI showing or not
    public bool showGUI = true;
    // Opacity variable of GUI  FadeMenuButtons ( Component )
    public float alpha;
  
    // Tracks the state for GUI FadeMenuButtons Script
    public float cnt_hide = 1;

    // Update is called once per frame
    public virtual void  Update (){
        // Is gui showing?
        if (showGUI)
            FadeIn();
        else
            FadeOut();
    }
    
    // Fade out GUI
    public virtual void  FadeOut (){
        // Lerp clamps t to 0..1, and Time.deltaTime is used as t, so alpha eases
        // toward its target a little each frame.
        alpha = Mathf.Lerp(alpha,0, Time.deltaTime *1);
    }
    public virtual void  FadeIn (){
        alpha = Mathf.Lerp(alpha,1, Time.deltaTime *1);
    }

    // GUI
    public virtual void  OnGUI (){        // Button to toggle other window GUI showing and hiding- Fades GUI in and out
        // cnt_hide alternates between 1 and 2 on each press, flipping showGUI. Any other value
        // makes the press do nothing.
        if (GUI.Button(new Rect(0, 0, 100, 20), "FadeOutGUI"))
        if(cnt_hide == 1)
		{
			showGUI = false;
            cnt_hide = 2;
            print("cnt = "+cnt_hide);
        }
		else
        if(cnt_hide == 2)
		{
			showGUI = true;
            cnt_hide = 1;
            print("cnt = "+cnt_hide);
        }
        // Set opacity
            Color guiColor = GUI.color;
            // GUI.color affects only controls drawn after it, so only the second button fades.
            guiColor.a = alpha ;
            GUI.color = guiColor;

			if (GUI.Button(new Rect(0, 100, 100, 20), "FadeOutGUI"))
            {
			}
        
		
    }
    
	
	public virtual void  Main (){
	}
}

/// <summary>
/// Shows a 1024-square splash texture in a GUI window pinned to one screen position, with an
/// invisible button that loads the startPage scene. OnGUI zeroes the background alpha, draws window
/// 75 through DoMyWindow_splash, then forces the window's position and sets alpha to 1. The window
/// function wraps its own drawing in the same alpha handling.
/// </summary>
[System.Serializable]
public class splash_image : UnityEngine.MonoBehaviour
{
	public UnityEngine.Rect windowRect1_splash;
	public UnityEngine.Texture2D tex_splash;

	public splash_image()
	{
	}

	public virtual void Start ()
	{
		windowRect1_splash = new UnityEngine.Rect((float) 0, (float) 0, (float) 1024, (float) 1024);	
	}

	public virtual void OnGUI ()
	{
		// transparency
		int transparency1;
		transparency1 = ((int) 0);
		UnityEngine.Color oldAlpha1;
		oldAlpha1 = UnityEngine.GUI.backgroundColor;
		oldAlpha1.a = transparency1;
		UnityEngine.Color newAlpha1;
		UnityEngine.GUI.backgroundColor = newAlpha1 = oldAlpha1;
		windowRect1_splash = UnityEngine.GUI.Window(75, windowRect1_splash, DoMyWindow_splash, string.Empty); 
		// Clamping with equal bounds just sets x to (Screen.width - 1024) / 2 in integer division,
		// which centres the window. At a width of 1280 that is 128.
		windowRect1_splash.x = UnityEngine.Mathf.Clamp(windowRect1_splash.x, (UnityEngine.Screen.width-1024)/2, ((UnityEngine.Screen.width-1024)/2)); 
		// Likewise pins y to Screen.height + 230 - height. With a height of 1024 and a screen 800
		// high, y is 6.
		windowRect1_splash.y = UnityEngine.Mathf.Clamp(windowRect1_splash.y, (UnityEngine.Screen.height+230) - windowRect1_splash.height, (UnityEngine.Screen.height+230) - windowRect1_splash.height);
		int transparency2;
		transparency2 = ((int) 1);
		UnityEngine.Color oldAlpha2;
		oldAlpha2 = UnityEngine.GUI.backgroundColor;
		oldAlpha2.a = transparency2;
		UnityEngine.Color newAlpha2;
		UnityEngine.GUI.backgroundColor = newAlpha2 = oldAlpha2;
	}

	public virtual void DoMyWindow_splash (int windowID)
	{
		// Sends window 75 behind any other GUI window each time it is drawn.
		UnityEngine.GUI.BringWindowToBack(75);
		int transparency1;
		transparency1 = ((int) 0);
		UnityEngine.Color oldAlpha1;
		oldAlpha1 = UnityEngine.GUI.backgroundColor;
		oldAlpha1.a = transparency1;
		UnityEngine.Color newAlpha1;
		UnityEngine.GUI.backgroundColor = newAlpha1 = oldAlpha1;
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float) 0, (float) 0, (float) 1024, (float) 1024), tex_splash);
		// An unlabelled button over the texture at window coordinates (660, 550). While held it
		// returns true on every frame, each time calling LoadLevel.
		if(UnityEngine.GUI.RepeatButton(new UnityEngine.Rect(660, 550, (float) 75, (float) 50), new UnityEngine.GUIContent(string.Empty, "Click to proceed")))
		UnityEngine.Application.LoadLevel("startPage");
		int transparency2;
		transparency2 = ((int) 1);
		UnityEngine.Color oldAlpha2;
		oldAlpha2 = UnityEngine.GUI.backgroundColor;
		oldAlpha2.a = transparency2;
		UnityEngine.Color newAlpha2;
		UnityEngine.GUI.backgroundColor = newAlpha2 = oldAlpha2;
	}

	public virtual void Main ()
	{
	}
}

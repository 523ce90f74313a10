using UnityEngine;

/// <summary>
/// Sizes the GUITexture to fit the screen height or width and centres it horizontally, with its
/// bottom at y 0.
/// </summary>
[System.Serializable]
public class CenterImage : MonoBehaviour
{
	private GUITexture myGUITexture;
	
	public virtual void Awake()
	{
		myGUITexture = gameObject.GetComponent("GUITexture") as GUITexture;
	}
	
	public virtual void Start ()
	{
		int imgHeight = guiTexture.texture.height;
		int imgWidth = guiTexture.texture.width;
		
		int winHeight = Screen.height;
		int winWidth = Screen.width;
		
		// This is floating-point division. For example, 1920 / 1080 gives about 1.78. A screen or
		// image taller than it is wide gives a value below 1.
		float winAspect = (float)winWidth / winHeight;
		float imgAspect = (float)imgWidth / imgHeight;
		
		int newWidth;
		int newHeight;
		
		if(imgAspect <= winAspect)
		{
			newHeight = winHeight;
			newWidth = (int)(winHeight * imgAspect);
		}
		else
		{
			newWidth = winWidth;
			newHeight = (int)(newWidth / imgAspect);
		}
		
		// For example, a 1920 wide window with newWidth 1080 gives wid = 960 - 540 = 420.
		float wid = winWidth/2 - newWidth/2 ;
		
		
		myGUITexture.pixelInset = new Rect(wid, 0, newWidth, newHeight);
	}
}

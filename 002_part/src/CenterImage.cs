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
		
		// This is integer division. For example, 1920 / 1080 gives 1, so both aspects are whole
		// numbers. A screen or image taller than it is wide gives 0.
		int winAspect = winWidth / winHeight;
		int imgAspect = imgWidth / imgHeight;
		
		int newWidth;
		int newHeight;
		
		if(imgAspect <= winAspect)
		{
			newHeight = winHeight;
			newWidth = winHeight * imgAspect;
		}
		else
		{
			newWidth = winWidth;
			newHeight = newWidth / imgAspect;
		}
		
		// For example, a 1920 wide window with newWidth 1080 gives wid = 960 - 540 = 420.
		float wid = winWidth/2 - newWidth/2 ;
		
		
		myGUITexture.pixelInset = new Rect(wid, 0, newWidth, newHeight);
	}
}

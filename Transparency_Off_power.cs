/*
 * Fades 23 objects assigned in the Inspector toward full opacity by raising the alpha of each
 * one's material color a little every frame until it reaches 1. Update walks a fixed list of
 * objects each frame (fourteen DF, five HD and four ENC) and applies the same read, adjust and
 * write-back step to each. Main applies that step with alpha set straight to 1, so the same
 * objects become fully opaque in one pass instead of over many frames. The two methods share no
 * state beyond the object references and their materials' current colors, so a fade always
 * continues from whatever alpha a material already holds.
 */
using UnityEngine;
[System.Serializable]
public class Transparency_Off_power : MonoBehaviour{
	
		//Define the subobj sin the Hierachry as Gaming Objects
		public GameObject DF_subobj1;
	/// <summary>
	/// Every one of these references must be assigned in the Inspector. Update and Main use each
	/// one without a null check, so an empty slot throws a NullReferenceException on that object's
	/// line, and the lines after it in the same call are skipped for that frame.
	/// </summary>
	public GameObject DF_subobj2;
	public GameObject DF_subobj3;
	public GameObject DF_subobj4;
	public GameObject DF_subobj5;
	public GameObject DF_subobj6;
	public GameObject DF_subobj7;
	public GameObject DF_subobj8;
	public GameObject DF_subobj9;
	public GameObject DF_subobj10;
	public GameObject DF_subobj11;
	public GameObject DF_subobj12;
	public GameObject DF_subobj13;
	public GameObject DF_subobj14;
	/// <summary>
	/// These nine references get the same fade as the DF group, handled in the order they are
	/// declared here.
	/// </summary>
	public GameObject HD_subobj13;
	public GameObject HD_subobj23;
	public GameObject HD_subobj33;
	public GameObject HD_subobj43;
	public GameObject HD_subobj53;
	public GameObject ENC_subobj1;
	public GameObject ENC_subobj2;
	public GameObject ENC_subobj3;
	public GameObject ENC_subobj4;
		/// <summary>
		/// Start is empty, so nothing is reset when the component begins, and each object fades
		/// from whatever alpha its material already has.
		/// </summary>
		void Start () {
				}

		/// <summary>
		/// Runs once per frame. The step is a fixed 0.01 per frame and is not scaled by
		/// Time.deltaTime, so how long the fade takes depends on frame rate. Starting from alpha 0
		/// it takes about 100 frames, which is roughly 1.7 seconds at 60 frames per second or 3.3
		/// seconds at 30.
		/// </summary>
		void Update () {
			// The guard skips objects already at or above 1, so the fade stops on its own. Color
			// is a struct, so its alpha cannot be set through material.color directly; the code
			// copies the color, changes the copy's alpha and assigns the whole color back. Alpha
			// can end slightly above 1: for example, 0.995 becomes 1.005, and the guard then stops
			// it from growing. Because 0.01 is not exact in float, repeated adds can land just
			// under 1 and take one extra frame.
			if ((DF_subobj1.renderer.material.color.a >= 1)==false){float S1 = DF_subobj1.renderer.material.color.a + 0.01f;Color C1 = DF_subobj1.renderer.material.color;C1.a = S1;DF_subobj1.renderer.material.color = C1;}
			if ((DF_subobj2.renderer.material.color.a >= 1)==false){float S2 = DF_subobj2.renderer.material.color.a + 0.01f;Color C2 = DF_subobj2.renderer.material.color;C2.a = S2;DF_subobj2.renderer.material.color = C2;}
			if ((DF_subobj3.renderer.material.color.a >= 1)==false){float S3 = DF_subobj3.renderer.material.color.a + 0.01f;Color C3 = DF_subobj3.renderer.material.color;C3.a = S3;DF_subobj3.renderer.material.color = C3;}
			if ((DF_subobj4.renderer.material.color.a >= 1)==false){float S4 = DF_subobj4.renderer.material.color.a + 0.01f;Color C4 = DF_subobj4.renderer.material.color;C4.a = S4;DF_subobj4.renderer.material.color = C4;}
			if ((DF_subobj5.renderer.material.color.a >= 1)==false){float S5 = DF_subobj5.renderer.material.color.a + 0.01f;Color C5 = DF_subobj5.renderer.material.color;C5.a = S5;DF_subobj5.renderer.material.color = C5;}
			if ((DF_subobj6.renderer.material.color.a >= 1)==false){float S6 = DF_subobj6.renderer.material.color.a + 0.01f;Color C6 = DF_subobj6.renderer.material.color;C6.a = S6;DF_subobj6.renderer.material.color = C6;}
			if ((DF_subobj7.renderer.material.color.a >= 1)==false){float S7 = DF_subobj7.renderer.material.color.a + 0.01f;Color C7 = DF_subobj7.renderer.material.color;C7.a = S7;DF_subobj7.renderer.material.color = C7;}
			if ((DF_subobj8.renderer.material.color.a >= 1)==false){float S8 = DF_subobj8.renderer.material.color.a + 0.01f;Color C8 = DF_subobj8.renderer.material.color;C8.a = S8;DF_subobj8.renderer.material.color = C8;}
			if ((DF_subobj9.renderer.material.color.a >= 1)==false){float S9 = DF_subobj9.renderer.material.color.a + 0.01f;Color C9 = DF_subobj9.renderer.material.color;C9.a = S9;DF_subobj9.renderer.material.color = C9;}
			if ((DF_subobj10.renderer.material.color.a >= 1)==false){float S10 = DF_subobj10.renderer.material.color.a + 0.01f;Color C10 = DF_subobj10.renderer.material.color;C10.a = S10;DF_subobj10.renderer.material.color = C10;}
			if ((DF_subobj11.renderer.material.color.a >= 1)==false){float S11 = DF_subobj11.renderer.material.color.a + 0.01f;Color C11 = DF_subobj11.renderer.material.color;C11.a = S11;DF_subobj11.renderer.material.color = C11;}
			if ((DF_subobj12.renderer.material.color.a >= 1)==false){float S12 = DF_subobj12.renderer.material.color.a + 0.01f;Color C12 = DF_subobj12.renderer.material.color;C12.a = S12;DF_subobj12.renderer.material.color = C12;}
			if ((DF_subobj13.renderer.material.color.a >= 1)==false){float S13 = DF_subobj13.renderer.material.color.a + 0.01f;Color C13 = DF_subobj13.renderer.material.color;C13.a = S13;DF_subobj13.renderer.material.color = C13;}
			if ((DF_subobj14.renderer.material.color.a >= 1)==false){float S14 = DF_subobj14.renderer.material.color.a + 0.01f;Color C14 = DF_subobj14.renderer.material.color;C14.a = S14;DF_subobj14.renderer.material.color = C14;}
			if ((HD_subobj13.renderer.material.color.a >= 1)==false){float S15 = HD_subobj13.renderer.material.color.a + 0.01f;Color C15 = HD_subobj13.renderer.material.color;C15.a = S15;HD_subobj13.renderer.material.color = C15;}
			if ((HD_subobj23.renderer.material.color.a >= 1)==false){float S16 = HD_subobj23.renderer.material.color.a + 0.01f;Color C16 = HD_subobj23.renderer.material.color;C16.a = S16;HD_subobj23.renderer.material.color = C16;}
			if ((HD_subobj33.renderer.material.color.a >= 1)==false){float S17 = HD_subobj33.renderer.material.color.a + 0.01f;Color C17 = HD_subobj33.renderer.material.color;C17.a = S17;HD_subobj33.renderer.material.color = C17;}
			if ((HD_subobj43.renderer.material.color.a >= 1)==false){float S18 = HD_subobj43.renderer.material.color.a + 0.01f;Color C18 = HD_subobj43.renderer.material.color;C18.a = S18;HD_subobj43.renderer.material.color = C18;}
			if ((HD_subobj53.renderer.material.color.a >= 1)==false){float S19 = HD_subobj53.renderer.material.color.a + 0.01f;Color C19 = HD_subobj53.renderer.material.color;C19.a = S19;HD_subobj53.renderer.material.color = C19;}
			// The ENC objects get the same step last. Each line reads and writes only its own
			// object's material, so the order of these lines does not change the result.
			if ((ENC_subobj1.renderer.material.color.a >= 1)==false){float S20 = ENC_subobj1.renderer.material.color.a + 0.01f;Color C20 = ENC_subobj1.renderer.material.color;C20.a = S20;ENC_subobj1.renderer.material.color = C20;}
			if ((ENC_subobj2.renderer.material.color.a >= 1)==false){float S21 = ENC_subobj2.renderer.material.color.a + 0.01f;Color C21 = ENC_subobj2.renderer.material.color;C21.a = S21;ENC_subobj2.renderer.material.color = C21;}
			if ((ENC_subobj3.renderer.material.color.a >= 1)==false){float S22 = ENC_subobj3.renderer.material.color.a + 0.01f;Color C22 = ENC_subobj3.renderer.material.color;C22.a = S22;ENC_subobj3.renderer.material.color = C22;}
			if ((ENC_subobj4.renderer.material.color.a >= 1)==false){float S23 = ENC_subobj4.renderer.material.color.a + 0.01f;Color C23 = ENC_subobj4.renderer.material.color;C23.a = S23;ENC_subobj4.renderer.material.color = C23;}
			}
		/// <summary>
		/// Sets the alpha of every listed object to exactly 1 in a single pass and leaves red,
		/// green and blue unchanged. After this, Update's guard skips all of these objects until
		/// something lowers their alpha again.
		/// </summary>
		void Main () {
			// Uses the same copy, set and assign-back pattern as Update, because the struct color
			// must be written back whole. S1 simply holds the constant 1.
			float S1 = 1f;Color C1 = DF_subobj1.renderer.material.color;C1.a = S1;DF_subobj1.renderer.material.color = C1;
			float S2 = 1f;Color C2 = DF_subobj2.renderer.material.color;C2.a = S2;DF_subobj2.renderer.material.color = C2;
			float S3 = 1f;Color C3 = DF_subobj3.renderer.material.color;C3.a = S3;DF_subobj3.renderer.material.color = C3;
			float S4 = 1f;Color C4 = DF_subobj4.renderer.material.color;C4.a = S4;DF_subobj4.renderer.material.color = C4;
			float S5 = 1f;Color C5 = DF_subobj5.renderer.material.color;C5.a = S5;DF_subobj5.renderer.material.color = C5;
			float S6 = 1f;Color C6 = DF_subobj6.renderer.material.color;C6.a = S6;DF_subobj6.renderer.material.color = C6;
			float S7 = 1f;Color C7 = DF_subobj7.renderer.material.color;C7.a = S7;DF_subobj7.renderer.material.color = C7;
			float S8 = 1f;Color C8 = DF_subobj8.renderer.material.color;C8.a = S8;DF_subobj8.renderer.material.color = C8;
			float S9 = 1f;Color C9 = DF_subobj9.renderer.material.color;C9.a = S9;DF_subobj9.renderer.material.color = C9;
			float S10 = 1f;Color C10 = DF_subobj10.renderer.material.color;C10.a = S10;DF_subobj10.renderer.material.color = C10;
			float S11 = 1f;Color C11 = DF_subobj11.renderer.material.color;C11.a = S11;DF_subobj11.renderer.material.color = C11;
			float S12 = 1f;Color C12 = DF_subobj12.renderer.material.color;C12.a = S12;DF_subobj12.renderer.material.color = C12;
			float S13 = 1f;Color C13 = DF_subobj13.renderer.material.color;C13.a = S13;DF_subobj13.renderer.material.color = C13;
			float S14 = 1f;Color C14 = DF_subobj14.renderer.material.color;C14.a = S14;DF_subobj14.renderer.material.color = C14;
			float S15 = 1f;Color C15 = HD_subobj13.renderer.material.color;C15.a = S15;HD_subobj13.renderer.material.color = C15;
			float S16 = 1f;Color C16 = HD_subobj23.renderer.material.color;C16.a = S16;HD_subobj23.renderer.material.color = C16;
			float S17 = 1f;Color C17 = HD_subobj33.renderer.material.color;C17.a = S17;HD_subobj33.renderer.material.color = C17;
			float S18 = 1f;Color C18 = HD_subobj43.renderer.material.color;C18.a = S18;HD_subobj43.renderer.material.color = C18;
			float S19 = 1f;Color C19 = HD_subobj53.renderer.material.color;C19.a = S19;HD_subobj53.renderer.material.color = C19;
			float S20 = 1f;Color C20 = ENC_subobj1.renderer.material.color;C20.a = S20;ENC_subobj1.renderer.material.color = C20;
			float S21 = 1f;Color C21 = ENC_subobj2.renderer.material.color;C21.a = S21;ENC_subobj2.renderer.material.color = C21;
			float S22 = 1f;Color C22 = ENC_subobj3.renderer.material.color;C22.a = S22;ENC_subobj3.renderer.material.color = C22;
			float S23 = 1f;Color C23 = ENC_subobj4.renderer.material.color;C23.a = S23;ENC_subobj4.renderer.material.color = C23;
			}
	
		}

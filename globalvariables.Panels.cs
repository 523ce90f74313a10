/*
 * Declares part of a partial class of public static flags for touched icons, clicked buttons and
 * toggled parts; each starts false, and one value is shared by every reader.
 */
using UnityEngine;


public partial class  globalvariables {

		public static bool touchedIcon_p1;
		public static bool touchedIcon_p2;
		public static bool touchedIcon_p2_extra;
		public static bool touchedIcon_p3;
		public static bool touchedIcon_p4;
	
		public static bool Help_but_clicked;
		public static bool Resource_but_clicked;
		public static bool contact_but_clicked;

		
		public static bool HD;
		public static bool Power;
		public static bool Lic;
		public static bool Cloud;
		public static bool Server;
		public static bool ENC;
		public static bool Chassis;

		public static bool touchedIcon_license;
		public static bool touchedIcon_cloud;
		public static bool touchedIcon_Server;
		
		
	}

public partial class globalvariables 
{	
	/// <summary>
	/// Static, so each flag here holds one value shared by every class that reads it through
	/// globalvariables.
	/// </summary>
	public static bool show_speedupcommandbox = false;
	public static int wh;
	
	public static bool ENC9_temp;
	public static bool ENC9;
	public static bool ENC5;
	public static bool ENC8;
	public static bool ENC10;
	
	public static bool UpgradeClick_ENC = false;
	public static bool SF_round_button_clicked = false;
	
}

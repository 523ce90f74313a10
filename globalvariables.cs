/*
 * Holds static flags and values that the scene's scripts share without holding references to each
 * other; cameraZoom, for example, sets Re_Set and reads touchedIcon_HD and touchedIcon_power.
 * Every field is static, so one copy exists for the whole run, and values carry over
 * Application.LoadLevel instead of resetting with the scene. Unity does not serialize static
 * fields, so none of them appears in the Inspector, and starting values come only from the
 * initializers here. Fields without an initializer start at false, 0, null or all zeros.
 */
using System;
using UnityEngine;

[Serializable]
public partial class globalvariables : MonoBehaviour
{
    [NonSerialized]
    public static bool DriveClicked;

    /// <summary>
    /// someGlobal, boxIn, cnt, MyBoxLeft, InOutFlag, clickCount and flag_dropDownButton are the
    /// only fields given non-default starting values; since statics are not re-initialised on a
    /// scene load, code that needs these values after a reload must set them itself.
    /// </summary>
    [NonSerialized]
    public static int someGlobal = 5;

    [NonSerialized]
    public static bool boxIn = true;

    /// <summary>
    /// BoxCollider references start null and hold whatever collider a script stores; after the
    /// scene that owns the collider unloads, the reference points to a destroyed object and Unity's
    /// == null check on it returns true.
    /// </summary>
    [NonSerialized]
    public static BoxCollider boxCol;

    [NonSerialized]
    public static BoxCollider boxColl;

    [NonSerialized]
    public static int cnt = 1;

    [NonSerialized]
    public static float MyBoxLeft = -200f;

    [NonSerialized]
    public static bool InOutFlag = true;

    /// <summary>
    /// Explicit false here matches the default a bool gets anyway.
    /// </summary>
    [NonSerialized]
    public static bool InOutFlag2 = false;

    [NonSerialized]
    public static int clickCount = 1;

    [NonSerialized]
    public static int flagg;

    [NonSerialized]
    public static bool prevButton;

    [NonSerialized]
    public static BoxCollider driveboxCol1;

    [NonSerialized]
    public static BoxCollider driveboxCol2;

    [NonSerialized]
    public static bool flaggButtonClicked;

    [NonSerialized]
    public static bool flaggButtonClicked_SF_Controller;

    [NonSerialized]
    public static bool checkFlag;

    [NonSerialized]
    public static bool ClickedOnScreen;

    [NonSerialized]
    public static bool HardDriveMove;

    /// <summary>
    /// Set true by cameraZoom's reset button on every pass while it is held; cameraZoom itself
    /// never sets it back to false.
    /// </summary>
    [NonSerialized]
    public static bool Re_Set;

    [NonSerialized]
    public static bool BackToMainController;

    [NonSerialized]
    public static bool BackToMainController1;

    [NonSerialized]
    public static bool BackToMainController2;

    [NonSerialized]
    public static bool IfClicked;

    [NonSerialized]
    public static bool whichButtonClicked;

    /// <summary>
    /// The speed, friction, lerp and move values have no initializer, so each reads 0 until
    /// assigned; the _SF variants and the plain ones are separate fields, so setting one does not
    /// change its counterpart.
    /// </summary>
    [NonSerialized]
    public static int speed_SF;

    [NonSerialized]
    public static float friction_SF;

    [NonSerialized]
    public static float lerpSpeed_SF;

    [NonSerialized]
    public static float moveSpeed_SF;

    [NonSerialized]
    public static int speed;

    [NonSerialized]
    public static float friction;

    [NonSerialized]
    public static float friction_y;

    [NonSerialized]
    public static float lerpSpeed;

    [NonSerialized]
    public static float moveSpeed;

    [NonSerialized]
    public static bool clicked0;

    [NonSerialized]
    public static bool clicked1;

    [NonSerialized]
    public static bool clicked2;

    [NonSerialized]
    public static bool clicked3;

    [NonSerialized]
    public static bool editing;

    [NonSerialized]
    public static bool flag_dropDownButton = true;

    /// <summary>
    /// A Vector3 with no initializer, so it reads as (0, 0, 0) until a script stores a rotation in
    /// it.
    /// </summary>
    [NonSerialized]
    public static Vector3 euler_hd;

    [NonSerialized]
    public static float targetRotation;

    [NonSerialized]
    public static float comboBox_x;

    [NonSerialized]
    public static float comboBox_y;

    /// <summary>
    /// cameraZoom's reset checks touchedIcon_HD first and then touchedIcon_power; either being true
    /// makes the reset turn the target to 180 degrees about y instead of restoring its saved
    /// rotation.
    /// </summary>
    [NonSerialized]
    public static bool touchedIcon_HD;

    [NonSerialized]
    public static bool touchedIcon_SF;

    [NonSerialized]
    public static bool touchedIcon_power;

    /// <summary>
    /// From here each part has a touchedIcon_, a load_..._Object_to_centre and a
    /// ..._round_button_clicked flag, and some also have a facing flag; they are independent
    /// statics, so nothing here keeps a group consistent.
    /// </summary>
    [NonSerialized]
    public static bool touchedIcon_ONE;

    [NonSerialized]
    public static bool ONE_round_button_clicked;

    [NonSerialized]
    public static bool load_ONE_Object_to_centre;

    [NonSerialized]
    public static bool BackToMainController_blk;

    [NonSerialized]
    public static bool touchedIcon_TopFanBoard;

    [NonSerialized]
    public static bool load_TopFanBoard_Object_to_centre;

    [NonSerialized]
    public static bool TopFanBoard_round_button_clicked;

    [NonSerialized]
    public static bool touchedIcon_TopFan;

    [NonSerialized]
    public static bool load_TopFan_Object_to_centre;

    [NonSerialized]
    public static bool TopFan_round_button_clicked;

    [NonSerialized]
    public static bool TopFan_facing;

    [NonSerialized]
    public static bool touchedIcon_cacheFlash;

    [NonSerialized]
    public static bool load_cacheFlash_Object_to_centre;

    [NonSerialized]
    public static bool cacheFlash_round_button_clicked;

    [NonSerialized]
    public static bool cacheFlash_facing;

    [NonSerialized]
    public static bool touchedIcon_processor;

    [NonSerialized]
    public static bool load_processor_Object_to_centre;

    [NonSerialized]
    public static bool processor_round_button_clicked;

    [NonSerialized]
    public static bool touchedIcon_FOUR;

    [NonSerialized]
    public static bool load_FOUR_Object_to_centre;

    [NonSerialized]
    public static bool FOUR_round_button_clicked;

    [NonSerialized]
    public static bool touchedIcon_THREE;

    [NonSerialized]
    public static bool load_THREE_Object_to_centre;

    [NonSerialized]
    public static bool THREE_round_button_clicked;

    [NonSerialized]
    public static bool touchedIcon_TWO;

    [NonSerialized]
    public static bool load_TWO_Object_to_centre;

    [NonSerialized]
    public static bool TWO_round_button_clicked;

    [NonSerialized]
    public static bool touchedIcon_POWERUNIT;

    [NonSerialized]
    public static bool load_POWERUNIT_Object_to_centre;

    [NonSerialized]
    public static bool POWERUNIT_round_button_clicked;

    [NonSerialized]
    public static bool touchedIcon_BelowPS;

    [NonSerialized]
    public static bool load_BelowPS_Object_to_centre;

    [NonSerialized]
    public static bool BelowPS_round_button_clicked;

    [NonSerialized]
    public static bool cctxtboxon;

    [NonSerialized]
    public static Vector3 euler_DF;

    /// <summary>
    /// Declared as object, so a stored Vector3 is boxed and must be cast back; unboxing throws when
    /// it holds null or another type.
    /// </summary>
    [NonSerialized]
    public static object currentPos_DF;

    [NonSerialized]
    public static bool HD_round_button_clicked;

    [NonSerialized]
    public static bool ENC_round_button_clicked;

    [NonSerialized]
    public static bool power_round_button_clicked;

    [NonSerialized]
    public static bool load_SF_Object_to_centre;

    [NonSerialized]
    public static bool load_SF_Object_to_centre_ENC;

    [NonSerialized]
    public static bool load_SF_Object_to_centre_POWER;

    /// <summary>
    /// One hide flag per part or module; each is separate, so setting one leaves the others as they
    /// were unless a script clears them.
    /// </summary>
    [NonSerialized]
    public static bool hideOtherObject_HD;

    [NonSerialized]
    public static bool hideOtherObject_ENC;

    [NonSerialized]
    public static bool hideOtherObject_Power;

    [NonSerialized]
    public static bool hideOtherObject_ONE;

    [NonSerialized]
    public static bool hideOtherObject_TWO;

    [NonSerialized]
    public static bool hideOtherObject_THREE;

    [NonSerialized]
    public static bool hideOtherObject_FOUR;

    [NonSerialized]
    public static bool hideOtherObject_FIVE;

    [NonSerialized]
    public static bool hideOtherObject_belowPowerSupply;

    [NonSerialized]
    public static bool hideOtherObject_PowerUnit;

    [NonSerialized]
    public static bool hideOtherObject_processorBlade;

    [NonSerialized]
    public static bool hideOtherObject_bottomFan;

    [NonSerialized]
    public static bool hideOtherObject_TopFanBoard;

    [NonSerialized]
    public static bool hideOtherObject_topfan;

    [NonSerialized]
    public static bool hideOtherObject_SSDCard;

    [NonSerialized]
    public static bool hideOtherObject_cacheFlash;

    [NonSerialized]
    public static bool bgButtonClicked;

    [NonSerialized]
    public static bool ReLoad_HD;

    /// <summary>
    /// A Quaternion with no initializer is all zeros, not Quaternion.identity, so it is not a
    /// usable rotation until assigned.
    /// </summary>
    [NonSerialized]
    public static Quaternion toRotation;

    [NonSerialized]
    public static bool rotate_on_ENC;

    /// <summary>
    /// Facing flags are plain bools with no link to any transform; they change only when a script
    /// writes them.
    /// </summary>
    [NonSerialized]
    public static bool HD_icon_facing;

    [NonSerialized]
    public static bool ENC_icon_facing;

    [NonSerialized]
    public static bool POWER_icon_facing;

    [NonSerialized]
    public static bool TopFanBoard_icon_facing;

    [NonSerialized]
    public static bool Processor_icon_facing;

    [NonSerialized]
    public static bool five_icon_facing;

    [NonSerialized]
    public static bool four_icon_facing;

    [NonSerialized]
    public static bool three_icon_facing;

    [NonSerialized]
    public static bool two_icon_facing;

    [NonSerialized]
    public static bool PowerUnit_icon_facing;

    [NonSerialized]
    public static bool belowPS_icon_facing;

    [NonSerialized]
    public static bool hideOtherObject_Drive;

    [NonSerialized]
    public static bool hideOtherObject_ENC_Toma;

    [NonSerialized]
    public static bool hideOtherObject_Powersupply;

    /// <summary>
    /// Drive and card groups repeat the same four-flag layout as the parts above, one group per
    /// item.
    /// </summary>
    [NonSerialized]
    public static bool touchedIcon_SSDdrive;

    [NonSerialized]
    public static bool load_SSDdrive_Object_to_centre;

    [NonSerialized]
    public static bool SSDdrive_round_button_clicked;

    [NonSerialized]
    public static bool SSDdrive_icon_facing;

    [NonSerialized]
    public static bool touchedIcon_SSD_ENC;

    [NonSerialized]
    public static bool load_SSD_ENC_Object_to_centre;

    [NonSerialized]
    public static bool SSD_ENC_round_button_clicked;

    [NonSerialized]
    public static bool SSD_ENC_icon_facing;

    [NonSerialized]
    public static bool touchedIcon_SSD_PowerSupply;

    [NonSerialized]
    public static bool load_SSD_PowerSupply_Object_to_centre;

    [NonSerialized]
    public static bool SSD_PowerSupply_round_button_clicked;

    [NonSerialized]
    public static bool SSD_PowerSupply_icon_facing;

    [NonSerialized]
    public static bool hideOtherObject_DenseBackComp;

    [NonSerialized]
    public static bool hideOtherObject_DenseDrive;

    [NonSerialized]
    public static bool hideOtherObject_DenseENC;

    [NonSerialized]
    public static bool hideOtherObject_DensePowersupply;

    [NonSerialized]
    public static bool touchedIcon_backComp;

    [NonSerialized]
    public static bool load_backComp_Object_to_centre;

    [NonSerialized]
    public static bool backComp_round_button_clicked;

    [NonSerialized]
    public static bool backComp_icon_facing;

    [NonSerialized]
    public static bool touchedIcon_PS;

    [NonSerialized]
    public static bool load_PS_Object_to_centre;

    [NonSerialized]
    public static bool PS_round_button_clicked;

    [NonSerialized]
    public static bool PS_icon_facing;

    [NonSerialized]
    public static bool touchedIcon_Drive;

    [NonSerialized]
    public static bool load_Drive_Object_to_centre;

    [NonSerialized]
    public static bool Drive_round_button_clicked;

    [NonSerialized]
    public static bool Drive_icon_facing;

    [NonSerialized]
    public static bool touchedIcon_ENCcard;

    [NonSerialized]
    public static bool load_ENCcard_Object_to_centre;

    [NonSerialized]
    public static bool ENCcard_round_button_clicked;

    [NonSerialized]
    public static bool ENCcard_icon_facing;

    /// <summary>
    /// Hide flags for another set of parts, separate from the earlier hideOtherObject fields of
    /// similar name.
    /// </summary>
    [NonSerialized]
    public static bool hideOtherObject_GizmoNEWDrive;

    [NonSerialized]
    public static bool hideOtherObject_GizmoBackDrive;

    [NonSerialized]
    public static bool hideOtherObject_GizmoBlackDrive;

    [NonSerialized]
    public static bool hideOtherObject_GizmoTopMotherB;

    [NonSerialized]
    public static bool hideOtherObject_Gizmofan;

    [NonSerialized]
    public static bool touchedIcon_GizmoBlackDrive;

    [NonSerialized]
    public static bool load_GizmoBlackDrive_Object_to_centre;

    [NonSerialized]
    public static bool GizmoBlackDrive_round_button_clicked;

    [NonSerialized]
    public static bool GizmoBlackDrive_icon_facing;

    [NonSerialized]
    public static bool touchedIcon_GizmoNewDrive;

    [NonSerialized]
    public static bool load_GizmoNewDrive_Object_to_centre;

    [NonSerialized]
    public static bool GizmoNewDrive_round_button_clicked;

    [NonSerialized]
    public static bool GizmoNewDrive_icon_facing;

    [NonSerialized]
    public static bool touchedIcon_Fan;

    [NonSerialized]
    public static bool load_Fan_Object_to_centre;

    [NonSerialized]
    public static bool Fan_round_button_clicked;

    [NonSerialized]
    public static bool Fan_icon_facing;

    [NonSerialized]
    public static bool touchedIcon_BackDrive;

    [NonSerialized]
    public static bool load_BackDrive_Object_to_centre;

    [NonSerialized]
    public static bool BackDrive_round_button_clicked;

    [NonSerialized]
    public static bool BackDrive_icon_facing;

    [NonSerialized]
    public static bool touchedIcon_TopMB;

    [NonSerialized]
    public static bool load_TopMB_Object_to_centre;

    [NonSerialized]
    public static bool TopMB_round_button_clicked;

    [NonSerialized]
    public static bool TopMB_icon_facing;

    /// <summary>
    /// Per-module help and resource flags; their names differ from the Help_but_clicked and
    /// Resource_but_clicked flags that cameraZoom reads, so setting one of these does not move
    /// cameraZoom's panels.
    /// </summary>
    [NonSerialized]
    public static bool Help_BlkModule_but_clicked;

    [NonSerialized]
    public static bool Resource_BlkModule_but_clicked;

    [NonSerialized]
    public static bool Help_Gizmo_but_clicked;

    [NonSerialized]
    public static bool Resource_Gizmo_but_clicked;

    [NonSerialized]
    public static bool Help_HighDensity_but_clicked;

    [NonSerialized]
    public static bool Resource_HighDensity_but_clicked;

    [NonSerialized]
    public static bool Help_Tomahawk_but_clicked;

    [NonSerialized]
    public static bool Resource_Tomahawk_but_clicked;

    /// <summary>
    /// Each tray or module has a facing flag and a touched_ flag, both starting false.
    /// </summary>
    [NonSerialized]
    public static bool Std_drive_facing;

    [NonSerialized]
    public static bool touched_Std_tray;

    [NonSerialized]
    public static bool HighlyAccelarated_facing;

    [NonSerialized]
    public static bool touched_HighlyAccelarated;

    [NonSerialized]
    public static bool denseTray_facing;

    [NonSerialized]
    public static bool touched_denseTray;

    [NonSerialized]
    public static bool fileModule_facing;

    [NonSerialized]
    public static bool touched_fileModule;

    [NonSerialized]
    public static bool blockModule_facing;

    [NonSerialized]
    public static bool touched_blockModule;
}

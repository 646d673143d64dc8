/*
 * Holds a fixed table of display settings for named form controls, laid out as consecutive blocks
 * that the index constants point into. Each DispDetails row names a control and gives enable and
 * visible flags, an X/Y position, a height and a text, with -1 in the position and height fields
 * of rows that give no position. The table starts with three base screens of 16 rows each. These
 * are followed by two-block groups of option rows, 5, 8 and 1 rows long, and the table ends with a
 * row named "done". The START, SIZE and COUNT constants and the hexadecimal base constants give
 * the first index of each block, so a block spans SIZE rows from its start.
 */
namespace MeterView_LL
{
    /// <summary>
    /// Immutable row of the table: every property is get-only and set once by the constructor, so a
    /// row can't be changed after creation, only replaced as a whole in the array.
    /// </summary>
    public struct DispDetails
    {
        /// <summary>
        /// Name of the form control the row applies to; the same name appears in several blocks
        /// with different settings.
        /// </summary>
        public string DDControl { get; }
        public bool DDEnable { get; }
        public bool DDVisible { get; }
        /// <summary>
        /// In the rows shown, X and Y are either both -1 or both given, e.g. 841,146 for panScale4
        /// or 597,78 for panDispPV2 in the second process option block.
        /// </summary>
        public int DDRelX { get; }
        public int DDRelY { get; }
        /// <summary>
        /// Height is -1 in every row of ScreenControl.
        /// </summary>
        public int DDHeight { get; }
        /// <summary>
        /// Empty in most rows; the scale label rows carry captions such as "scale PV1", "scale PV2"
        /// or "scale input".
        /// </summary>
        public string DDText { get; }

        /// <summary>
        /// Arguments map one-to-one onto the properties in declaration order: control name, enable,
        /// visible, X, Y, height, text.
        /// </summary>
        public DispDetails(string locControl, bool locEnable, bool locVisible, int locX, int locY, int locHeight, string locText)
        {
            DDControl = locControl;
            DDEnable = locEnable;
            DDVisible = locVisible;
            DDRelX = locX;
            DDRelY = locY;
            DDHeight = locHeight;
            DDText = locText;
        }
    }

    /// <summary>
    /// The display table is an instance field, so each DispSets object builds its own array from
    /// the same initializer; the constants next to it give block positions inside that array.
    /// </summary>
    public class DispSets
    {
        /// <summary>
        /// Members are distinct powers of two, so they can be combined with bitwise OR and tested
        /// with AND; for example PV | Rate gives 5 and Total | Pulse gives 72. The enum has no
        /// Flags attribute, so ToString on a combined value gives the number rather than member
        /// names.
        /// </summary>
        public enum MVar
        {
            PV = 1,
            PV2 = 2,
            Rate = 4,
            Total = 8,
            FtIn = 16,
            BarGph = 32,
            /// <summary>
            /// Highest bit used, so all seven members OR'd together make 127.
            /// </summary>
            Pulse = 64
        }

        /// <summary>
        /// Base screens occupy rows 0 to 47: three blocks of 16 starting at 0, 16 and 32, which are
        /// the values of MT_PROC, MT_RATE and MT_PULSE.
        /// </summary>
        public const int BASE_SCRN_START = 0;
        /// <summary>
        /// Must equal the row count of each base block in ScreenControl, which is 16 for Proc, Rate
        /// and Pulse alike.
        /// </summary>
        public const int BASE_SCRN_SIZE = 16;
        public const int BASE_SCREEN_COUNT = 3;

        /// <summary>
        /// Process options begin right after the base screens at 48 (0x30) and hold two 5-row
        /// blocks at 48 and 53; 48 + 5 * 2 = 58 is where the rate options begin.
        /// </summary>
        public const int PROC_OPTIONS_START = 48;
        public const int PROC_OPTIONS_SIZE = 5;
        public const int PROC_OPTIONS_COUNT = 2;

        /// <summary>
        /// Rate options hold two 8-row blocks at 58 (0x3A) and 66 (0x42), the rows OP_TOTAL_ON and
        /// OP_TOTAL_OFF point to; 58 + 8 * 2 = 74 is where the BG options begin.
        /// </summary>
        public const int RATE_OPTIONS_START = 58;
        public const int RATE_OPTIONS_SIZE = 8;
        public const int RATE_OPTIONS_COUNT = 2;

        /// <summary>
        /// BG options are two single rows at 74 (0x4A) and 75 (0x4B); 74 + 1 * 2 = 76 is the index
        /// of the final "done" row, so the array holds 77 rows.
        /// </summary>
        public const int BG_OPTIONS_START = 74;
        public const int BG_OPTIONS_SIZE = 1;
        public const int BG_OPTIONS_COUNT = 2;

        // Display Setting base index values
        public const int MT_PROC = 0;
        /// <summary>
        /// Each base constant equals BASE_SCRN_START + n * BASE_SCRN_SIZE: 0x10 = 16 for the second
        /// block and 0x20 = 32 for the third.
        /// </summary>
        public const int MT_RATE = 0x10;
        public const int MT_PULSE = 0x20;

        // OP PROC 
        public const int OP_PROC_PV1 = 0x30;
        /// <summary>
        /// 0x35 = 53 = 0x30 + PROC_OPTIONS_SIZE, so the second process option block follows the
        /// first with no gap.
        /// </summary>
        public const int OP_PROC_PV1_PV2 = 0x35;

        // OP TOTAL
        public const int OP_TOTAL_ON = 0x3A;
        /// <summary>
        /// 0x42 = 66 = 0x3A + RATE_OPTIONS_SIZE, the start of the second 8-row block.
        /// </summary>
        public const int OP_TOTAL_OFF = 0x42;

        /// <summary>
        /// OP_BG_ON equals BG_OPTIONS_START, and OP_BG_OFF is one row later because that block size
        /// is 1.
        /// </summary>
        public const int OP_BG_ON = 0x4A;
        public const int OP_BG_OFF = 0x4B;


        /// <summary>
        /// Row order fixes the indices the constants refer to, so inserting or removing a row
        /// shifts every later block, and the START and base constants must change with it. The
        /// three base blocks list the same 16 control names in the same order, with panLoadtoBackup
        /// appearing twice: once with true flags and last with false. Pulse is the only base block
        /// that enables the KFact rows with positions and turns on the log, battery and time
        /// panels. In each option pair, the second block repeats the first block's control names
        /// with other settings.
        /// </summary>
        public DispDetails[] ScreenControl =
            {   // Base screens

                    // Proc
                    new DispDetails("panInput",  true,  true, -1,-1,-1, ""),
                    new DispDetails("lblScale",  true,  true, -1,-1,-1, "scale PV1"),
                    new DispDetails("panScale4",    false , false, 841 , 146 , -1 ,""),   //  relative position of switched panel
                    new DispDetails("radSelScale4", false , false,1050 , 111 , -1 ,""),   //  relative position of switched panel
                    new DispDetails("lblScale4",    false , false, 800 ,  90 , -1 ,""),   //  relative position of switched panel
                    new DispDetails("panKFact",false, false,  -1,-1, -1, ""),
                    new DispDetails("radSelKFact",false,false,-1,-1, -1, ""),
                    new DispDetails("lblKFact",false,false,-1,-1, -1, ""),
                    new DispDetails("panLogTimeSetup",false,false,-1,-1, -1, ""),
                    new DispDetails("panSerialSettings",false,false,-1,-1, -1, ""),
                    new DispDetails("panMainLogState",false,false,-1,-1, -1, ""),
                    new DispDetails("panLoadtoBackup",true,true,-1,-1,-1, ""),
                    new DispDetails("panBatterySymbol",false,false,-1,-1,-1, ""),
                    new DispDetails("panSetTime",false,false,-1,-1,-1, ""),
                    new DispDetails("panSavetoBackup",false,false,-1,-1,-1, ""),
                    new DispDetails("panLoadtoBackup",false,false,-1,-1,-1, ""),
                    // Rate
                    new DispDetails("panInput",  true,  true, -1,-1,-1, ""),
                    new DispDetails("lblScale",  true,  true, -1,-1,-1, "scale input"),
                    new DispDetails("panScale4",    false , false, 841 , 146 , -1 ,""),   //  relative position of switched panel
                    new DispDetails("radSelScale4", false , false,1050 , 111 , -1 ,""),   //  relative position of switched panel
                    new DispDetails("lblScale4",    false , false, 800 ,  90 , -1 ,""),   //  relative position of switched panel
                    new DispDetails("panKFact",false, false,  -1,-1, -1, ""),
                    new DispDetails("radSelKFact",false,false,-1,-1, -1, ""),
                    new DispDetails("lblKFact",false,false,-1,-1, -1, ""),
                    new DispDetails("panLogTimeSetup",false,false,-1,-1, -1, ""),
                    new DispDetails("panSerialSettings",false,false,-1,-1, -1, ""),
                    new DispDetails("panMainLogState",false,false,-1,-1, -1, ""),
                    new DispDetails("panLoadtoBackup",true,true,-1,-1,-1, ""),
                    new DispDetails("panBatterySymbol",false,false,-1,-1,-1, ""),
                    new DispDetails("panSetTime",false,false,-1,-1,-1, ""),
                    new DispDetails("panSavetoBackup",false,false,-1,-1,-1, ""),
                    new DispDetails("panLoadtoBackup",false,false,-1,-1,-1, ""),
                    // Pulse
                    new DispDetails("panInput",  true,  true, -1,-1,-1, ""),
                    new DispDetails("lblScale",  true,  true, -1,-1,-1, "scale input"),
                    new DispDetails("panScale4",    false , false, 841 , 146 , -1 ,""),   //  relative position of switched panel
                    new DispDetails("radSelScale4", false , false,1050 , 111 , -1 ,""),   //  relative position of switched panel
                    new DispDetails("lblScale4",    false , false, 800 ,  90 , -1 ,""),   //  relative position of switched panel
                    new DispDetails("panKFact",true, true,  799 , 66 , -1 , ""),
                    new DispDetails("radSelKFact",true,true, 1052 , 30 , -1 ,""),
                    new DispDetails("lblKFact",true,true, 791 , 12 , -1 ,""),
                    new DispDetails("panLogTimeSetup",true,true,-1,-1, -1, ""),
                    new DispDetails("panSerialSettings",false,false,-1,-1, -1, ""),
                    new DispDetails("panMainLogState",true,true,-1,-1, -1, ""),
                    new DispDetails("panLoadtoBackup",true,true,-1,-1,-1, ""),
                    new DispDetails("panBatterySymbol",true,true,-1,-1,-1, ""),
                    new DispDetails("panSetTime",true,true,-1,-1,-1, ""),
                    new DispDetails("panSavetoBackup",false,false,-1,-1,-1, ""),
                    new DispDetails("panLoadtoBackup",false,false,-1,-1,-1, ""),
                    // Op Proc One
                    new DispDetails("panScale4",    false , false, 841 , 146 , -1 ,""),   //  relative position of switched panel
                    new DispDetails("radSelScale4", false , false,1050 , 111 , -1 ,""),   //  relative position of switched panel
                    new DispDetails("lblScale4",    false , false, 800 ,  90 , -1 ,"scale PV1"),   //  relative position of switched panel
                    new DispDetails("lblScale",  true,  true, -1,-1,-1, "scale input"),
                    new DispDetails("panDispPV2",false,false,-1,-1, -1, ""),
                    // Op Proc Two
                    new DispDetails("panScale4",  true , true , 799 , 66 , -1 ,""),   //  relative position of switched panel
                    new DispDetails("radSelScale4",false , false ,1052 , 30 , -1 ,""),   //  relative position of switched panel
                    new DispDetails("lblScale4",  true , true , 791 , 12 , -1 ,"scale PV2"),   //  relative position of switched panel
                    new DispDetails("lblScale",  true , true , -1 , -1 , -1 ,"scale PV1"),
                    new DispDetails("panDispPV2",true,true,597, 78, -1, ""),
                    // Op Total One
                    new DispDetails("panDispTotal",true,true,-1,-1, -1, ""),
                    new DispDetails("panDispGrandTotal",true,true,-1,-1, -1, ""),
                    new DispDetails("panTotalReset",true,true,-1,-1, -1, ""),
                    new DispDetails("panTotalResetBut",true,true,-1,-1, -1, ""),
                    new DispDetails("panTotalPW",true,true,-1,-1, -1, ""),
                    new DispDetails("lblRateDisp",true,true,-1,-1, -1, ""),
                    new DispDetails("cboPV2ScaleTimeBase",true,true,-1,-1, -1, ""),
                    new DispDetails("lblPV2ScaleTB",true,true,-1,-1, -1, ""),
                    // Op Total Two
                    new DispDetails("panDispTotal",false,false,-1,-1, -1, ""),
                    new DispDetails("panDispGrandTotal",false,false,-1,-1, -1, ""),
                    new DispDetails("panTotalReset",false,false,-1,-1, -1, ""),
                    new DispDetails("panTotalResetBut",false,false,-1,-1, -1, ""),
                    new DispDetails("panTotalPW",false,false,-1,-1, -1, ""),
                    new DispDetails("lblRateDisp",true,true,-1,-1, -1, ""),
                    new DispDetails("cboPV2ScaleTimeBase",false,false,-1,-1, -1, ""),
                    new DispDetails("lblPV2ScaleTB",false,false,-1,-1, -1, ""),
                    // Op BG One
                    new DispDetails("panDispBG",true,true,-1,-1, -1, ""),
                    // Op BG Two
                    new DispDetails("panDispBG",false,false,-1,-1, -1, ""),
                    //done
                    new DispDetails("done",true,true,-1,-1,-1,"")
            };
    }
}

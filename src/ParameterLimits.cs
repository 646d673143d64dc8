/*
 * Defines a table of input limits for named screen fields. For each field it records the data type
 * the screen control accepts, the type on the source side, a source identifier, an upper and lower
 * bound, a maximum text length and whether a feet-inch editor is used. ParamLimitsTable is an
 * immutable row whose values are set once by its constructor, and ParamLimits holds all rows in
 * one array built from a field initializer. The last row is named "done".
 */
using System.Linq.Expressions;

namespace MeterView_LL
{
    /// <summary>
    /// Immutable record of one field's limits: all eight properties are get-only and assigned only
    /// by the constructor.
    /// </summary>
    public class ParamLimitsTable
    {
        /// <summary>
        /// Delegate type for a method that takes no arguments and returns a byte.
        /// </summary>
        public delegate byte getDP();

        public string Name { get; } // name of screen field
        public string ScreenType { get; }    // constraints on the data in the screen control
        /// <summary>
        /// SourceType matches ScreenType in every row except txtBypass, where the screen side is
        /// "float" and the source side is "U16".
        /// </summary>
        public string SourceType { get; }    // constraints on the data in the limit source control
        /// <summary>
        /// Holds either a digit string such as "0", "3" or "6" or a name such as "RHTSrc", "OC1Src"
        /// or "TotalSrc"; the final "done" row is the only one with an empty string.
        /// </summary>
        public string SigSrc { get; }        // ID of control in instrument's controls that has limit values
        /// <summary>
        /// Rows with an empty ScreenType set both limits to 0, so for those rows MaxLength is the
        /// only bound the table gives.
        /// </summary>
        public double HighLimit { get; }   // maximum value allowed in the screen control
        /// <summary>
        /// 0 in every row except currentTextBox, currentPV2TextBox, txtmAOutOutput1 and
        /// txtmAOutOutput2, where it is 1 against a HighLimit of 23.
        /// </summary>
        public double LowLimit { get; }    // minimum value allowed in the screen control
        /// <summary>
        /// Ranges from 4 for the delay rows and txtBypass to 20 for LabelEditField, with 0 only in
        /// the final "done" row.
        /// </summary>
        public int MaxLength { get; }    // maximum string length of the screen control
        /// <summary>
        /// True only for the three "dgvText" rows dgvPV1TextBox, dgvPV2TextBox and
        /// currentPV2S1TextBox, each with a MaxLength of 13.
        /// </summary>
        public bool UseFeetInch { get; }    // Uses feet-inch format instead of a numeric editbox

        /// <summary>
        /// HighLimit comes before lowLimit in the argument list, so the row ("currentTextBox",
        /// "float", "float", "3", 23, 1, 6, false) sets HighLimit to 23 and LowLimit to 1. A new
        /// row with the pair swapped would store an inverted range, because the constructor copies
        /// values without comparing them.
        /// </summary>
        public ParamLimitsTable(string name, string screenType, string sourceType, string sigSrc, double highLimit, double lowLimit, int maxLength, bool useFeetInch)
        {
            Name = name;
            ScreenType = screenType;
            SourceType = sourceType;
            SigSrc = sigSrc;
            HighLimit = highLimit;
            LowLimit = lowLimit;
            MaxLength = maxLength;
            UseFeetInch = useFeetInch;
        }
    }

    /// <summary>
    /// Limits is a public instance field that is not readonly, so each ParamLimits object builds
    /// its own array; code holding the object can replace that array, but each row stays fixed.
    /// </summary>
    public class ParamLimits
    {
        /// <summary>
        /// Column order matches the constructor: name, screen type, source type, source ID, high,
        /// low, length, feet-inch flag. Most numbered fields come in pairs for channels 1 and 2
        /// with identical limits; for example, txtPOutOnDelay1 and txtPOutOnDelay2 both allow 0 to
        /// 9999 in 4 characters. The "double" rows tied to OC1Src, OC2Src, Rly1Src and Rly2Src list
        /// 0 for both limits. The "double" rows tied to Samp1Src, Samp2Src and TotalSrc give an
        /// upper limit of 99999999 instead.
        /// </summary>
        public ParamLimitsTable[] Limits = new ParamLimitsTable[]
            {
            // name                   screentype source type    controlSignalID           high     low      length useFt-in
            new ParamLimitsTable("LabelEditField",    "",         "",       "0",                      0,        0,      20,   false),
            new ParamLimitsTable("dgvPV1TextBox",     "dgvText",  "dgvText","0",                      0,        0,      13,   true),
            new ParamLimitsTable("dgvPV2TextBox",     "dgvText",  "dgvText","0",                      0,        0,      13,   true),
            new ParamLimitsTable("currentTextBox",    "float",    "float",  "3",                     23,        1,      6,    false),
            new ParamLimitsTable("currentPV2TextBox", "float" ,   "float" , "3",                     23,        1,      6,    false),
            new ParamLimitsTable("currentPV2S1TextBox","dgvText", "dgvText","0",                      0,        0,      13,  true),
            new ParamLimitsTable("txtScaleExpo",      "float" ,   "float",  "7",                1.9999999,        0,      10,   false),
            new ParamLimitsTable("txtRHTDiameter",    "float" ,   "float" , "RHTSrc",           999999,        0,      8,    false),
            new ParamLimitsTable("txtRHTLength",      "float" ,   "float" , "RHTSrc",           999999,        0,      8,    false),
            new ParamLimitsTable("txtTopCustTag",       "" ,        "" ,        "0",                      0,        0,      8,    false),//topBoardCustomerTag
            new ParamLimitsTable("txtBotCustTag",       "" ,        "" ,        "0",                      0,        0,      8,    false),//bottomBoardCustomerTag
            new ParamLimitsTable("txtDispRateName",     "" ,        "" ,        "0",                      0,        0,      8,    false),
            new ParamLimitsTable("txtDispPV2Name",      "" ,        "" ,        "0",                      0,        0,      8,    false),
            new ParamLimitsTable("txtUnitName",         "" ,        "" ,        "0",                      0,        0,      8,    false),
            new ParamLimitsTable("txtPV2UnitName",      "" ,        "" ,        "0",                      0,        0,      8,    false),
            new ParamLimitsTable("txtDispTotalName",    "" ,        "" ,        "0",                      0,        0,      8,    false),
            new ParamLimitsTable("txtDispGTotalName",   "" ,        "" ,        "0",                      0,        0,      8,    false),
            new ParamLimitsTable("txtDispRateConvFactor","float",   "float" ,   "6",                    100,        0,      10,    false),
            new ParamLimitsTable("txtPV2DispRateConvFactor","float","float" ,   "6",                    100,        0,      10,    false),
            new ParamLimitsTable("txtDispTotalConvFactor","float" , "float" ,   "6",                9999999,        0,      10,   false),
            new ParamLimitsTable("txtDispGTotalConvFactor","float" , "float" ,  "6",                9999999,        0,      10,   false),
            new ParamLimitsTable("txtBGScale0",     "none" ,    "none" ,    "0",                    100,        0,      10,   false),
            new ParamLimitsTable("txtBGScale100",   "none" ,    "none" ,    "2",                    100,        0,      10,   false),
            new ParamLimitsTable("txtPOutCount1",       "float" ,   "float" ,   "6",                999999.9,        0,      13,   false),
            new ParamLimitsTable("txtPOutCount2",       "float" ,   "float" ,   "6",                999999.9,        0,      13,   false),
            new ParamLimitsTable("txtPOutSet1",         "double",   "double",   "OC1Src",              0,        0,      8,    false),
            new ParamLimitsTable("txtPOutSet2",         "double",   "double",   "OC2Src",              0,        0,      8,    false),
            new ParamLimitsTable("txtPOutReset1",       "double",   "double",   "OC1Src",              0,        0,      8,    false),
            new ParamLimitsTable("txtPOutReset2",       "double",   "double",   "OC2Src",              0,        0,      8,    false),
            new ParamLimitsTable("txtPOutOnDelay1",     "int",      "int",      "0",                9999,        0,      4,    false),
            new ParamLimitsTable("txtPOutOffDelay1",    "int",      "int",      "0",                9999,        0,      4,    false),
            new ParamLimitsTable("txtPOutOnDelay2",     "int",      "int",      "0",                9999,        0,      4,    false),
            new ParamLimitsTable("txtPOutOffDelay2",    "int",      "int",      "0",                9999,        0,      4,    false),
            new ParamLimitsTable("txtPOutTimerOn1",     "int",      "int",      "0",              359999,        0,      8,    false),
            new ParamLimitsTable("txtPOutTimerOff1",    "int",      "int",      "0",              359999,        0,      8,    false),
            new ParamLimitsTable("txtPOutTimerOn2",     "int",      "int",      "0",              359999,        0,      8,    false),
            new ParamLimitsTable("txtPOutTimerOff2",    "int",      "int",      "0",              359999,        0,      8,    false),
            new ParamLimitsTable("txtPOutMessage1",     "",      "",      "0",                  0,        0,          8,    false),
            new ParamLimitsTable("txtPOutMessage2",     "",      "",      "0",                  0,        0,          8,    false),
            new ParamLimitsTable("txtROutSet1",         "double",   "double",   "Rly1Src",             0,        0,      10,   false),
            new ParamLimitsTable("txtROutSet2",         "double",   "double",   "Rly2Src",             0,        0,      10,   false),
            new ParamLimitsTable("txtROutReset1",       "double",   "double",   "Rly1Src",             0,        0,      10,   false),
            new ParamLimitsTable("txtROutReset2",       "double",   "double",   "Rly2Src",             0,        0,      10,   false),
            new ParamLimitsTable("txtRly1SampleCount",  "double",   "double",   "Samp1Src",    99999999,        0,      10,   false),
            new ParamLimitsTable("txtRly2SampleCount",  "double",   "double",   "Samp2Src",    99999999,        0,      10,   false),
            new ParamLimitsTable("txtRly1SampleTime",   "int",      "int",      "0",              9999,        0,      10,    false),
            new ParamLimitsTable("txtRly2SampleTime",   "int",      "int",      "0",              9999,        0,      10,    false),
            new ParamLimitsTable("txtROutOnDelay1",     "int",      "int",      "0",              9999,        0,      4,    false),
            new ParamLimitsTable("txtROutOffDelay1",    "int",      "int",      "0",              9999,        0,      4,    false),
            new ParamLimitsTable("txtROutOnDelay2",     "int",      "int",      "0",              9999,        0,      4,    false),
            new ParamLimitsTable("txtROutOffDelay2",    "int",      "int",      "0",              9999,        0,      4,    false),
            new ParamLimitsTable("txtROutTimerOn1",     "int",      "int",      "0",            359999,        0,      8,    false),
            new ParamLimitsTable("txtROutTimerOn2",     "int",      "int",      "0",            359999,        0,      8,    false),
            new ParamLimitsTable("txtROutTimerOff1",    "int",      "int",      "0",            359999,        0,      8,    false),
            new ParamLimitsTable("txtROutTimerOff2",    "int",      "int",      "0",            359999,        0,      8,    false),
            new ParamLimitsTable("txtROutAltTime1",     "int",      "int",      "0",               1000,        0,      10,   false),
            new ParamLimitsTable("txtRlyPreset1",       "double",   "double",   "TotalSrc",99999999,0,10,   false),
            new ParamLimitsTable("txtRlyPreclose2",     "double",   "double",   "TotalSrc",99999999,0,10,   false),
            new ParamLimitsTable("txtRlyMaxPreset1",    "double",   "double",   "TotalSrc",99999999,0,10,   false),
            new ParamLimitsTable("txtBatchDelay1",      "int",      "int",      "0",            359999,        0,      8,            false),
            new ParamLimitsTable("txtROutMessage1",     "",      "",      "0",                   0,      0,          8,   false),
            new ParamLimitsTable("txtROutMessage2",     "",      "",      "0",                 0,        0,          8,            false),
            new ParamLimitsTable("txtmAOutDisp1",       "none",     "none",     "0",                    99999999,0,          10,            false),
            new ParamLimitsTable("txtmAOutDisp2",       "none",     "none",     "0",                    99999999,0,          10,            false),
            new ParamLimitsTable("txtmAOutOutput1",     "float",    "float",    "3",                    23,1,          6,          false),
            new ParamLimitsTable("txtmAOutOutput2",     "float",    "float",    "3",                    23,1,          6,          false),
            new ParamLimitsTable("txtCutoff",           "float",    "float",    "cutoffSrc",       99999999,0,  8,   false),
            new ParamLimitsTable("txtBypass",      "float",   "U16",   "1",                    99.9,        0,          4,   false),
            new ParamLimitsTable("txtInitialTotal",     "none",     "none",     "0",                    99999999,    0,          13,   false),
            new ParamLimitsTable("txtInitialGTotal",    "none",     "none",     "0",                    99999999,    0,          13,   false),
            new ParamLimitsTable("txtSystemTag",        "",      "",      "0",                 0  ,    0,          8,   false),
                            new ParamLimitsTable("done",     "",      "",      "",                             0                  ,    0,          0,   false),
        };
    }
}

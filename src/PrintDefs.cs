/*
 * Describes a printed summary of the meter's settings as a fixed table of rows, each made of six
 * strings. PrintMacro holds one row and is filled only through its constructor, and PrintDefs owns
 * the ordered array of those rows. The array runs from the INPUT heading down to a single
 * "$endprint" row. After that it holds five named subroutines, each closed by "$endsub", which the
 * main part reaches through "$subr name" rows. Each row ties a printed label to a screen control,
 * an optional condition and units, so row order sets the order of the walk. Each PrintDefs
 * instance builds its own copy of the array when it is constructed.
 */
namespace MeterView_LL
{
    /// <summary>
    /// One print macro. print_config reads all six fields, so none may be null.
    /// </summary>
    public struct PrintMacro
    {
        /// <summary>
        /// Flow-control text for the row. Most rows leave it empty. Before "$endprint", the only
        /// other value is "$subr name", used on five rows (PV2Scale, OC1Alarm, OC2Alarm, Rly1Alarm,
        /// Rly2Alarm). After it, a bare name opens a subroutine and "$endsub" closes it. Each of
        /// those five names appears exactly once as a subroutine head. Inside the bodies, the names
        /// SkipOCReset, OCMessage, SkipRlyReset and RMessage each appear on two rows, one per
        /// output, and those rows also carry a label and a control. A new subroutine name should
        /// therefore not reuse them.
        /// </summary>
        public string SeqCtrl { get; }
        /// <summary>
        /// Inclusion test for the row. An empty string means the row always qualifies. On a "$subr"
        /// row, the condition gates the whole call, so "radDualScaleEnable=true" decides whether
        /// all seven PV2Scale field rows are reached. Besides the forms already listed, the
        /// PV2Scale body uses the only "!=" test in the table, "cboPV2ScaleFunc!=round horz tank".
        /// It is the complement of the two rows above it, so a given function yields either the
        /// tank diameter and length pair or the PV2 scale points. Rows sharing a condition need not
        /// be adjacent: the cboROutType1=batch rows come after every relay 2 row.
        /// </summary>
        public string Condition { get; }
        /// <summary>
        /// Printed caption for the row. The seven uppercase captions, INPUT, DISPLAY, PULSE OUTPUT,
        /// 4-20 mA OUTPUT, RELAY OUTPUT, ADVANCED and SYSTEM, have an empty ControlName and act as
        /// section headings. Lowercase captions sit beside a control. The label is empty on rows
        /// that only steer the walk: "$subr", "$endprint", "$endsub", subroutine heads, and the
        /// separator rows that carry nothing but a SpecFormat. Labels repeat only between the
        /// OC1/OC2 and relay 1/relay 2 pairs, where the number in the caption tells them apart.
        /// </summary>
        public string Label { get; }
        /// <summary>
        /// Control whose state is printed after the label. Names start with cbo, txt, rad, chk or
        /// dgv, and one row uses "spec1". The same control can both print and steer other rows. For
        /// example, the unconditional "total" row prints radTotalEnable, and about a dozen later
        /// rows test "radTotalEnable=true". A condition can also test a different control from the
        /// one its own row prints, as on the SkipOCReset rows, which check cboPOutAlarm1 or
        /// cboPOutAlarm2 but print a reset text box. The field is empty on headings and on rows
        /// that only steer the walk.
        /// </summary>
        public string ControlName { get; }
        /// <summary>
        /// Units printed with the value. It holds one of two kinds of text: the name of a label
        /// control such as lblKFactUnits or lblPOutSetU1, or the literal word "sec" on every delay,
        /// time and timer row. Code reading this field therefore cannot assume it always names a
        /// control. It is empty where no units apply. The OC alarm set and reset points carry units
        /// labels, while the matching relay 1 and relay 2 rows leave this field empty.
        /// </summary>
        public string UnitsLabel { get; }
        /// <summary>
        /// Holds either "LF1" or an empty string in every row of the table. "LF1" marks the end of
        /// a section. Sometimes it sits on the last field row of that section, as on the backlight,
        /// overrange and grand total limit rows. Elsewhere it sits on a separate row whose other
        /// five fields are empty. Rows after "$endprint" never carry it, and the SYSTEM section
        /// ends at the firmware row without it.
        /// </summary>
        public string SpecFormat { get; }

        /// <summary>
        /// Stores its six arguments in table-column order: sequence control, condition, label,
        /// control, units, spec. It neither checks nor changes them. All six parameters are
        /// strings, so arguments passed in the wrong order still compile and silently land in the
        /// wrong fields. Only this constructor guarantees the non-null rule. The struct's default
        /// value, from default(PrintMacro), an unfilled array slot or the parameterless new
        /// PrintMacro(), leaves all six properties null.
        /// </summary>
        public PrintMacro(string locSeqCtrl, string locCondition, string locLabel, string locControl, string locUnits, string locSpec)
        {
            // For example, the row "$subr OC1Alarm" with condition "cboPOutType1=alarm" keeps this
            // text verbatim. Its target is the "OC1Alarm" head after "$endprint", whose body holds
            // eight field rows, from "OC1 alarm source" to "OC1 message", before its "$endsub".
            SeqCtrl = locSeqCtrl;
            // Traced example: when cboPOutType1 shows "pulse", the unconditional "OC1 output type"
            // row qualifies, along with the "OC1 pulse function" and "OC1 count" rows. The "$subr
            // OC1Alarm" row and the two timer rows, which test "alarm" and "timer", do not.
            Condition = locCondition;
            // For example, the row with label "INPUT" has empty ControlName, UnitsLabel and
            // SpecFormat, so it carries nothing but the heading text.
            Label = locLabel;
            // For example, the "k-factor" row pairs the value control txtKFactor with the units
            // label control lblKFactUnits. The "PV1 scale points" row names the grid dgvScaleData.
            ControlName = locControl;
            // For example, "OC1 on time" pairs txtPOutTimerOn1 with the literal "sec", while "OC1
            // count" uses the label control lblOC1CountU.
            UnitsLabel = locUnits;
            // "LF1" occurs seven times, all before "$endprint". Three of those rows are separators
            // with every other field empty. The relay section ends with the preclose row carrying
            // "LF1" and then one such separator row.
            SpecFormat = locSpec;
        }
    }

    /// <summary>
    /// The print table that print_config walks, up to its "$endprint" row.
    /// </summary>
    public class PrintDefs
    {
        /// <summary>
        /// One row per configuration field of the settings screens, in screen order. A Condition
        /// names a control: "cboX=text" prints while the combo shows that text, "radX=true" while
        /// the radio is checked, "cboX=_Visible" while the combo is shown; "panDispBG" prints only
        /// on bargraph models. The subroutines after "$endprint" run only through "$subr name".
        /// </summary>
        public PrintMacro[] printMacros =
        {
            new PrintMacro("",                "",                                 "INPUT",                        "",                      "",                       ""),
            new PrintMacro("",                "",                                 "input type",                   "cboInputType",          "",                       ""),
            new PrintMacro("",                "radSelKFact=true",                 "k-factor",                     "txtKFactor",            "lblKFactUnits",          ""),
            new PrintMacro("",                "radSelKFact=true",                 "k-factor units",               "cboKFactUnit",          "",                       ""),
            new PrintMacro("",                "",                                 "PV1 units family",             "cboUnitsFamily",        "",                       ""),
            new PrintMacro("",                "",                                 "PV1 units",                    "cboScaleUnits",         "",                       ""),
            new PrintMacro("",                "cboScaleUnits=CUSTOM",             "PV1 unit name",                "txtUnitName",           "",                       ""),
            new PrintMacro("",                "cboScaleTimeBase=_Visible",        "PV1 time base",                "cboScaleTimeBase",      "",                       ""),
            new PrintMacro("",                "",                                 "PV1 function",                 "cboScaleFunc",          "",                       ""),
            new PrintMacro("",                "cboScaleFunc=exponential",         "PV1 exponent",                 "txtScaleExpo",          "",                       ""),
            new PrintMacro("",                "",                                 "PV1 scale points",             "dgvScaleData",          "",                       ""),
            new PrintMacro("",                "",                                 "total",                        "radTotalEnable",        "",                       ""),
            new PrintMacro("",                "",                                 "dual-scale (PV2)",             "radDualScaleEnable",    "",                       ""),
            new PrintMacro("$subr PV2Scale",  "radDualScaleEnable=true",          "",                             "",                      "",                       ""),
            new PrintMacro("",                "",                                 "",                             "",                      "",                       "LF1"),
            new PrintMacro("",                "",                                 "DISPLAY",                      "",                      "",                       ""),
            new PrintMacro("",                "",                                 "top display",                  "cboUpperDisp",          "",                       ""),
            new PrintMacro("",                "",                                 "lower display",                "cboLowerDisp",          "",                       ""),
            new PrintMacro("",                "",                                 "commas",                       "radCommasOn",           "",                       ""),
            new PrintMacro("",                "",                                 "rate units",                   "cboDispRateUnits",      "lblDispRateCustUnits",   ""),
            new PrintMacro("",                "cboDispRateUnits=CUSTOM",          "rate unit name",               "txtDispRateName",       "",                       ""),
            new PrintMacro("",                "cboDispRateUnits=CUSTOM",          "rate conversion factor",       "txtDispRateConvFactor", "",                       ""),
            new PrintMacro("",                "",                                 "rate time base",               "cboDispRateTime",       "",                       ""),
            new PrintMacro("",                "",                                 "rate decimal point",           "cboRateDP",             "",                       ""),
            new PrintMacro("",                "radDualScaleEnable=true",          "PV2 units",                    "cboDispPV2Units",       "",                       ""),
            new PrintMacro("",                "radDualScaleEnable=true",          "PV2 decimal point",            "cboPV2DP",              "",                       ""),
            new PrintMacro("",                "radTotalEnable=true",              "total units",                  "cboDispTotalUnits",     "lblDispTotalCustUnits",  ""),
            new PrintMacro("",                "radTotalEnable=true",              "total decimal point",          "cboTotalDP",            "",                       ""),
            new PrintMacro("",                "radTotalEnable=true",              "total multiplier",             "cboTotalX",             "",                       ""),
            new PrintMacro("",                "radTotalEnable=true",              "grand total units",            "cboDispGTotalUnits",    "lblDispGTotalCustUnits", ""),
            new PrintMacro("",                "radTotalEnable=true",              "grand total decimal point",    "cboGTotalDP",           "",                       ""),
            new PrintMacro("",                "radTotalEnable=true",              "grand total multiplier",       "cboGTotalX",            "",                       ""),
            new PrintMacro("",                "panDispBG",                        "bargraph source",              "cboBGSource",           "",                       ""),
            new PrintMacro("",                "panDispBG",                        "bargraph 0%",                  "txtBGScale0",           "",                       ""),
            new PrintMacro("",                "panDispBG",                        "bargraph 100%",                "txtBGScale100",         "",                       ""),
            new PrintMacro("",                "",                                 "custom tag",                   "txtTopCustTag",         "",                       ""),
            new PrintMacro("",                "",                                 "tag time",                     "cboTopTT1",             "",                       ""),
            new PrintMacro("",                "",                                 "units time",                   "cboTopTT2",             "",                       ""),
            new PrintMacro("",                "",                                 "backlight",                    "chkBacklight",          "",                       "LF1"),
            new PrintMacro("",                "",                                 "PULSE OUTPUT",                 "",                      "",                       ""),
            new PrintMacro("",                "",                                 "OC1 output type",              "cboPOutType1",          "",                       ""),
            new PrintMacro("",                "cboPOutType1=pulse",               "OC1 pulse function",           "cboPOutFunction1",      "",                       ""),
            new PrintMacro("",                "cboPOutType1=pulse",               "OC1 count",                    "txtPOutCount1",         "lblOC1CountU",           ""),
            new PrintMacro("$subr OC1Alarm",  "cboPOutType1=alarm",               "",                             "",                      "",                       ""),
            new PrintMacro("",                "cboPOutType1=timer",               "OC1 on time",                  "txtPOutTimerOn1",       "sec",                    ""),
            new PrintMacro("",                "cboPOutType1=timer",               "OC1 off time",                 "txtPOutTimerOff1",      "sec",                    ""),
            new PrintMacro("",                "",                                 "OC2 output type",              "cboPOutType2",          "",                       ""),
            new PrintMacro("",                "cboPOutType2=pulse",               "OC2 pulse function",           "cboPOutFunction2",      "",                       ""),
            new PrintMacro("",                "cboPOutType2=pulse",               "OC2 count",                    "txtPOutCount2",         "lblOC2CountU",           ""),
            new PrintMacro("$subr OC2Alarm",  "cboPOutType2=alarm",               "",                             "",                      "",                       ""),
            new PrintMacro("",                "cboPOutType2=timer",               "OC2 on time",                  "txtPOutTimerOn2",       "sec",                    ""),
            new PrintMacro("",                "cboPOutType2=timer",               "OC2 off time",                 "txtPOutTimerOff2",      "sec",                    ""),
            new PrintMacro("",                "",                                 "",                             "",                      "",                       "LF1"),
            new PrintMacro("",                "",                                 "4-20 mA OUTPUT",               "",                      "",                       ""),
            new PrintMacro("",                "",                                 "source",                       "cbomAOutSource",        "",                       ""),
            new PrintMacro("",                "",                                 "scaling",                      "spec1",                 "",                       ""),
            new PrintMacro("",                "",                                 "underrange",                   "cbomAUnderrange",       "",                       ""),
            new PrintMacro("",                "",                                 "overrange",                    "cbomAOverrange",        "",                       "LF1"),
            new PrintMacro("",                "",                                 "RELAY OUTPUT",                 "",                      "",                       ""),
            new PrintMacro("",                "",                                 "relay 1 type",                 "cboROutType1",          "",                       ""),
            new PrintMacro("",                "cboROutType1=pump control",        "relay 1 pump function",        "cboROutFunction1",      "",                       ""),
            new PrintMacro("$subr Rly1Alarm", "cboROutType1=alarm",               "",                             "",                      "",                       ""),
            new PrintMacro("",                "cboROutType1=sample",              "relay 1 sample mode",          "cboRly1SampleMode",     "",                       ""),
            new PrintMacro("",                "cboROutType1=sample",              "relay 1 sample count",         "txtRly1SampleCount",    "",                       ""),
            new PrintMacro("",                "cboROutType1=sample",              "relay 1 sample time",          "txtRly1SampleTime",     "sec",                    ""),
            new PrintMacro("",                "cboROutType1=timer",               "relay 1 on time",              "txtROutTimerOn1",       "sec",                    ""),
            new PrintMacro("",                "cboROutType1=timer",               "relay 1 off time",             "txtROutTimerOff1",      "sec",                    ""),
            new PrintMacro("",                "",                                 "relay 2 type",                 "cboROutType2",          "",                       ""),
            new PrintMacro("",                "cboROutType2=pump control",        "relay 2 pump function",        "cboROutFunction2",      "",                       ""),
            new PrintMacro("$subr Rly2Alarm", "cboROutType2=alarm",               "",                             "",                      "",                       ""),
            new PrintMacro("",                "cboROutType2=sample",              "relay 2 sample mode",          "cboRly2SampleMode",     "",                       ""),
            new PrintMacro("",                "cboROutType2=sample",              "relay 2 sample count",         "txtRly2SampleCount",    "",                       ""),
            new PrintMacro("",                "cboROutType2=sample",              "relay 2 sample time",          "txtRly2SampleTime",     "sec",                    ""),
            new PrintMacro("",                "cboROutType2=timer",               "relay 2 on time",              "txtROutTimerOn2",       "sec",                    ""),
            new PrintMacro("",                "cboROutType2=timer",               "relay 2 off time",             "txtROutTimerOff2",      "sec",                    ""),
            new PrintMacro("",                "cboROutType1=batch",               "relay 1 batch preset",         "txtRlyPreset1",         "",                       ""),
            new PrintMacro("",                "cboROutType1=batch",               "relay 1 batch maximum preset", "txtRlyMaxPreset1",      "",                       ""),
            new PrintMacro("",                "cboROutType1=batch",               "relay 1 batch start",          "radRlyBatchAuto1",      "",                       ""),
            new PrintMacro("",                "cboROutType1=batch",               "relay 1 batch count",          "radRlyBatchUp1",        "",                       ""),
            new PrintMacro("",                "cboROutType1=batch",               "relay 1 batch delay",          "txtBatchDelay1",        "sec",                    ""),
            new PrintMacro("",                "cboROutType2=batch",               "relay 2 batch",                "radRlyBatchPreclose2",  "",                       ""),
            new PrintMacro("",                "cboROutType2=batch",               "relay 2 preclose",             "txtRlyPreclose2",       "",                       "LF1"),
            new PrintMacro("",                "",                                 "",                             "",                      "",                       "LF1"),
            new PrintMacro("",                "",                                 "ADVANCED",                     "",                      "",                       ""),
            new PrintMacro("",                "",                                 "function key F1",              "cboFkey1",              "",                       ""),
            new PrintMacro("",                "",                                 "function key F2",              "cboFkey2",              "",                       ""),
            new PrintMacro("",                "",                                 "function key F3",              "cboFkey3",              "",                       ""),
            new PrintMacro("",                "",                                 "digital input",                "cboDigInput",           "",                       ""),
            new PrintMacro("",                "",                                 "low flow cutoff",              "radCutoffEnb",          "",                       ""),
            new PrintMacro("",                "radCutoffEnb=true",                "cutoff value",                 "txtCutoff",             "",                       ""),
            new PrintMacro("",                "",                                 "filter",                       "cboFilter",             "",                       ""),
            new PrintMacro("",                "",                                 "filter bypass",                "txtBypass",             "",                       ""),
            new PrintMacro("",                "radTotalEnable=true",              "total reset",                  "radTotalResetEnb",      "",                       ""),
            new PrintMacro("",                "radTotalEnable=true",              "grand total reset",            "radGTotalResetEnb",     "",                       ""),
            new PrintMacro("",                "radTotalEnable=true",              "total limit",                  "cboTotalLimit",         "",                       ""),
            new PrintMacro("",                "radTotalEnable=true",              "grand total limit",            "cboGTotalLimit",        "",                       "LF1"),
            new PrintMacro("",                "",                                 "SYSTEM",                       "",                      "",                       ""),
            new PrintMacro("",                "",                                 "system tag",                   "txtSystemTag",          "",                       ""),
            new PrintMacro("",                "",                                 "software",                     "txtSFTNumber",          "",                       ""),
            new PrintMacro("",                "",                                 "firmware",                     "txtFWVersion",          "",                       ""),
            new PrintMacro("$endprint",       "",                                 "",                             "",                      "",                       ""),
            new PrintMacro("PV2Scale",        "",                                 "",                             "",                      "",                       ""),
            new PrintMacro("",                "",                                 "PV2 source",                   "cboPV2Source",          "",                       ""),
            new PrintMacro("",                "",                                 "PV2 units family",             "cboPV2UnitsFamily",     "",                       ""),
            new PrintMacro("",                "",                                 "PV2 units",                    "cboPV2ScaleUnits",      "",                       ""),
            new PrintMacro("",                "",                                 "PV2 function",                 "cboPV2ScaleFunc",       "",                       ""),
            new PrintMacro("",                "cboPV2ScaleFunc=round horz tank",  "tank diameter",                "txtRHTDiameter",        "",                       ""),
            new PrintMacro("",                "cboPV2ScaleFunc=round horz tank",  "tank length",                  "txtRHTLength",          "",                       ""),
            new PrintMacro("",                "cboPV2ScaleFunc!=round horz tank", "PV2 scale points",             "dgvPV2Scale",           "",                       ""),
            new PrintMacro("$endsub",         "",                                 "",                             "",                      "",                       ""),
            new PrintMacro("OC1Alarm",        "",                                 "",                             "",                      "",                       ""),
            new PrintMacro("",                "",                                 "OC1 alarm source",             "cboPOutAlarm1",         "",                       ""),
            new PrintMacro("",                "",                                 "OC1 set point",                "txtPOutSet1",           "lblPOutSetU1",           ""),
            new PrintMacro("SkipOCReset",     "cboPOutAlarm1=_Visible",           "OC1 reset point",              "txtPOutReset1",         "lblPOutResetU1",         ""),
            new PrintMacro("",                "",                                 "OC1 on delay",                 "txtPOutOnDelay1",       "sec",                    ""),
            new PrintMacro("",                "",                                 "OC1 off delay",                "txtPOutOffDelay1",      "sec",                    ""),
            new PrintMacro("",                "",                                 "OC1 reset action",             "cboPOutResetAction1",   "",                       ""),
            new PrintMacro("",                "",                                 "OC1 failsafe",                 "chkPOutFailSafe1",      "",                       ""),
            new PrintMacro("OCMessage",       "",                                 "OC1 message",                  "chkPOutMessage1",       "",                       ""),
            new PrintMacro("$endsub",         "",                                 "",                             "",                      "",                       ""),
            new PrintMacro("OC2Alarm",        "",                                 "",                             "",                      "",                       ""),
            new PrintMacro("",                "",                                 "OC2 alarm source",             "cboPOutAlarm2",         "",                       ""),
            new PrintMacro("",                "",                                 "OC2 set point",                "txtPOutSet2",           "lblPOutSetU2",           ""),
            new PrintMacro("SkipOCReset",     "cboPOutAlarm2=_Visible",           "OC2 reset point",              "txtPOutReset2",         "lblPOutResetU2",         ""),
            new PrintMacro("",                "",                                 "OC2 on delay",                 "txtPOutOnDelay2",       "sec",                    ""),
            new PrintMacro("",                "",                                 "OC2 off delay",                "txtPOutOffDelay2",      "sec",                    ""),
            new PrintMacro("",                "",                                 "OC2 reset action",             "cboPOutResetAction2",   "",                       ""),
            new PrintMacro("",                "",                                 "OC2 failsafe",                 "chkPOutFailSafe2",      "",                       ""),
            new PrintMacro("OCMessage",       "",                                 "OC2 message",                  "chkPOutMessage2",       "",                       ""),
            new PrintMacro("$endsub",         "",                                 "",                             "",                      "",                       ""),
            new PrintMacro("Rly1Alarm",       "",                                 "",                             "",                      "",                       ""),
            new PrintMacro("",                "",                                 "relay 1 alarm source",         "cboROutAlarm1",         "",                       ""),
            new PrintMacro("",                "",                                 "relay 1 set point",            "txtROutSet1",           "",                       ""),
            new PrintMacro("SkipRlyReset",    "cboROutAlarm1=_Visible",           "relay 1 reset point",          "txtROutReset1",         "",                       ""),
            new PrintMacro("",                "",                                 "relay 1 on delay",             "txtROutOnDelay1",       "sec",                    ""),
            new PrintMacro("",                "",                                 "relay 1 off delay",            "txtROutOffDelay1",      "sec",                    ""),
            new PrintMacro("",                "",                                 "relay 1 reset action",         "cboROutResetAction1",   "",                       ""),
            new PrintMacro("",                "",                                 "relay 1 failsafe",             "chkROutFailsafe1",      "",                       ""),
            new PrintMacro("RMessage",        "",                                 "relay 1 message",              "chkROutMessage1",       "",                       ""),
            new PrintMacro("$endsub",         "",                                 "",                             "",                      "",                       ""),
            new PrintMacro("Rly2Alarm",       "",                                 "",                             "",                      "",                       ""),
            new PrintMacro("",                "",                                 "relay 2 alarm source",         "cboROutAlarm2",         "",                       ""),
            new PrintMacro("",                "",                                 "relay 2 set point",            "txtROutSet2",           "",                       ""),
            new PrintMacro("SkipRlyReset",    "cboROutAlarm2=_Visible",           "relay 2 reset point",          "txtROutReset2",         "",                       ""),
            new PrintMacro("",                "",                                 "relay 2 on delay",             "txtROutOnDelay2",       "sec",                    ""),
            new PrintMacro("",                "",                                 "relay 2 off delay",            "txtROutOffDelay2",      "sec",                    ""),
            new PrintMacro("",                "",                                 "relay 2 reset action",         "cboROutResetAction2",   "",                       ""),
            new PrintMacro("",                "",                                 "relay 2 failsafe",             "chkROutFailsafe2",      "",                       ""),
            new PrintMacro("RMessage",        "",                                 "relay 2 message",              "chkROutMessage2",       "",                       ""),
            new PrintMacro("$endsub",         "",                                 "",                             "",                      "",                       "")
        };
    }
}

/*
 * Wraps a meter's raw memory images in typed accessors. The images are a 19-byte identity block, a
 * 960-byte configuration image and a 128-byte poll snapshot. Each CF_, PL_ and ID_ property reads
 * or writes a fixed byte offset with BitConverter, Encoding.UTF8 or bit masks, so the arrays stay
 * the single store of truth. Values that carry engineering units are converted through the SS
 * scaling table, which init_scale_source copies out of the configuration image. Load MeterConfig,
 * then call init_scale_source, before reading converted values or calling get_disp_value. The many
 * string arrays are "code|label" option lists, paired with byte map arrays that this class
 * allocates but never fills.
 */
using Microsoft.Win32;
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace MeterView_LL
{
    /// <summary>
    /// Instances hold their own buffers; no member here loads them from a file or a port, so
    /// callers write straight into MeterID, MeterConfig and MeterPoll before using the accessors.
    /// Multi-byte fields follow BitConverter's byte order, which is the machine's
    /// (BitConverter.IsLittleEndian).
    /// </summary>
    public class ScreenSupport
    {
        //******************************************************
        //*** enumeration support
        //******************************************************
        public const string MeterClass = "AnalogMeter";

        // module header block and offsets (used for file transfers)
        public const int MAX_CONFIG_BLOCKS = 60;        // maximum meter configuration blocks (16-byte) per transfer
        /// <summary>
        /// 60 blocks of 16 bytes give the 960 bytes allocated for MeterConfig.
        /// </summary>
        public const int CONFIG_BLOCK_SIZE = 16;        // config block size
        /// <summary>
        /// Besides its size meaning, this value 48 is also used below as the byte offset of
        /// CF_PV1CustomUnits.
        /// </summary>
        public const int CONFIG_PAGE_SIZE = 48;        // config page size
        public const int IDDATA_BLOCK_SIZE = 19;        // id data block size                        
        /// <summary>
        /// Length of MeterPoll; the last poll field read here (PL_Rly2Runtime) ends at byte 105,
        /// well inside 128.
        /// </summary>
        public const int POLL_SIZE = 128;                // meter poll size 
        /// <summary>
        /// Besides its size meaning, this value 64 is also used below as the byte offset of
        /// CF_TotalCustomUnits.
        /// </summary>
        public const int POLL_PAGE_SIZE = 64;                // meter poll page size 

        /// <summary>
        /// Matches the literal 256 used to allocate MeterViewHeader.
        /// </summary>
        public const int MVXL_HDR_SIZE = 256;           // meterview header file size 

        /// <summary>
        /// No property in this class reads or writes this header buffer; it starts zero-filled.
        /// </summary>
        public byte[] MeterViewHeader = new Byte[256];

        /// <summary>
        /// ID accessors touch bytes 2, 3, 4 to 7 and 16 of these 19 bytes; the others are not
        /// mapped here.
        /// </summary>
        public byte[] MeterID = new Byte[IDDATA_BLOCK_SIZE];

        /// <summary>
        /// 960 bytes laid out as: flag bits 0 to 1, unit and display selector bytes 2 to 18,
        /// passwords 24 to 31, six 8-byte text fields 32 to 79, custom factors 80 to 95, decimal
        /// points 96 to 99, PV1 and PV2 scale tables 112 to 623, output settings 624 to 887, round
        /// tank sizes 888 to 895, alarm messages 896 to 927, bargraph 928 to 936 and
        /// fraction/filter bytes 937 to 940.
        /// </summary>
        public byte[] MeterConfig = new Byte[960];

        /// <summary>
        /// Poll snapshot: floats for PV1/PV2 at 4 and 8, doubles for total and grand total at 12
        /// and 20, min/max, percents and mA at 28 to 51, output state bytes 52 to 55, then UInt32
        /// timers and counters from 68.
        /// </summary>
        public byte[] MeterPoll = new Byte[POLL_SIZE];

        /// <summary>
        /// Only get_units reads from this reference (its UseFtInMeter flag).
        /// </summary>
        public MVLL_Main MainForm;

        /// <summary>
        /// Only stores the form reference. All buffers and the SS table are already zero-filled by
        /// their initializers, so converted values are meaningless until the configuration is
        /// loaded and init_scale_source has run.
        /// </summary>
        public ScreenSupport(MVLL_Main locClass)
        {
            MainForm = locClass;
        }

        //*****************************************************
        //*** meter id
        //*****************************************************
        public byte ID_Model
        {
            // The getter keeps the low five bits, giving 0 to 31, while the setter stores the
            // whole byte; writing 0x23 stores 0x23 but reads back as 3.
            get { return (byte)(MeterID[2] & 0x1f); }
            set { MeterID[2] = value; }
        }

        /// <summary>
        /// Raw byte 3 of the identity block, returned and stored unchanged.
        /// </summary>
        public byte ID_SFT
        {
            get { return MeterID[3]; }
            set { MeterID[3] = value; }
        }

        /// <summary>
        /// Decodes the four bytes at offset 4 as UTF-8 and inserts a dot after the first character,
        /// so bytes spelling "1234" read back as "1.234". The string is rebuilt on every read and
        /// has no setter.
        /// </summary>
        public String ID_Version
        {
            get
            {
                //note: ineffecient to reconstruct every time it is requested
                return Encoding.UTF8.GetString(MeterID, 4, 4).Insert(1, ".");
            }
        }

        /// <summary>
        /// Maps bit 0 of identity byte 16; the setter ORs in 0x01 or ANDs with 0xfe, so the other
        /// seven bits are kept.
        /// </summary>
        public bool ID_Permlock
        {
            get { return System.Convert.ToBoolean(MeterID[16] & 0x01); }
            set
            {
                if (value) MeterID[16] |= 0x01;
                else MeterID[16] &= 0xfe;
            }
        }

        /// <summary>
        /// Capability record for one model label: whether a totalizer, FT-IN-only height display or
        /// bargraph applies.
        /// </summary>
        public struct ModelInfo
        {
            public string modelString;
            public bool supportsTotalizer;      // this model supports an optional totalizer
            public bool FtInOnly;           // this model supports FtIn only display units
            public bool supportsBarGraph;       // this model supports an optional bargraph

            /// <summary>
            /// The fourth argument supBG is stored as supportsBarGraph; the argument order matches
            /// the field order.
            /// </summary>
            public ModelInfo(string modelString, bool supportsTotalizer, bool FtInOnly, bool supBG)
            {
                this.modelString = modelString;
                this.supportsTotalizer = supportsTotalizer;
                this.FtInOnly = FtInOnly;
                this.supportsBarGraph = supBG;
            }
        }

        /// <summary>
        /// 14 entries with "UNKNOWN" at position 0; the three flags per row are totalizer, FT-IN
        /// only, bargraph in that order, e.g. "PD6603" has no totalizer, FT-IN only and a bargraph.
        /// </summary>
        public ModelInfo[] Model_SFT124 = {
                                            new ModelInfo("UNKNOWN",    false, false, false),
                                            new ModelInfo("PD6602",     false, false, false),
                                            new ModelInfo("PD6603",     false, true, true),
                                            new ModelInfo("PD6604",     false, false, true),
                                            new ModelInfo("PD6606",     false, false, false),
                                            new ModelInfo("PD6607",     false, true, true),
                                            new ModelInfo("PD6608",     false, false, true),
                                            new ModelInfo("PD6622",     true , false, false),
                                            new ModelInfo("PD6624",     true , false, true),
                                            new ModelInfo("PD6626",     true , false, false),
                                            new ModelInfo("PD6628",     true , false, true),
                                            new ModelInfo("DEMO PD6603",false, true, true),
                                            new ModelInfo("DEMO PD6604",false, false, true),
                                            new ModelInfo("DEMO PD6624",true , false, true)
                                          };

        /// <summary>
        /// Nine entries in the same flag order, again with "UNKNOWN" first; here "DEMO PD6X03" has
        /// FT-IN only but no bargraph.
        /// </summary>
        public ModelInfo[] Model_SFT125 = {
                                            new ModelInfo("UNKNOWN",    false, false, false),
                                            new ModelInfo("PD6X03",     false, true, true),
                                            new ModelInfo("PD6X04",     false, false, true),
                                            new ModelInfo("PD6X07",     false, false, true),
                                            new ModelInfo("PD6X08",     false, false, true),
                                            new ModelInfo("PD6X24",     true , false, true),
                                            new ModelInfo("PD6X28",     true , false, true),
                                            new ModelInfo("DEMO PD6X03",false, true, false),
                                            new ModelInfo("DEMO PD6X24",true, false, true)
                                          };

        /// <summary>
        /// Four entries, each model after "UNKNOWN" supporting a totalizer and a bargraph.
        /// </summary>
        public ModelInfo[] Model_SFT133 = {
                                            new ModelInfo("UNKNOWN",    false, false, false),
                                            new ModelInfo("PD6X34",     true, false, true),
                                            new ModelInfo("PD6X38",     true, false, true),
                                            new ModelInfo("DEMO PD6X34",true, false, true)
                                          };

        //*****************************************************
        //*** common conversions
        //*****************************************************
        private string[] DPFormat = { "#0", "#0.0", "#0.00", "#0.000", "#0.0000", "#0.00000", "#0.000000" };
        /// <summary>
        /// Maps a decimal point count to a custom numeric format: 2 gives "#0.00", so 1.5 formats
        /// as "1.50" and 0.25 keeps its leading "0". Any count outside 0 to 6 returns "", which
        /// .NET number formatting treats as the general format.
        /// </summary>
        public string get_DP_format(int locDP)
        {
            // Bounds check keeps the DPFormat index within its seven entries; the DP bytes read
            // from MeterConfig are not range-checked anywhere else.
            if (locDP >= 0 && locDP <= 6)
                return (DPFormat[locDP]);
            else
                return ("");
        }

        //*****************************************************
        //*** supporting functions for polldata
        //*****************************************************
        public float BASE_PV1
        {
            // Raw base-unit float from poll bytes 4 to 7, with no SS conversion, unlike PL_PV1.
            get { return BitConverter.ToSingle(MeterPoll, 4); }
        }

        public float BASE_PV2
        {
            // Raw base-unit float from poll bytes 8 to 11.
            get { return BitConverter.ToSingle(MeterPoll, 8); }
        }
        public float PL_PV1
        {
            get
            {
                // Reads the same bytes as BASE_PV1 and converts through SS[0] (PV1i); the double
                // result is narrowed back to float.
                return ((float)conv_from_base(BitConverter.ToSingle(MeterPoll, 4), 0));
            }
        }

        public float PL_PV2
        {
            get
            {
                // Converts poll bytes 8 to 11 through SS[1] (PV2i).
                return ((float)conv_from_base(BitConverter.ToSingle(MeterPoll, 8), 1));
            }
        }

        public double PL_Total
        {
            // Double at poll bytes 12 to 19, converted through SS[2] (Toti). The multiplier held
            // in the top bits of CF_TotalDispUnits is not applied here; get_disp_value divides by
            // it afterwards.
            get { return (conv_from_base(BitConverter.ToDouble(MeterPoll, 12), 2)); }
        }

        public double PL_GTotal
        {
            // Double at poll bytes 20 to 27, converted through SS[3] (GToti); like PL_Total it is
            // not divided by the display multiplier.
            get { return (conv_from_base(BitConverter.ToDouble(MeterPoll, 20), 3)); }
        }

        public float PL_Min
        {
            get
            {
                // Min at bytes 28 to 31 converts through the PV1 source (index 0), so it is always
                // shown in PV1 units.
                return ((float)conv_from_base(BitConverter.ToSingle(MeterPoll, 28), 0));
            }
        }

        public float PL_Max
        {
            get
            {
                // Max at bytes 32 to 35, also converted through the PV1 source.
                return ((float)conv_from_base(BitConverter.ToSingle(MeterPoll, 32), 0));
            }
        }

        public float PL_PV1_Percent
        {
            // Percent values at 36 and 40 are returned as stored, with no unit conversion.
            get { return BitConverter.ToSingle(MeterPoll, 36); }
        }

        public float PL_PV2_Percent
        {
            get { return BitConverter.ToSingle(MeterPoll, 40); }
        }

        public float PL_mAIn
        {
            // Input and output loop currents at bytes 44 and 48 are returned as stored.
            get { return BitConverter.ToSingle(MeterPoll, 44); }
        }

        public float PL_mAOut
        {
            get { return BitConverter.ToSingle(MeterPoll, 48); }
        }

        public string PL_OC1
        {
            get
            {
                // Only bit 0 of poll byte 52 counts; any nonzero value in the other bits still
                // reads "Off" if bit 0 is clear.
                if (System.Convert.ToBoolean(MeterPoll[52] & 0x01)) return "On";
                else return "Off";
            }
            set
            {
                // The comparison is exact and case-sensitive: only "On" sets the bit, while "on",
                // "ON" or null clear it. The other seven bits are kept.
                if (value == "On") MeterPoll[52] |= 0x01;
                else MeterPoll[52] &= 0xfe;
            }
        }

        public string PL_OC2
        {
            get
            {
                // Same single-bit rule on poll byte 53.
                if (System.Convert.ToBoolean(MeterPoll[53] & 0x01)) return "On";
                else return "Off";
            }
            set
            {
                if (value == "On") MeterPoll[53] |= 0x01;
                else MeterPoll[53] &= 0xfe;
            }
        }

        public string PL_Relay1
        {
            get
            {
                // Same single-bit rule on poll byte 54.
                if (System.Convert.ToBoolean(MeterPoll[54] & 0x01)) return "On";
                else return "Off";
            }
            set
            {
                if (value == "On") MeterPoll[54] |= 0x01;
                else MeterPoll[54] &= 0xfe;
            }
        }

        public string PL_Relay2
        {
            get
            {
                // Same single-bit rule on poll byte 55.
                if (System.Convert.ToBoolean(MeterPoll[55] & 0x01)) return "On";
                else return "Off";
            }
            set
            {
                if (value == "On") MeterPoll[55] |= 0x01;
                else MeterPoll[55] &= 0xfe;
            }
        }

        public UInt32 PL_Stopwatch
        {
            // UInt32 at poll bytes 68 to 71; the setter copies the four GetBytes bytes back to the
            // same place, so get after set returns the same value.
            get { return BitConverter.ToUInt32(MeterPoll, 68); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterPoll, 68, 4); }
        }

        public UInt32 PL_OC1Timer
        {
            // Per-output timers follow at 72, 76, 80 and 84, four bytes each.
            get { return BitConverter.ToUInt32(MeterPoll, 72); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterPoll, 72, 4); }
        }

        public UInt32 PL_OC2Timer
        {
            get { return BitConverter.ToUInt32(MeterPoll, 76); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterPoll, 76, 4); }
        }

        public UInt32 PL_Rly1Timer
        {
            get { return BitConverter.ToUInt32(MeterPoll, 80); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterPoll, 80, 4); }
        }

        public UInt32 PL_Rly2Timer
        {
            get { return BitConverter.ToUInt32(MeterPoll, 84); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterPoll, 84, 4); }
        }

        /// <summary>
        /// Relay counters start at byte 90 and run 90, 94, 98, 102; bytes 56 to 67 and 88 to 89 are
        /// not mapped by any poll property here.
        /// </summary>
        public UInt32 PL_Rly1Cycles
        {
            get { return BitConverter.ToUInt32(MeterPoll, 90); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterPoll, 90, 4); }
        }

        public UInt32 PL_Rly1Runtime
        {
            get { return BitConverter.ToUInt32(MeterPoll, 94); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterPoll, 94, 4); }
        }

        public UInt32 PL_Rly2Cycles
        {
            get { return BitConverter.ToUInt32(MeterPoll, 98); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterPoll, 98, 4); }
        }

        public UInt32 PL_Rly2Runtime
        {
            get { return BitConverter.ToUInt32(MeterPoll, 102); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterPoll, 102, 4); }
        }

        //output format is usually character based due to the nature of meter displays
        public string get_disp_value(string strIn, int maxChar, bool specLines, out string topLine)
        {
            // Picks one value by substring tests on strIn, in a fixed order where the first match
            // wins, and returns it as display text. The order matters: "PV2" is tested before
            // "PV", "GTOT"/"GT+" before "TOT"/"T+", "TAG" before the unit tests and "T UNIT"
            // before "UNIT". For example "GTOTAL" would otherwise match "TOT", and "TAG+UNIT"
            // shows the tag. An unmatched selector such as "OFF" returns "".
            string tempStr = "";
            // The out parameter must be assigned on every path; only the total branches with
            // specLines set ever fill it.
            topLine = "";

            /* grouped in same order as the SPC field
            Total does not have prefix codes.  It is added when possible.  Total is shared on all display screens.*/
            if (strIn.Contains("PV2") && !strIn.Contains("PCT")) //PV2, PV2 + Units, PV2 + Tag + Units, PV2 + Tag, PV 1 + PV2
            {
                // Any selector naming PV2 without "PCT" lands here, so "PV1+PV2" shows the PV2
                // value.
                tempStr = PL_PV2.ToString(get_DP_format(CF_PV2DP));
            }
            else if ((strIn.Contains("RATE")) || (strIn.Contains("PV") && !strIn.Contains("PCT"))) //PV1 or RATE, PV1 + Units, PV1 + Tag + Units, PV1 + Tag
            {
                // "RATE+TU", "RATE+TAG" and every "PV"/"PV1" selector without "PCT" show the PV1
                // value with PV1's decimal places.
                tempStr = PL_PV1.ToString(get_DP_format(CF_PV1DP));
            }
            else if (strIn.Contains("GTOT") || (strIn.Contains("GT+")))
            {
                if (CF_CommaEnable)
                {
                    // The top two bits of the display-units byte select the divisor: 0x80 >> 6 is
                    // 2, TotalXDiv[2] is 1000, so a grand total of 2500000 becomes 2500.
                    double localnumber = PL_GTotal / TotalXDiv[CF_GTotalDispUnits >> 6];
                    // With commas enabled, "N" plus the DP count uses the culture's group
                    // separator; with DP 2 the value 2500 formats as "2,500.00" under an English
                    // culture.
                    tempStr = ((double)localnumber).ToString("N" + CF_GTotalDP.ToString());
                }
                else
                {
                    double localnumber = PL_GTotal / TotalXDiv[CF_GTotalDispUnits >> 6];
                    tempStr = ((double)localnumber).ToString(get_DP_format(CF_GTotalDP));
                }

                // Two-line layout keeps the last 8 digits on the main line and moves the rest to
                // topLine; separators do not count toward the 8.
                if (specLines)
                {
                    int numperiods = 8;
                    if (tempStr.Length > numperiods)
                    {
                        int x;
                        // Scans from the right, counting only characters that are neither ',' nor
                        // '.', and stops on the 8th digit. With "123,456,789.12" it stops at index
                        // 4 (the '4'), so topLine becomes "123," and the returned text
                        // "456,789.12".
                        for (x = tempStr.Length - 1; x > -1; x--)
                        {
                            if (tempStr[x] != ',' && tempStr[x] != '.') numperiods--;
                            if (numperiods == 0) break;
                        }

                        // A split happens only when the 8th digit is past index 0. "12,345,678"
                        // has exactly 8 digits and stops at index 0, so it is returned whole; if
                        // the count never reaches zero the loop ends at -1 and nothing changes.
                        if (x > 0) //found the spot
                        {
                            if (x < tempStr.Length)
                            {
                                // topLine takes every character left of the 8th digit, including
                                // any separator just before it.
                                topLine = tempStr.Substring(0, x);
                            }
                            tempStr = tempStr.Substring(x);
                        }
                    }
                }
                else
                {
                    // Single-line layout keeps the last maxChar digits and drops the leading ones
                    // with no topLine. For maxChar 6, "1234567.8" stops at index 2 and returns
                    // "34567.8". A maxChar of 0 or less never reaches zero in the countdown, so
                    // the text is kept whole.
                    int numperiods = maxChar;
                    if (tempStr.Length > numperiods)
                    {
                        int x;
                        for (x = tempStr.Length - 1; x > -1; x--)
                        {
                            if (tempStr[x] != ',' && tempStr[x] != '.') numperiods--;
                            if (numperiods == 0) break;
                        }

                        if (x > 0) //found the spot
                        {
                            tempStr = tempStr.Substring(x);
                        }
                    }
                }
            }
            else if (strIn.Contains("TOT") || (strIn.Contains("T+")))
            {
                // Mirrors the grand total branch with the Total fields; reached by "TOTAL",
                // "TOTAL+U", "TOT+TAG" and "T+U+RU" because their "TOT"/"T+" text survives the
                // earlier tests.
                if (CF_CommaEnable)
                {
                    double localnumber = PL_Total / TotalXDiv[CF_TotalDispUnits >> 6];
                    tempStr = ((double)localnumber).ToString("N" + CF_TotalDP.ToString());
                }
                else
                {
                    double localnumber = PL_Total / TotalXDiv[CF_TotalDispUnits >> 6];
                    tempStr = ((double)localnumber).ToString(get_DP_format(CF_TotalDP));
                }

                if (specLines)
                {
                    // Same 8-digit split as the grand total branch.
                    int numperiods = 8;
                    if (tempStr.Length > numperiods)
                    {
                        int x;
                        for (x = tempStr.Length - 1; x > -1; x--)
                        {
                            if (tempStr[x] != ',' && tempStr[x] != '.') numperiods--;
                            if (numperiods == 0) break;
                        }

                        if (x > 0) //found the spot
                        {
                            if (x < tempStr.Length)
                            {
                                topLine = tempStr.Substring(0, x);
                            }
                            tempStr = tempStr.Substring(x);
                        }
                    }
                }
                else
                {
                    // Same maxChar trimming as the grand total branch.
                    int numperiods = maxChar;
                    if (tempStr.Length > numperiods)
                    {
                        int x;
                        for (x = tempStr.Length - 1; x > -1; x--)
                        {
                            if (tempStr[x] != ',' && tempStr[x] != '.') numperiods--;
                            if (numperiods == 0) break;
                        }

                        if (x > 0) //found the spot
                        {
                            tempStr = tempStr.Substring(x);
                        }
                    }
                }
            }
            else if (strIn.Contains("TAG"))
            {
                // "TAG", "TAG+UNIT", "TAG+RU" and "TAG+TU" all show only the tag text, trimmed of
                // trailing spaces.
                tempStr = CF_Tag;
            }
            else if (strIn.Contains("T UNIT"))
            {
                // "T UNITS" must be caught here; the later "UNIT" test would otherwise show the
                // PV1 units instead.
                tempStr = TotalUnits;
            }
            else if (strIn.Contains("UNIT")) //operator engineer cannot use 'totals units' selection, it will show RATE Units  
            {
                // "UNITS" and "R UNITS" both show PV1's units, built from the live configuration
                // bytes rather than SS.
                tempStr = PV1Units;
            }

            else if (strIn.Contains("PRESET"))
            {
                // The batch preset converts through BatchSrc but is formatted with PV1's decimal
                // places.
                tempStr = CF_Rly1BatchPreset.ToString(get_DP_format(CF_PV1DP));
            }

            else if (strIn.Contains("STOPWATCH"))
            {
                // Timer and stopwatch counts are shown as plain integers with no decimal format.
                tempStr = PL_Stopwatch.ToString();
            }

            else if (strIn.Contains("TIMER OC1"))
            {
                tempStr = PL_OC1Timer.ToString();
            }

            else if (strIn.Contains("TIMER OC2"))
            {
                tempStr = PL_OC2Timer.ToString();
            }

            else if (strIn.Contains("TIMER RELAY1"))
            {
                tempStr = PL_Rly1Timer.ToString();
            }

            else if (strIn.Contains("TIMER RELAY2"))
            {
                tempStr = PL_Rly2Timer.ToString();
            }

            else if (strIn.Contains("MIN"))
            {
                // "MIN MAX" matches "MIN" first, so the combined selector shows only the minimum.
                tempStr = PL_Min.ToString(get_DP_format(CF_PV1DP));
            }

            else if (strIn.Contains("MAX"))
            {
                tempStr = PL_Max.ToString(get_DP_format(CF_PV1DP));
            }

            else if (strIn.Contains("R PCT") || strIn.Contains("PV PCT") || strIn.Contains("PV1 PCT"))
            {
                // PV1 and rate percent use PV1's decimal places; "PV2 PCT" reaches the next branch
                // because none of these three substrings is in it.
                tempStr = PL_PV1_Percent.ToString(get_DP_format(CF_PV1DP));
            }

            else if (strIn.Contains("PV2 PCT"))
            {
                tempStr = PL_PV2_Percent.ToString(get_DP_format(CF_PV2DP));
            }

            else if (strIn.Contains("mA IN"))
            {
                // Loop currents are always shown with three decimals, e.g. 12.5 as "12.500".
                tempStr = PL_mAIn.ToString(get_DP_format(3));
            }

            else if (strIn.Contains("mA OUT"))
            {
                tempStr = PL_mAOut.ToString(get_DP_format(3));
            }
            else
            {
                tempStr = "";
            }

            return (tempStr);
        }

        //display selections, top and bottom lines
        public string[] TopDispRate = { "RATE", "RATE+U", "TOTAL", "TOTAL+U", "GTOTAL", "TAG", "UNITS", "PRESET", "STOPWATCH",
                                        "TIMER OC1", "TIMER OC2", "TIMER RELAY1", "TIMER RELAY2", "MIN", "MAX", "MIN MAX", "OFF" };
        /// <summary>
        /// Selector labels for the top line, one list per meter kind; each label is resolved by
        /// get_disp_value's substring tests, e.g. "PV+U+TAG" shows the PV value and "TAG+UNIT" the
        /// tag.
        /// </summary>
        public string[] TopDispOnePV = { "PV", "PV+UNIT", "PV+TAG", "TAG+UNIT", "PV+U+TAG", "TAG", "STOPWATCH", "TIMER OC1", "TIMER OC2",
                                         "TIMER RELAY1", "TIMER RELAY2", "MIN", "MAX", "MIN MAX", "OFF", "UNITS" };
        /// <summary>
        /// 21 labels; "PV1+PV2" resolves to the PV2 value because "PV2" is tested first.
        /// </summary>
        public string[] TopDispTwoPV = { "PV1", "PV1+UNIT", "PV1+TAG", "PV1+U+T", "TAG", "PV2", "PV1+PV2", "UNITS", "TAG+UNIT", "PV2+UNIT",
                                         "PV2+TAG", "PV2+U+T", "STOPWATCH", "TIMER OC1", "TIMER OC2", "TIMER RELAY1", "TIMER RELAY2",
                                         "MIN", "MAX", "MIN MAX", "OFF" };
        /// <summary>
        /// 31 bottom-line labels; "R UNITS" gives PV1 units, "T UNITS" total units, "RATE+TU" the
        /// rate value and "R PCT" the rate percent.
        /// </summary>
        public string[] BotDispRate = { "TOTAL", "TOTAL+U", "TOT+TAG", "T+U+RU", "GTOTAL", "GT+UNITS", "GT+TAG", "GT+U+RU", "RATE", "RATE+TU",
                                        "RATE+U", "RATE+TAG", "R UNITS", "T UNITS", "TAG", "UNITS", "PRESET", "STOPWATCH", "TIMER OC1",
                                        "TIMER OC2", "TIMER RELAY1", "TIMER RELAY2", "MIN", "MAX", "MIN MAX", "TAG+RU", "TAG+TU", "OFF",
                                        "R PCT", "mA IN", "mA OUT" };
        /// <summary>
        /// 19 labels; "PV PCT" selects the PV1 percent.
        /// </summary>
        public string[] BotDispOnePV = { "UNITS", "PV", "PV+UNIT", "PV+TAG", "TAG+UNIT", "PV+U+TAG", "TAG", "STOPWATCH", "TIMER OC1",
                                         "TIMER OC2", "TIMER RELAY1", "TIMER RELAY2", "MIN", "MAX", "MIN MAX", "OFF", "PV PCT",
                                         "mA IN", "mA OUT" };
        /// <summary>
        /// 25 labels including separate "PV1 PCT" and "PV2 PCT" entries.
        /// </summary>
        public string[] BotDispTwoPV = { "PV2", "PV1+PV2", "UNITS", "TAG+UNIT", "PV2+UNIT", "PV2+TAG", "PV2+U+T", "STOPWATCH", "TIMER OC1",
                                         "TIMER OC2", "TIMER RELAY1", "TIMER RELAY2", "MIN", "MAX", "MIN MAX", "OFF", "PV1", "PV1+UNIT",
                                         "PV1+TAG", "PV1+U+T", "TAG", "PV1 PCT", "PV2 PCT", "mA IN", "mA OUT" };

        //PD6604 = 4 usable
        //PD6607 = 1 usable
        //PD6608 = 4 usable
        //PD6624 = 4 usable
        //PD6628 = 4 usable
        //maOutRate
        public string[] maOutRate = { "0|RATE", "3|RETRANS", "4|DISABLE" };
        //maOutTotal
        public string[] maOutTotal = { "0|RATE", "2|TOTAL", "3|RETRANS", "4|DISABLE" };
        //maOutPV1
        public string[] maOutPV1 = { "0|PV1", "3|RETRANS", "4|DISABLE" };
        //maOutDual
        public string[] maOutDual = { "0|PV1", "1|PV2", "3|RETRANS", "4|DISABLE" };

        /// <summary>
        /// Six zero-filled bytes, not written by this class; each mA output list above
        /// ("code|label", code before the bar) holds at most four entries, and codes skip values,
        /// e.g. 0, 3, 4 for rate.
        /// </summary>
        public byte[] maOutMap = new Byte[6];

        //PD6604 = 4 usable
        //PD6608 = 4 usable
        //PD6624 = 6 usable
        //PD6628 = 6 usable
        //PD6634 = 6 usable
        //PD6638 = 6 usable
        //BGRate
        public string[] BGRate = { "0|OFF", "3|RATE" };
        //BGTotal
        public string[] BGTotal = { "0|OFF", "1|RATE PCT", "3|RATE", "5|TOTAL" };
        //BGPV1
        public string[] BGPV1 = { "0|OFF", "1|PV PCT", "3|PV" };
        //BGDualPV
        public string[] BGPV2 = { "0|OFF", "1|PV1 PCT", "2|PV2 PCT", "3|PV1", "4|PV2" };

        /// <summary>
        /// Eight zero-filled bytes; the longest bargraph list, BGPV2, has five entries with codes 0
        /// to 4.
        /// </summary>
        public byte[] BGMap = new byte[8];

        //All display calculations assume a base unit of cm.
        //Now, PV1 and Total are separate units and not based on FT
        //this simplifies the PV1 calculation, but requires the use of an additional accumulator when converting the Total.
        public string[] UnitsFamilyTotal = { "5|vol rate" };
        /// <summary>
        /// Holds only code 1, the same code "height" has in UnitsFamilyPV.
        /// </summary>
        public string[] UnitsFamilyFtIn = { "1|height" };
        /// <summary>
        /// Seven families with codes 0 to 6; code 5 is also the only entry of UnitsFamilyTotal.
        /// </summary>
        public string[] UnitsFamilyPV = { "0|volume", "1|height", "2|temp", "3|pressure", "4|weight", "5|vol rate", "6|custom" };

        //Volume, height, temp, pressure, weight, vol rate, custom
        public byte[] UFMap = new byte[8];
        /// <summary>
        /// Second eight-byte map, zero-filled and not written here.
        /// </summary>
        public byte[] UFMap2 = new byte[8];

        /// <summary>
        /// Height codes 0 to 6; code 2 is FT-IN, matching UnitsType.FTIN.
        /// </summary>
        public string[] HeightUnits = { "0|INCH", "1|FEET", "2|FT-IN", "3|YARD", "4|CM", "5|M", "6|CUSTOM" };
        /// <summary>
        /// Same codes without 6, the custom entry.
        /// </summary>
        public string[] HeightNoCustUnits = { "0|INCH", "1|FEET", "2|FT-IN", "3|YARD", "4|CM", "5|M" };
        /// <summary>
        /// A single entry, code 2.
        /// </summary>
        public string[] HeightFtInOnly = { "2|FT-IN" };
        /// <summary>
        /// Only codes 0 and 4 out of the full height list.
        /// </summary>
        public string[] HeightRHTUnits = { "0|INCH", "4|CM" };

        /// <summary>
        /// Codes 0 to 5 line up by position with FtInFractions, so code 2 pairs with 16 and code 1
        /// with 32.
        /// </summary>
        public string[] FtInFracSel = { "0|FT-IN", "1|FT-IN/*", "2|FT-IN/16", "3|FT-IN/8", "4|FT-IN/4", "5|FT-IN/2" };
        /// <summary>
        /// Divisors indexed by the FtInFracSel code; position 0 holds 1.
        /// </summary>
        public double[] FtInFractions = { 1, 32, 16, 8, 4, 2 };

        /// <summary>
        /// Volume codes 0 to 13, 14 entries, the longest units list.
        /// </summary>
        public string[] VolumeUnits = { "0|GAL", "1|L", "2|IGAL", "3|M3", "4|BBL", "5|BUSH", "6|cuYD", "7|cuFt", "8|cuIn", "9|LiBBL", "10|BBBL", "11|HECtL", "12|AF", "13|CUSTOM" };
        public string[] TempUnits = { "0|`F", "1|`C", "2|K", "3|`Ra" };
        public string[] PressureUnits = { "0|PSI", "1|InHg", "2|InH2O", "3|mmHg", "4|kg/CM2", "5|kg/M2", "6|mBar", "7|Bar", "8|Pa", "9|hPa", "10|kPa", "11|MPa", "12|CUSTOM" };
        /// <summary>
        /// Weight codes 0 to 6 with custom last.
        /// </summary>
        public string[] WeightUnits = { "0|gm", "1|kg", "2|tonne", "3|oz", "4|lb", "5|ton", "6|CUSTOM" };

        /// <summary>
        /// 16-byte units maps, one more than enough for the 14 volume entries; all start zero and
        /// are not written here.
        /// </summary>
        public byte[] DispUnitsMap = new byte[16];
        public byte[] DispUnitsMap2 = new byte[16];
        public byte[] ScaleUnitsMap = new byte[16];
        public byte[] ScaleUnitsMap2 = new byte[16];
        public byte[] TotalUnitsMap = new byte[16];
        public byte[] GTotalUnitsMap = new byte[16];

        /// <summary>
        /// Rate time codes 0 to 3.
        /// </summary>
        public string[] RateTimeUnits = { "0|sec", "1|min", "2|hour", "3|day" };

        /// <summary>
        /// Six-byte maps for the four rate time entries, zero-filled and not written here.
        /// </summary>
        public byte[] DispVolRateMap = new byte[6];
        public byte[] DispVolRateMap2 = new byte[6];
        public byte[] ScaleVolRateMap = new byte[6];
        public byte[] ScaleVolRateMap2 = new byte[6];

        /// <summary>
        /// Codes 0 to 3; code 3 keeps the same number in FunctionPV2H, so a stored function byte
        /// means the same in either list.
        /// </summary>
        public string[] FunctionRate = { "0|linear", "1|square root", "2|exponential", "3|round horz tank" };
        public string[] FunctionPV1 = { "0|linear", "1|square root", "2|exponential" };
        public string[] FunctionPV2H = { "0|linear", "3|round horz tank" };
        public string[] FunctionPV2 = { "0|linear" };

        /// <summary>
        /// Codes of the PV2 function and source lists, and the units family and height units that
        /// the scale screen compares against.
        /// </summary>
        public enum PV2FunctionType { LINEAR = 0 }
        /// <summary>
        /// NONE is 0, AI is 1.
        /// </summary>
        public enum InputPV2Type { NONE = 0, AI = 1 }
        /// <summary>
        /// INCHES and CENTIMETERS both take MeterUnits.TypeHeight, so the two members have equal
        /// values and compare equal.
        /// </summary>
        public enum CF_UnitsType { GALLONS = MeterUnits.TypeVolume, INCHES = MeterUnits.TypeHeight, CENTIMETERS = MeterUnits.TypeHeight }
        /// <summary>
        /// FTIN is 2, the same code as "2|FT-IN" in the height lists.
        /// </summary>
        public enum UnitsType { FTIN = 2 }

        /// <summary>
        /// Six-byte function maps, zero-filled and not written here.
        /// </summary>
        public byte[] PV1FuncMap = new byte[6];
        public byte[] PV2FuncMap = new byte[6];
        //******************************************
        //outputs short enough to test display sizes
        // So 16 slots for options based on max model size
        // will break array out by OC1 / OC2 and relay 1 / relay 2

        //opt labels, 7 character max
        public string[] POutTypeRate = { "0|disable", "1|pulse", "2|alarm", "3|timer", "4|total reset", "5|stopwatch", "" };
        /// <summary>
        /// Output type codes; the PV list omits code 4. Each list ends with an "" entry.
        /// </summary>
        public string[] POutTypePV = { "0|disable", "1|pulse", "2|alarm", "3|timer", "5|stopwatch", "" };
        /// <summary>
        /// Nine empty slots; nothing in this class fills them or POutTypeMap.
        /// </summary>
        public string[] POutType = new string[9];    // fill at startup, based on max avail options
        public byte[] POutTypeMap = new byte[9];

        //Basic option lists
        public string[] POutFuncRate = { "1|rate", "3|total", "4|grand total", "5|quad", "6|test", "" };
        /// <summary>
        /// PV1 functions use codes 1, 5 and 6; PV2 adds 2.
        /// </summary>
        public string[] POutFuncPV1 = { "1|PV1", "5|quad", "6|test", "" };
        public string[] POutFuncPV2 = { "1|PV1", "2|PV2", "5|quad", "6|test", "" };
        public string[] POutFuncOff = { "0|disable" };
        /// <summary>
        /// Eight empty slots, not filled by this class.
        /// </summary>
        public string[] POutFuncType = new string[8];
        /// <summary>
        /// Single-code lists for the alarm, timer, reset and stopwatch types, each ending with "".
        /// </summary>
        public string[] POutFuncAlarm = { "7|alarm", "" };
        public string[] POutFuncTimer = { "8|single shot", "9|timer continuous", "" };
        public string[] POutFuncTReset = { "10|total reset", "" };
        public string[] POutFuncStopW = { "11|stopwatch", "" };

        /// <summary>
        /// Eight-byte function maps per pulse output, zero-filled and not written here.
        /// </summary>
        public byte[] POut1FuncMap = new byte[8];
        public byte[] POut2FuncMap = new byte[8];

        //totally silly, just to display correct message
        //repeated logic of above
        public string[] POutAlarmOff = { "5|off", "" };
        /// <summary>
        /// Rate meters offer codes 0, 2, 3 and 4; code 1 appears only in the PV2 list.
        /// </summary>
        public string[] POutAlarmRate = { "0|rate", "2|total", "3|grand total", "4|digital input", "" };
        public string[] POutAlarmPV1 = { "0|PV1", "4|digital input", "" };
        public string[] POutAlarmPV2 = { "0|PV1", "1|PV2", "4|digital input", "" };
        /// <summary>
        /// Six empty slots for the alarm list, not filled by this class.
        /// </summary>
        public string[] POutAlarmType = new string[6];
        public byte[] POut1AlarmMap = new byte[6];
        public byte[] POut2AlarmMap = new byte[6];

        //repeated logic of above
        public string[] ROutTypeRate = { "0|disable", "1|alarm", "3|sample", "4|timer", "5|batch", "6|stopwatch", "" };
        /// <summary>
        /// Relay type codes here equal ValuesROutType values: alarm 1, pump control 2, timer 4,
        /// stopwatch 6; the rate list adds sample 3 and batch 5.
        /// </summary>
        public string[] ROutTypePV = { "0|disable", "1|alarm", "2|pump control", "4|timer", "6|stopwatch", "" };
        /// <summary>
        /// Eight empty slots; neither this array nor ROutTypeMap is filled in this class.
        /// </summary>
        public string[] ROutType = new string[8];    // fill at startup, based on max avail options
        public byte[] ROutTypeMap = new byte[8];

        //actual function step, typical
        public string[] ROutFuncOff = { "0|disable" };
        /// <summary>
        /// Relay function codes 1 to 8 in the lists below equal the ValuesRelays member values,
        /// e.g. code 7 is batch_net.
        /// </summary>
        public string[] ROutFuncAlarm = { "1|alarm", "" };
        /// <summary>
        /// Relay 1 offers codes 2 and 3, relay 2 only code 2.
        /// </summary>
        public string[] ROutFuncPump1 = { "2|pump on/off", "3|pump alternation", "" };
        public string[] ROutFuncPump2 = { "2|pump on/off", "" };
        public string[] ROutFuncSample = { "4|sample", "" };
        public string[] ROutFuncTimer = { "5|single shot", "6|timer continuous", "" };
        public string[] ROutFuncBatch = { "7|batch", "" };
        public string[] ROutFuncStopW = { "8|stopwatch", "" };

        /// <summary>
        /// Eight-byte relay function maps, zero-filled and not written here.
        /// </summary>
        public byte[] ROut1FuncMap = new byte[8];
        public byte[] ROut2FuncMap = new byte[8];

        //combination list function alarm, repeated logic of above replaced alarm
        public string[] ROutAlarmRate = { "0|rate", "2|total", "3|grand total", "4|digital input", "" };
        /// <summary>
        /// PV1 meters offer codes 0 and 4; PV2 meters add code 1.
        /// </summary>
        public string[] ROutAlarmPV1 = { "0|PV1", "4|digital input", "" };
        public string[] ROutAlarmPV2 = { "0|PV1", "1|PV2", "4|digital input", "" };

        //combination list pump control function PV
        public string[] ROutPumpPV = { "0|PV", "" };
        /// <summary>
        /// Two-PV meters add code 1 for PV2.
        /// </summary>
        public string[] ROutPumpPV2 = { "0|PV1", "1|PV2", "" };

        public string[] POutAltPumpPV = { "0|PV1", "" };
        /// <summary>
        /// Same two-code shape as ROutPumpPV2.
        /// </summary>
        public string[] POutAltPumpPV2 = { "0|PV1", "1|PV2", "" };


        //all require the base list as well, for the advanced modules with timer and stopwatch
        public string[] ROutAlarmOff = { "5|off" };

        /// <summary>
        /// Codes of the relay lists above: type, function (CF_RlyNMode), pump function and alarm
        /// (CF_RlyNAlarmMode). The alarm codes are ordered as the relay screen compares them.
        /// </summary>
        public enum ValuesROutType { off = 0, alarm = 1, pump = 2, sample = 3, timer = 4, batchsetup = 5, STW = 6 }
        /// <summary>
        /// Numeric values match the function codes in the ROutFunc lists.
        /// </summary>
        public enum ValuesRelays { off = 0, monitor = 1, pump1 = 2, pump2 = 3, sample = 4, timer = 5, timer_reset = 6, batch_net = 7, STW = 8 }
        /// <summary>
        /// Values 2 and 3 match the pump function codes.
        /// </summary>
        public enum ValuesROutFunction { instant_with_alarms = 2, alternate_with_alarms = 3 }
        /// <summary>
        /// off is 5 and monitor 4, the codes "5|off" and "4|digital input" carry in the alarm
        /// lists.
        /// </summary>
        public enum ValuesRelayAlarm { high = 0, latching_hi_latching = 2, monitor = 4, off = 5 }
        /// <summary>
        /// Empty slots, not filled by this class.
        /// </summary>
        public string[] ROutAlarmType = new string[8];
        public string[] ROutPumpType = new string[4];  // type and alarm use same source
        public string[] ROutAltPumpType = new string[4];  // relay2 must be handled separate
        /// <summary>
        /// Sample source codes 5, 2 and 3 reuse the alarm source numbering.
        /// </summary>
        public string[] ROutSampleType = { "5|off", "2|total", "3|grand total", "" };
        /// <summary>
        /// Eight-byte alarm maps per relay, zero-filled and not written here.
        /// </summary>
        public byte[] ROut1AlarmMap = new byte[8];
        public byte[] ROut2AlarmMap = new byte[8];

        //******************************************************
        //*** misc
        //******************************************************

        public byte[] ResetActionMap = { (byte)0x80, (byte)0xc0, (byte)0x40, (byte)0x00 };

        /// <summary>
        /// Multiplier codes 0, 64, 128 and 192 are index &lt;&lt; 6, the same values the top two
        /// bits of the total display-units bytes hold.
        /// </summary>
        public string[] TotalX = { "0|1", "64|100 h", "128|1000 K", "192|1.0E6 M", "" };
        /// <summary>
        /// Eight-byte multiplier maps, zero-filled and not written here.
        /// </summary>
        public byte[] TotalXMap = new byte[8];
        public byte[] GTotalXMap = new byte[8];
        /// <summary>
        /// Indexed like TotalXDiv: index 2 gives "k" with divisor 1000.
        /// </summary>
        public string[] LabelX = { "", "h", "k", "M" };
        /// <summary>
        /// Total and grand total multiplier labels, not assigned in this class.
        /// </summary>
        public string TotalLabelX;
        public string GTotalLabelX;
        /// <summary>
        /// Indexed by the display-units byte &gt;&gt; 6, 0 to 3; get_disp_value divides totals by
        /// these.
        /// </summary>
        public double[] TotalXDiv = { 1, 100, 1000, 1E6 };

        //if extended exists, need 3 lines
        public byte[] OC_DP = { 0, 0, 1, 2, 3, 0, 0, 0 };

        /// <summary>
        /// Pulse input codes 0 to 8.
        /// </summary>
        public string[] InputPulse = {    "0|active", "1|npn", "2|pnp", "3|reed", "4|coil", "5|isolated acitve",
                                        "6|active with low thrshold", "7|npn with low thrshold","8|pnp with low thrshold"};

        /// <summary>
        /// A single mA input code, 0.
        /// </summary>
        public string[] InputmA = { "0|4-20 mA" };

        /// <summary>
        /// Ten bytes, one more than the nine pulse input codes; zero-filled and not written here.
        /// </summary>
        public byte[] InputMap = new byte[10];

        /// <summary>
        /// 72 entries with contiguous codes 0 to 71; the narrower lists below are subsets of it
        /// that keep the same codes.
        /// </summary>
        public string[] UserFuncKeysAll = { "0|disabled",
                     "1|reset",
                     "2|reset min max",
                     "3|reset total",
                     "4|reset gtotal",
                     "5|reset total gtotal",
                     "6|display",
                     "7|display PV",
                     "8|display PV1",
                     "9|display PV2",
                     "10|display rate",
                     "11|display total",
                     "12|display gtotal",
                     "13|display percent PV",
                     "14|display percent PV1",
                     "15|display percent PV2",
                     "16|display percent rate",
                     "17|display units",
                     "18|display tag",
                     "19|display min",
                     "20|display max",
                     "21|display min max",
                     "22|display current in",
                     "23|display current out",
                     "24|shortcut relay info.",
                     "25|shortcut output control",
                     "26|shortcut timer OC1",
                     "27|shortcut timer OC2",
                     "28|shortcut timer RLY1",
                     "29|shortcut timer RLY2",
                     "30|timer start all",
                     "31|timer stop all",
                     "32|timer start stop all",
                     "33|timer OC1 start",
                     "34|timer OC1 stop",
                     "35|timer OC1 start stop",
                     "36|timer OC2 start",
                     "37|timer OC2 stop",
                     "38|timer OC2 start stop",
                     "39|timer RLY1 start",
                     "40|timer RLY1 stop",
                     "41|timer RLY1 start stop",
                     "42|timer RLY2 start",
                     "43|timer RLY2 stop",
                     "44|timer RLY2 start stop",
                     "45|batch start",
                     "46|batch stop",
                     "47|batch start stop",
                     "48|batch preset",
                     "49|acknowledge alarm",
                     "50|alarm setpoint",
                     "51|alarm setpoint OC1",
                     "52|alarm setpoint OC2",
                     "53|alarm setpoint RLY1",
                     "54|alarm setpoint RLY2",
                     "55|stopwatch start",
                     "56|stopwatch stop",
                     "57|stopwatch start stop",
                     "58|tare",
                     "59|tare PV1",
                     "60|tare PV2",
                     "61|tare reset",
                     "62|hold all outputs",
                     "63|hold unhold all outputs",
                     "64|hold OC outputs",
                     "65|hold unhold OC outputs",
                     "66|hold relay outputs",
                     "67|hold unhold relay outputs",
                     "68|hold mA output",
                     "69|hold unhold mA output",
                     "70|demo all in one",
                     "71|demo start stop" };

        /// <summary>
        /// Leaves out PV display codes 7 to 9 and 13 to 15 and the tare codes 58 to 61.
        /// </summary>
        public string[] UserFuncKeysRate = { "0|disabled",
                     "1|reset",
                     "2|reset min max",
                     "3|reset total",
                     "4|reset gtotal",
                     "5|reset total gtotal",
                     "6|display",
                     "10|display rate",
                     "11|display total",
                     "12|display gtotal",
                     "16|display percent rate",
                     "17|display units",
                     "18|display tag",
                     "19|display min",
                     "20|display max",
                     "21|display min max",
                     "22|display current in",
                     "23|display current out",
                     "24|shortcut relay info.",
                     "25|shortcut output control",
                     "26|shortcut timer OC1",
                     "27|shortcut timer OC2",
                     "28|shortcut timer RLY1",
                     "29|shortcut timer RLY2",
                     "30|timer start all",
                     "31|timer stop all",
                     "32|timer start stop all",
                     "33|timer OC1 start",
                     "34|timer OC1 stop",
                     "35|timer OC1 start stop",
                     "36|timer OC2 start",
                     "37|timer OC2 stop",
                     "38|timer OC2 start stop",
                     "39|timer RLY1 start",
                     "40|timer RLY1 stop",
                     "41|timer RLY1 start stop",
                     "42|timer RLY2 start",
                     "43|timer RLY2 stop",
                     "44|timer RLY2 start stop",
                     "45|batch start",
                     "46|batch stop",
                     "47|batch start stop",
                     "48|batch preset",
                     "49|acknowledge alarm",
                     "50|alarm setpoint",
                     "51|alarm setpoint OC1",
                     "52|alarm setpoint OC2",
                     "53|alarm setpoint RLY1",
                     "54|alarm setpoint RLY2",
                     "55|stopwatch start",
                     "56|stopwatch stop",
                     "57|stopwatch start stop",
                     "62|hold all outputs",
                     "63|hold unhold all outputs",
                     "64|hold OC outputs",
                     "65|hold unhold OC outputs",
                     "66|hold relay outputs",
                     "67|hold unhold relay outputs",
                     "68|hold mA output",
                     "69|hold unhold mA output",
                     "70|demo all in one",
                     "71|demo start stop" };

        /// <summary>
        /// Leaves out total codes 3 to 5, PV2 and rate displays 9 to 12 and 15 to 16, and tare PV2
        /// code 60.
        /// </summary>
        public string[] UserFuncKeysPV1 = { "0|disabled",
                     "1|reset",
                     "2|reset min max",
                     "6|display",
                     "7|display PV",
                     "8|display PV1",
                     "13|display percent PV",
                     "14|display percent PV1",
                     "17|display units",
                     "18|display tag",
                     "19|display min",
                     "20|display max",
                     "21|display min max",
                     "22|display current in",
                     "23|display current out",
                     "24|shortcut relay info.",
                     "25|shortcut output control",
                     "26|shortcut timer OC1",
                     "27|shortcut timer OC2",
                     "28|shortcut timer RLY1",
                     "29|shortcut timer RLY2",
                     "30|timer start all",
                     "31|timer stop all",
                     "32|timer start stop all",
                     "33|timer OC1 start",
                     "34|timer OC1 stop",
                     "35|timer OC1 start stop",
                     "36|timer OC2 start",
                     "37|timer OC2 stop",
                     "38|timer OC2 start stop",
                     "39|timer RLY1 start",
                     "40|timer RLY1 stop",
                     "41|timer RLY1 start stop",
                     "42|timer RLY2 start",
                     "43|timer RLY2 stop",
                     "44|timer RLY2 start stop",
                     "45|batch start",
                     "46|batch stop",
                     "47|batch start stop",
                     "48|batch preset",
                     "49|acknowledge alarm",
                     "50|alarm setpoint",
                     "51|alarm setpoint OC1",
                     "52|alarm setpoint OC2",
                     "53|alarm setpoint RLY1",
                     "54|alarm setpoint RLY2",
                     "55|stopwatch start",
                     "56|stopwatch stop",
                     "57|stopwatch start stop",
                     "58|tare",
                     "59|tare PV1",
                     "61|tare reset",
                     "62|hold all outputs",
                     "63|hold unhold all outputs",
                     "64|hold OC outputs",
                     "65|hold unhold OC outputs",
                     "66|hold relay outputs",
                     "67|hold unhold relay outputs",
                     "68|hold mA output",
                     "69|hold unhold mA output",
                     "70|demo all in one",
                     "71|demo start stop" };

        /// <summary>
        /// Leaves out total codes 3 to 5 and the rate display codes 10 to 12 and 16.
        /// </summary>
        public string[] UserFuncKeysPV2 = { "0|disabled",
                     "1|reset",
                     "2|reset min max",
                     "6|display",
                     "7|display PV",
                     "8|display PV1",
                     "9|display PV2",
                     "13|display percent PV",
                     "14|display percent PV1",
                     "15|display percent PV2",
                     "17|display units",
                     "18|display tag",
                     "19|display min",
                     "20|display max",
                     "21|display min max",
                     "22|display current in",
                     "23|display current out",
                     "24|shortcut relay info.",
                     "25|shortcut output control",
                     "26|shortcut timer OC1",
                     "27|shortcut timer OC2",
                     "28|shortcut timer RLY1",
                     "29|shortcut timer RLY2",
                     "30|timer start all",
                     "31|timer stop all",
                     "32|timer start stop all",
                     "33|timer OC1 start",
                     "34|timer OC1 stop",
                     "35|timer OC1 start stop",
                     "36|timer OC2 start",
                     "37|timer OC2 stop",
                     "38|timer OC2 start stop",
                     "39|timer RLY1 start",
                     "40|timer RLY1 stop",
                     "41|timer RLY1 start stop",
                     "42|timer RLY2 start",
                     "43|timer RLY2 stop",
                     "44|timer RLY2 start stop",
                     "45|batch start",
                     "46|batch stop",
                     "47|batch start stop",
                     "48|batch preset",
                     "49|acknowledge alarm",
                     "50|alarm setpoint",
                     "51|alarm setpoint OC1",
                     "52|alarm setpoint OC2",
                     "53|alarm setpoint RLY1",
                     "54|alarm setpoint RLY2",
                     "55|stopwatch start",
                     "56|stopwatch stop",
                     "57|stopwatch start stop",
                     "58|tare",
                     "59|tare PV1",
                     "60|tare PV2",
                     "61|tare reset",
                     "62|hold all outputs",
                     "63|hold unhold all outputs",
                     "64|hold OC outputs",
                     "65|hold unhold OC outputs",
                     "66|hold relay outputs",
                     "67|hold unhold relay outputs",
                     "68|hold mA output",
                     "69|hold unhold mA output",
                     "70|demo all in one",
                     "71|demo start stop" };

        /// <summary>
        /// 75 bytes, room for all 72 function codes; zero-filled and not written here.
        /// </summary>
        public byte[] UserFuncMap = new byte[75];

        /// <summary>
        /// Plain labels without codes; their positions 0 to 3 differ from BGTotal's codes 0, 1, 3,
        /// 5.
        /// </summary>
        public string[] BGTotalSel = { "Off", "Rate Percent", "Rate", "Total" };
        public string[] BGSinglePVSel = { "Off", "PV Percent", "PV" };
        /// <summary>
        /// Five labels in the same order as BGPV2's codes 0 to 4.
        /// </summary>
        public string[] BGDualPVSel = { "Off", "PV1 Percent", "PV2 Percent", "PV1", "PV2" };

        //    poll data status byte.
        public byte[] AlarmFlags = { 0x80, 0x40, (0x80 + 0x40), 0x10, 0x08, 0x04, 0x02, 0x00 };

        //*******************************
        //scaling structure
        public struct ScalingSource
        {
            /// <summary>
            /// The first four fields are the arguments conv_from_base and conv_to_base pass to
            /// MeterUnits.
            /// </summary>
            public byte CurrentUnits;
            public byte CurrentDisplayUnits;
            public byte CurrentRateTimeUnits;
            public float CurrentCustomFact;
            public byte CurrentDP;
            /// <summary>
            /// Limits are filled by init_scale_source but not read by any member of this class.
            /// </summary>
            public double HighLimit;
            public double LowLimit;
        };

        /// <summary>
        /// Five entries indexed by PV1i to NoSrci; all fields are zero until init_scale_source
        /// runs.
        /// </summary>
        public ScalingSource[] SS = new ScalingSource[5];

        /// <summary>
        /// These indexes (0 to 4) select SS entries; every byte source field below holds one of
        /// them.
        /// </summary>
        public const int PV1i = 0;
        public const int PV2i = 1;
        public const int Toti = 2;
        public const int GToti = 3;
        public const int NoSrci = 4;
        private const int TBD = 0;
        /// <summary>
        /// The output source fields default to 0, the PV1 entry. Setpoint properties convert on
        /// each get and set with the current source, so changing a source later changes the value
        /// read back from the same stored base number.
        /// </summary>
        public byte OC1Src = 0;         // set by viewform if OC1 is total source
        public byte OC2Src = 0;         // set by viewform if OC2 is total source
        public byte Rly1Src = 0;        // Set by viewform if Rly1 is total source
        public byte Rly2Src = 0;        // Set by viewform if Rly2 is total source
        public byte mADispSrc = 0;      // Set by viewform if mA disp is total source
        public byte cutoffSrc = 0;      // Set by viewform if cutoff is total source
        /// <summary>
        /// Sample counts default to the Total entry (2).
        /// </summary>
        public byte Samp1Src = Toti;    // sample mode forced to Total or GTotal if Pv or Rate is disp
        public byte Samp2Src = Toti;    // sample mode forced to Total or GTotal if Pv or Rate is disp
        /// <summary>
        /// Used by both batch presets, CF_BatchPresetMax and the PRESET display.
        /// </summary>
        public byte BatchSrc = Toti;    // batch preset based on Total 
        /// <summary>
        /// Defaults to the PV2 entry; not read by any member of this class.
        /// </summary>
        public byte RHTSrc = PV2i;      // RHT based on PV2

        //base limits for total, using quants
        public const double PV_HIGH_LIMIT = 99999999.0;
        /// <summary>
        /// Limits copied into SS by init_scale_source.
        /// </summary>
        public const double PV_LOW_LIMIT = 0.0;
        public const double TOTAL_HIGH_LIMIT = 999999999.0;
        /// <summary>
        /// Totals get a positive lower bound of 0.000001 while PVs start at 0.
        /// </summary>
        public const double TOTAL_LOW_LIMIT = 0.000001;

        //*************************************************
        //initialize the scaling source array
        //*************************************************
        public void init_scale_source()
        {
            // Copies units, decimal places, custom factors and limits out of MeterConfig into SS.
            // SS keeps copies, so it must run after the configuration is loaded and again after
            // any of these bytes change; otherwise conversions use the old values.
            SS[PV1i].CurrentUnits = CF_PV1UnitsType;                        // config units type
            SS[PV1i].CurrentDP = CF_PV1DP;                                  // Decimal point position
            SS[PV1i].CurrentDisplayUnits = CF_PV1DispUnits;                 // scale display units, fixed at calibration, not override by totalizer (if any)
            SS[PV1i].CurrentRateTimeUnits = CF_PV1DispRateTimeUnits;        // scale display rate time units
            SS[PV1i].CurrentCustomFact = CF_PV1FactorCustomUnits;           // scale custom factor
            SS[PV1i].HighLimit = PV_HIGH_LIMIT;
            SS[PV1i].LowLimit = PV_LOW_LIMIT;

            // Same copy for PV2 from its own configuration bytes.
            SS[PV2i].CurrentUnits = CF_PV2UnitsType;                        // config units type
            SS[PV2i].CurrentDP = CF_PV2DP;                                  // Decimal point position
            SS[PV2i].CurrentDisplayUnits = CF_PV2DispUnits;                 // scale display units, fixed at calibration, not override by totalizer (if any)
            SS[PV2i].CurrentRateTimeUnits = CF_PV2DispRateTimeUnits;        // scale display rate time units
            SS[PV2i].CurrentCustomFact = CF_PV2FactorCustomUnits;           // scale custom factor
            SS[PV2i].HighLimit = PV_HIGH_LIMIT;
            SS[PV2i].LowLimit = PV_LOW_LIMIT;

            // Totals use units type 0 and rate time 0; the display units are masked with 0x3f to
            // drop the multiplier bits, so 0x83 stores units 3.
            SS[Toti].CurrentUnits = 0;          // not used, config type must be 0, used by config software to track units type when scaling
            SS[Toti].CurrentDP = CF_TotalDP;    // Decimal point position
            SS[Toti].CurrentDisplayUnits = (byte)(CF_TotalDispUnits & 0x3f);  // scale display units, fixed at calibration, not override by totalizer (if any)
            SS[Toti].CurrentRateTimeUnits = 0;          // not used, RATE_NONE, used to track units type when scaling
            SS[Toti].CurrentCustomFact = CF_TotalFactorCustomUnits;           // scale custom factor
            SS[Toti].HighLimit = TOTAL_HIGH_LIMIT;
            SS[Toti].LowLimit = TOTAL_LOW_LIMIT;

            // Same masking for the grand total; its multiplier lives in the top bits of
            // CF_GTotalDispUnits.
            SS[GToti].CurrentUnits = 0;         // not used, config type must be 0, used by config software to track units type when scaling
            SS[GToti].CurrentDP = CF_GTotalDP;    // Decimal point position
            SS[GToti].CurrentDisplayUnits = (byte)(CF_GTotalDispUnits & 0x3f);  // not base units, not used  
            SS[GToti].CurrentRateTimeUnits = 0;         // RATE_NONE, not used, used to track units type when scaling
            SS[GToti].CurrentCustomFact = CF_GTotalFactorCustomUnits;           // scale custom factor
            SS[GToti].HighLimit = TOTAL_HIGH_LIMIT;
            SS[GToti].LowLimit = TOTAL_LOW_LIMIT;

            // Index 4 holds zeros, including a zero custom factor.
            SS[NoSrci].CurrentUnits = 0;         // not used, config type must be 0
            SS[NoSrci].CurrentDP = 0;             // not used
            SS[NoSrci].CurrentDisplayUnits = 0;  // not used
            SS[NoSrci].CurrentRateTimeUnits = 0; // RATE_NONE
            SS[NoSrci].CurrentCustomFact = 0;    // not used
            SS[NoSrci].HighLimit = PV_HIGH_LIMIT;
            SS[NoSrci].LowLimit = PV_LOW_LIMIT;
        }

        /// <summary>
        /// Turns a stored base value into display units using the SS entry for source. A source
        /// outside 0 to 4 throws IndexOutOfRangeException, and the result reflects SS as of the
        /// last init_scale_source call.
        /// </summary>
        public double conv_from_base(double value, byte source)
        {
            return ((double)MeterUnits.ConvertFromBase(value, SS[source].CurrentUnits,
                                                            SS[source].CurrentDisplayUnits,
                                                            SS[source].CurrentRateTimeUnits,
                                                            SS[source].CurrentCustomFact));
        }

        /// <summary>
        /// Inverse of conv_from_base with the same SS entry, used by setters before storing base
        /// values.
        /// </summary>
        public double conv_to_base(double value, byte source)
        {
            return ((double)MeterUnits.ConvertToBase(value, SS[source].CurrentUnits,
                                                            SS[source].CurrentDisplayUnits,
                                                            SS[source].CurrentRateTimeUnits,
                                                            SS[source].CurrentCustomFact));
        }

        public string get_units(byte source)
        {
            // FT-IN meters get the fixed label "FT" for PV1 only; other sources use MeterUnits
            // with an empty custom name.
            if (MainForm.UseFtInMeter && source == PV1i)     // display height as FT-IN
                return "FT";
            else
                return (MeterUnits.UnitsString(SS[source].CurrentUnits,
                                                SS[source].CurrentDisplayUnits,
                                                SS[source].CurrentRateTimeUnits,
                                                ""));
        }

        //***********************************************
        //* Support functions
        //***********************************************
        public UInt16 CF_MeterFlags
        {
            // Bytes 0 and 1 read as one UInt16; in little-endian order byte 0 is the low half, so
            // this overlaps every flag bit property of those two bytes.
            get { return BitConverter.ToUInt16(MeterConfig, 0); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 0, 2); }
        }
        public string PV1Units
        {
            // Built from the live configuration bytes on each read, so edits show at once, unlike
            // values converted through SS.
            get { return MeterUnits.UnitsString(CF_PV1UnitsType, CF_PV1DispUnits, CF_PV1DispRateTimeUnits, CF_PV1CustomUnits); }
        }
        public string PV2Units
        {
            get { return MeterUnits.UnitsString(CF_PV2UnitsType, CF_PV2DispUnits, CF_PV2DispRateTimeUnits, CF_PV2CustomUnits); }
        }
        public string PV1ScaleUnits
        {
            // Scale units can differ from display units; this label describes the scale table
            // values.
            get { return MeterUnits.UnitsString(CF_PV1UnitsType, CF_PV1ScaleUnits, CF_PV1ScaleRateTimeUnits, CF_PV1CustomUnits); }
        }
        public string PV2ScaleUnits
        {
            get { return MeterUnits.UnitsString(CF_PV2UnitsType, CF_PV2ScaleUnits, CF_PV2ScaleRateTimeUnits, CF_PV2CustomUnits); }
        }
        public string TotalUnits
        {
            // Units type 0 and rate 0 as in SS, with the multiplier bits masked off the display
            // units byte.
            get { return MeterUnits.UnitsString(0, (byte)(CF_TotalDispUnits & 0x3f), 0, CF_TotalCustomUnits); }
        }
        public string GTotalUnits
        {
            get { return MeterUnits.UnitsString(0, (byte)(CF_GTotalDispUnits & 0x3f), 0, CF_GTotalCustomUnits); }
        }
        public bool CF_TotalEnable
        {
            // Flag properties each map one bit: the setter ORs the mask in to set it and ANDs with
            // its complement to clear it (0x01 and 0xfe here), keeping the other bits.
            get { return System.Convert.ToBoolean(MeterConfig[0] & 0x01); }
            set
            {
                if (value) MeterConfig[0] |= 0x01;
                else MeterConfig[0] &= 0xfe;
            }
        }
        public bool CF_DualScaleEnable
        {
            get { return System.Convert.ToBoolean(MeterConfig[0] & 0x02); }
            set
            {
                if (value) MeterConfig[0] |= 0x02;
                else MeterConfig[0] &= 0xfd;
            }
        }        //unused
        public bool CF_TotalResetEnable
        {
            get { return System.Convert.ToBoolean(MeterConfig[0] & 0x04); }
            set
            {
                if (value) MeterConfig[0] |= 0x04;
                else MeterConfig[0] &= 0xfb;
            }
        }
        public bool CF_GTotalResetEnable
        {
            get { return System.Convert.ToBoolean(MeterConfig[0] & 0x08); }
            set
            {
                if (value) MeterConfig[0] |= 0x08;
                else MeterConfig[0] &= 0xf7;
            }
        }
        public bool CF_CutoffEnable
        {
            // Bit 0x10 of byte 0.
            get { return System.Convert.ToBoolean(MeterConfig[0] & 0x10); }
            set
            {
                if (value) MeterConfig[0] |= 0x10;
                else MeterConfig[0] &= 0xef;
            }
        }
        public bool CF_UserHintEnable
        {
            get { return System.Convert.ToBoolean(MeterConfig[0] & 0x20); }
            set
            {
                if (value) MeterConfig[0] |= 0x20;
                else MeterConfig[0] &= 0xdf;
            }
        }
        public bool CF_BacklightEnable
        {
            get { return System.Convert.ToBoolean(MeterConfig[0] & 0x40); }
            set
            {
                if (value) MeterConfig[0] |= 0x40;
                else MeterConfig[0] &= 0xbf;
            }
        }
        public bool CF_CommaEnable
        {
            // Decides whether get_disp_value formats totals with "N" group separators or with the
            // DPFormat patterns.
            get { return System.Convert.ToBoolean(MeterConfig[0] & 0x80); }
            set
            {
                if (value) MeterConfig[0] |= 0x80;
                else MeterConfig[0] &= 0x7f;
            }
        }
        public bool CF_ExtendedTotal
        {
            // Byte 1 maps bits 0x01, 0x02, 0x10, 0x20, 0x40 and 0x80; bits 0x04 and 0x08 have no
            // property here.
            get { return System.Convert.ToBoolean(MeterConfig[1] & 0x01); }
            set
            {
                if (value) MeterConfig[1] |= 0x01;
                else MeterConfig[1] &= 0xfe;
            }
        }
        public bool CF_ExtendedGTotal
        {
            get { return System.Convert.ToBoolean(MeterConfig[1] & 0x02); }
            set
            {
                if (value) MeterConfig[1] |= 0x02;
                else MeterConfig[1] &= 0xfd;
            }
        }        //unused
        public bool CF_SafeTouchDelay
        {
            // Bit 0x10 of byte 1.
            get { return System.Convert.ToBoolean(MeterConfig[1] & 0x10); }
            set
            {
                if (value) MeterConfig[1] |= 0x10;
                else MeterConfig[1] &= 0xef;
            }
        }
        public bool CF_BatchModeAuto
        {
            // Batch mode bits 0x20, 0x40 and 0x80 of byte 1 each work independently.
            get { return System.Convert.ToBoolean(MeterConfig[1] & 0x20); }
            set
            {
                if (value) MeterConfig[1] |= 0x20;
                else MeterConfig[1] &= 0xdf;
            }
        }
        public bool CF_BatchModeCountDown
        {
            get { return System.Convert.ToBoolean(MeterConfig[1] & 0x40); }
            set
            {
                if (value) MeterConfig[1] |= 0x40;
                else MeterConfig[1] &= 0xbf;
            }
        }
        public bool CF_BatchModeRly2Preclose
        {
            get { return System.Convert.ToBoolean(MeterConfig[1] & 0x80); }
            set
            {
                if (value) MeterConfig[1] |= 0x80;
                else MeterConfig[1] &= 0x7f;
            }
        }

        //Bargraph section
        public float CF_BargraphOffset
        {
            // Bargraph block: offset float at 928, gain float at 932, mode byte at 936; stored as
            // given, with no unit conversion.
            get { return BitConverter.ToSingle(MeterConfig, 928); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 928, 4); }
        }
        public float CF_BargraphGain
        {
            get { return BitConverter.ToSingle(MeterConfig, 932); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 932, 4); }
        }
        public byte CF_BargraphMode
        {
            get { return MeterConfig[936]; }
            set { MeterConfig[936] = value; }
        }

        public byte CF_PV1UnitsType
        {
            // PV1 units type feeds SS[0].CurrentUnits and the PV1 unit labels.
            get { return MeterConfig[2]; }
            set { MeterConfig[2] = value; }
        }
        public byte CF_PV2UnitsType
        {
            get { return MeterConfig[3]; }
            set { MeterConfig[3] = value; }
        }
        public byte CF_PV1ScaleUnits
        {
            // Scale units bytes 4 and 5 govern the scale table conversions, not the live display.
            get { return MeterConfig[4]; }
            set { MeterConfig[4] = value; }
        }
        public byte CF_PV2ScaleUnits
        {
            get { return MeterConfig[5]; }
            set { MeterConfig[5] = value; }
        }
        public byte CF_PV1ScaleRateTimeUnits
        {
            get { return MeterConfig[6]; }
            set { MeterConfig[6] = value; }
        }
        public byte CF_PV2ScaleRateTimeUnits
        {
            get { return MeterConfig[7]; }
            set { MeterConfig[7] = value; }
        }
        public byte CF_PV1DispUnits
        {
            // Display units bytes 8 and 9 are copied into SS by init_scale_source.
            get { return MeterConfig[8]; }
            set { MeterConfig[8] = value; }
        }
        public byte CF_PV2DispUnits
        {
            get { return MeterConfig[9]; }
            set { MeterConfig[9] = value; }
        }
        public byte CF_TotalDispUnits
        {
            // Packs two fields: the top two bits pick the TotalXDiv multiplier and the low six
            // bits the units, so 0x45 divides by 100 and uses units 5.
            get { return MeterConfig[10]; }
            set { MeterConfig[10] = value; }
        }
        public byte CF_GTotalDispUnits
        {
            get { return MeterConfig[11]; }
            set { MeterConfig[11] = value; }
        }
        public byte CF_PV1DispRateTimeUnits
        {
            // Display rate time bytes 12 and 13 go into SS as CurrentRateTimeUnits.
            get { return MeterConfig[12]; }
            set { MeterConfig[12] = value; }
        }
        public byte CF_PV2DispRateTimeUnits
        {
            get { return MeterConfig[13]; }
            set { MeterConfig[13] = value; }
        }
        public byte CF_TopDispSelect
        {
            // Raw display selector bytes 14 and 15.
            get { return MeterConfig[14]; }
            set { MeterConfig[14] = value; }
        }
        public byte CF_BottomDispSelect
        {
            get { return MeterConfig[15]; }
            set { MeterConfig[15] = value; }
        }
        public byte CF_TagDisplaySec
        {
            // Raw byte values; no timing conversion happens here.
            get { return MeterConfig[16]; }
            set { MeterConfig[16] = value; }
        }
        public byte CF_UnitsDisplaySec
        {
            get { return MeterConfig[17]; }
            set { MeterConfig[17] = value; }
        }
        public byte CF_RhtUnits
        {
            // Display units used by CF_RhtDiam and CF_RhtLen.
            get { return MeterConfig[18]; }
            set { MeterConfig[18] = value; }
        }
        public UInt32 CF_TotalPassword
        {
            // Four-byte UInt32 values at 24 and 28, stored as given.
            get { return BitConverter.ToUInt32(MeterConfig, 24); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 24, 4); }
        }
        public UInt32 CF_GTotalPassword
        {
            get { return BitConverter.ToUInt32(MeterConfig, 28); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 28, 4); }
        }
        public string CF_Tag
        {
            // Eight UTF-8 bytes at 32; the getter trims trailing spaces only, so padding with
            // spaces round-trips. The setter copies exactly 8 bytes, so the value must encode to
            // at least 8 bytes (pad it); BlockCopy throws when the source is shorter and longer
            // text is cut at 8 bytes.
            get { return Encoding.UTF8.GetString(MeterConfig, 32, 8).TrimEnd(' '); }
            set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, 32, 8); }
        }
        public string CF_SysTag
        {
            // Same 8-byte text rule at offset 40.
            get { return Encoding.UTF8.GetString(MeterConfig, 40, 8).TrimEnd(' '); }
            set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, 40, 8); }
        }
        public string CF_PV1CustomUnits
        {
            // Same 8-byte text rule at offset 48.
            get { return Encoding.UTF8.GetString(MeterConfig, CONFIG_PAGE_SIZE, 8).TrimEnd(' '); }
            set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, CONFIG_PAGE_SIZE, 8); }
        }
        public string CF_PV2CustomUnits
        {
            // Same 8-byte text rule at offset 56.
            get { return Encoding.UTF8.GetString(MeterConfig, 56, 8).TrimEnd(' '); }
            set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, 56, 8); }
        }
        public string CF_TotalCustomUnits
        {
            // Same 8-byte text rule at offset 64.
            get { return Encoding.UTF8.GetString(MeterConfig, POLL_PAGE_SIZE, 8).TrimEnd(' '); }
            set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, POLL_PAGE_SIZE, 8); }
        }
        public string CF_GTotalCustomUnits
        {
            // Same 8-byte text rule at offset 72.
            get { return Encoding.UTF8.GetString(MeterConfig, 72, 8).TrimEnd(' '); }
            set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, 72, 8); }
        }
        public float CF_PV1FactorCustomUnits
        {
            // Custom unit factors at 80, 84, 88 and 92 are copied into SS as CurrentCustomFact.
            get { return BitConverter.ToSingle(MeterConfig, 80); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 80, 4); }
        }
        public float CF_PV2FactorCustomUnits
        {
            get { return BitConverter.ToSingle(MeterConfig, 84); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 84, 4); }
        }
        public float CF_TotalFactorCustomUnits
        {
            get { return BitConverter.ToSingle(MeterConfig, 88); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 88, 4); }
        }
        public float CF_GTotalFactorCustomUnits
        {
            get { return BitConverter.ToSingle(MeterConfig, 92); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 92, 4); }
        }
        public byte CF_PV1DP
        {
            // Decimal places at 96 to 99; get_DP_format only gives a pattern for 0 to 6.
            get { return MeterConfig[96]; }
            set { MeterConfig[96] = value; }
        }
        public byte CF_PV2DP
        {
            get { return MeterConfig[97]; }
            set { MeterConfig[97] = value; }
        }
        public byte CF_TotalDP
        {
            get { return MeterConfig[98]; }
            set { MeterConfig[98] = value; }
        }
        public byte CF_GTotalDP
        {
            get { return MeterConfig[99]; }
            set { MeterConfig[99] = value; }
        }
        public byte CF_PV1Function
        {
            // Function code bytes 102 and 103.
            get { return MeterConfig[102]; }
            set { MeterConfig[102] = value; }
        }
        public byte CF_PV2Function
        {
            get { return MeterConfig[103]; }
            set { MeterConfig[103] = value; }
        }
        public byte CF_PV1ScaleCount
        {
            // Scale point counts at 104 and 105, stored as given; the scale accessors below do not
            // check them.
            get { return MeterConfig[104]; }
            set { MeterConfig[104] = value; }
        }
        public byte CF_PV2ScaleCount
        {
            get { return MeterConfig[105]; }
            set { MeterConfig[105] = value; }
        }
        public float CF_PV1Exponent
        {
            // Float at 106 to 109, not aligned to four bytes; BitConverter reads it regardless.
            get { return BitConverter.ToSingle(MeterConfig, 106); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 106, 4); }
        }
        public byte CF_PV2Source
        {
            // Raw byte at 110.
            get { return MeterConfig[110]; }
            set { MeterConfig[110] = value; }
        }
        public byte CF_DacMode
        {
            // Also used directly as the SS index for CF_DACDisp1/2, so it must hold 0 to 4 for
            // those to work.
            get { return MeterConfig[111]; }
            set { MeterConfig[111] = value; }
        }

        //PV1 scale points
        public const int PV1_SCALE = 112;
        public float CF_ScalePV1In(byte locIndex)
        {
            // PV1 table: 32 input floats at 112 to 239, then 32 display floats at 240 to 367
            // (PV1_SCALE + 128). Index 0 to 31 stays in its table; 32 would read the display
            // table.
            return (BitConverter.ToSingle(MeterConfig, PV1_SCALE + (locIndex * 4)));
        }
        public float CF_ScalePV1Disp(byte locIndex)
        {
            // Raw base-unit display point; CF_ScaleGetPV1 returns it converted.
            return (BitConverter.ToSingle(MeterConfig, PV1_SCALE + 128 + (locIndex * 4)));
        }
        public bool CF_ScaleGetPV1(byte locIndex, out float input, out float display)
        {
            // Input points are stored and returned with no conversion.
            input = BitConverter.ToSingle(MeterConfig, PV1_SCALE + (locIndex * 4));
            // Converts the display point with the scale units, not the display units, straight
            // from MeterConfig rather than SS; the method always returns true.
            display = (float)MeterUnits.ConvertFromBase(BitConverter.ToSingle(MeterConfig, PV1_SCALE + 128 + (locIndex * 4)),
                                                            CF_PV1UnitsType,
                                                            CF_PV1ScaleUnits,
                                                            CF_PV1ScaleRateTimeUnits,
                                                            CF_PV1FactorCustomUnits);

            return (true);
        }

        public void CF_ScaleSetInputPV1(float input, byte locIndex)
        {
            // Writes four bytes at 112 + 4 * index.
            Buffer.BlockCopy(BitConverter.GetBytes(input), 0, MeterConfig, PV1_SCALE + (locIndex * 4), 4);
        }

        public void CF_ScaleSetDisplayPV1(float display, byte locIndex)
        {
            // Converts the user value to base with the scale units before storing;
            // CF_ScaleSetDispPV1Base stores an already-base value unchanged.
            Buffer.BlockCopy(BitConverter.GetBytes((float)MeterUnits.ConvertToBase(display,
                                                                                    CF_PV1UnitsType,
                                                                                    CF_PV1ScaleUnits,
                                                                                    CF_PV1ScaleRateTimeUnits,
                                                                                    CF_PV1FactorCustomUnits)),
                             0, MeterConfig, PV1_SCALE + 128 + (locIndex * 4), 4);
        }


        public void CF_ScaleSetDispPV1Base(float display, byte locIndex)
        {
            Buffer.BlockCopy(BitConverter.GetBytes(display), 0, MeterConfig, PV1_SCALE + 128 + (locIndex * 4), 4);
        }

        //PV2 scale points
        public const int PV2_SCALE = 368;

        public float CF_ScalePV2In(byte locIndex)
        {
            // PV2 table starts at 368: inputs 368 to 495, displays 496 to 623, ending just before
            // CF_DacUnderrange at 624.
            return (BitConverter.ToSingle(MeterConfig, PV2_SCALE + (locIndex * 4)));
        }

        //calls with precomputed source nibble for performance reasons
        public float CF_ScalePV2S1In(byte locIndex)
        {
            // Reads a PV2 input point but converts it with PV1's units type, scale units, rate and
            // factor.
            return ((float)MeterUnits.ConvertFromBase(BitConverter.ToSingle(MeterConfig, PV2_SCALE + (locIndex * 4)),
                                                                                        CF_PV1UnitsType,
                                                                                        CF_PV1ScaleUnits,
                                                                                        CF_PV1ScaleRateTimeUnits,
                                                                                        CF_PV1FactorCustomUnits));
        }

        public float CF_ScalePV2Disp(byte locIndex)
        {
            return (BitConverter.ToSingle(MeterConfig, PV2_SCALE + 128 + (locIndex * 4)));
        }

        public bool CF_ScaleGetPV2(byte locIndex, out float input, out float display)
        {
            // Same read pattern as CF_ScaleGetPV1 with PV2's bytes; always returns true.
            input = BitConverter.ToSingle(MeterConfig, PV2_SCALE + (locIndex * 4));
            display = (float)MeterUnits.ConvertFromBase(BitConverter.ToSingle(MeterConfig, PV2_SCALE + 128 + (locIndex * 4)),
                                                            CF_PV2UnitsType,
                                                            CF_PV2ScaleUnits,
                                                            CF_PV2ScaleRateTimeUnits,
                                                            CF_PV2FactorCustomUnits);


            return (true);
        }

        public void CF_ScaleSetInputPV2(float input, byte locIndex)
        {
            // Stores the input point without conversion.
            Buffer.BlockCopy(BitConverter.GetBytes(input), 0, MeterConfig, PV2_SCALE + (locIndex * 4), 4);
        }

        public void CF_ScaleSetInputPV2S1(float input, byte locIndex)
        {
            // Converts with PV1's units before storing at the PV2 input slot, the inverse of
            // CF_ScalePV2S1In.
            Buffer.BlockCopy(BitConverter.GetBytes((float)MeterUnits.ConvertToBase(input,
                                                                                   CF_PV1UnitsType,
                                                                                   CF_PV1ScaleUnits,
                                                                                   CF_PV1ScaleRateTimeUnits,
                                                                                   CF_PV1FactorCustomUnits)),
                                                    0, MeterConfig, PV2_SCALE + (locIndex * 4), 4);
        }

        public void CF_ScaleSetDisplayPV2(float display, byte locIndex)
        {
            // Converts with PV2's scale units before storing the display point.
            Buffer.BlockCopy(BitConverter.GetBytes((float)MeterUnits.ConvertToBase(display,
                                                                                    CF_PV2UnitsType,
                                                                                    CF_PV2ScaleUnits,
                                                                                    CF_PV2ScaleRateTimeUnits,
                                                                                    CF_PV2FactorCustomUnits)),
                             0, MeterConfig, PV2_SCALE + 128 + (locIndex * 4), 4);
        }

        public void CF_ScaleSetDispPV2Base(float display, byte locIndex)
        {
            // Stores an already-base display value unchanged.
            Buffer.BlockCopy(BitConverter.GetBytes(display), 0, MeterConfig, PV2_SCALE + 128 + (locIndex * 4), 4);
        }

        public byte CF_DacUnderrange
        {
            // DAC range bytes at 624 and 625, raw.
            get { return MeterConfig[624]; }
            set { MeterConfig[624] = value; }
        }
        public byte CF_DacOverrange
        {
            get { return MeterConfig[625]; }
            set { MeterConfig[625] = value; }
        }

        public byte CF_Rly1SampleMode
        {
            // Sample mode bytes 626 and 627, raw.
            get { return MeterConfig[626]; }
            set { MeterConfig[626] = value; }
        }
        public byte CF_Rly2SampleMode
        {
            get { return MeterConfig[627]; }
            set { MeterConfig[627] = value; }
        }

        public byte CF_OC1PulseMode
        {
            // Pulse output mode bytes 628 and 629, raw.
            get { return MeterConfig[628]; }
            set { MeterConfig[628] = value; }
        }
        public byte CF_OC2PulseMode
        {
            get { return MeterConfig[629]; }
            set { MeterConfig[629] = value; }
        }
        public byte CF_Rly1Mode
        {
            // Relay mode bytes 630 and 631; codes follow ValuesRelays.
            get { return MeterConfig[630]; }
            set { MeterConfig[630] = value; }
        }
        public byte CF_Rly2Mode
        {
            get { return MeterConfig[631]; }
            set { MeterConfig[631] = value; }
        }

        public float CF_PV1OC1PulseFact
        {
            // Pulse factors 632 to 671, ten floats stored as given, with no unit conversion.
            get { return BitConverter.ToSingle(MeterConfig, 632); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 632, 4); }
        }
        public float CF_PV1OC2PulseFact
        {
            get { return BitConverter.ToSingle(MeterConfig, 636); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 636, 4); }
        }
        public float CF_PV2OC1PulseFact
        {
            get { return BitConverter.ToSingle(MeterConfig, 640); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 640 , 4); }
        }
        public float CF_PV2OC2PulseFact
        {
            get { return BitConverter.ToSingle(MeterConfig, 644); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 644, 4); }
        }
        public float CF_TotalOC1PulseFact
        {
            get { return BitConverter.ToSingle(MeterConfig, 648); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 648, 4); }
        }
        public float CF_TotalOC2PulseFact
        {
            get { return BitConverter.ToSingle(MeterConfig, 652); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 652, 4); }
        }
        public float CF_GTotalOC1PulseFact
        {
            get { return BitConverter.ToSingle(MeterConfig, 656); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 656, 4); }
        }
        public float CF_GTotalOC2PulseFact
        {
            get { return BitConverter.ToSingle(MeterConfig, 660); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 660, 4); }
        }
        public float CF_TestOC1PulseFact
        {
            get { return BitConverter.ToSingle(MeterConfig, 664); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 664, 4); }
        }
        public float CF_TestOC2PulseFact
        {
            get { return BitConverter.ToSingle(MeterConfig, 668); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 668, 4); }
        }
        public float CF_Cutoff
        {
            // Stored in base units at 672 and always converted through the PV1 entry; the setter
            // narrows the converted double to float.
            get { return ((float)conv_from_base(BitConverter.ToSingle(MeterConfig, 672), PV1i)); }
            set { Buffer.BlockCopy(BitConverter.GetBytes((float)conv_to_base(value, PV1i)), 0, MeterConfig, 672, 4); }
        }
        public byte CF_OC1AlarmMode
        {
            // Alarm mode bytes 676 to 679; codes follow ValuesRelayAlarm.
            get { return MeterConfig[676]; }
            set { MeterConfig[676] = value; }
        }
        public byte CF_OC2AlarmMode
        {
            get { return MeterConfig[677]; }
            set { MeterConfig[677] = value; }
        }
        public byte CF_Rly1AlarmMode
        {
            get { return MeterConfig[678]; }
            set { MeterConfig[678] = value; }
        }
        public byte CF_Rly2AlarmMode
        {
            get { return MeterConfig[679]; }
            set { MeterConfig[679] = value; }
        }
        public byte CF_OC1AlarmFlags
        {
            // Whole alarm flag bytes 680 to 683; the bit properties below edit parts of these same
            // bytes.
            get { return MeterConfig[680]; }
            set { MeterConfig[680] = value; }
        }
        public byte CF_OC2AlarmFlags
        {
            get { return MeterConfig[681]; }
            set { MeterConfig[681] = value; }
        }
        public byte CF_Rly1AlarmFlags
        {
            get { return MeterConfig[682]; }
            set { MeterConfig[682] = value; }
        }
        public byte CF_Rly2AlarmFlags
        {
            get { return MeterConfig[683]; }
            set { MeterConfig[683] = value; }
        }
        public bool CF_OC1AlarmAuto
        {
            get { return System.Convert.ToBoolean(MeterConfig[680] & 0x80); }
            set
            {
                // The top two bits form the auto/manual field: the setter clears both with & 0x3f,
                // then sets 0x80 for auto or 0x40 for manual. From 0x5A, setting true gives 0x9A.
                if (value) MeterConfig[680] = (byte)((MeterConfig[680] & 0x3f) | 0x80);
                else MeterConfig[680] = (byte)((MeterConfig[680] & 0x3f) | 0x40); //manual on
            }
        }
        public bool CF_OC1AlarmMan
        {
            get { return System.Convert.ToBoolean(MeterConfig[680] & 0x40); }
            set
            {
                // Mirror of the auto setter: true writes 0x40, false writes 0x80.
                if (value) MeterConfig[680] = (byte)((MeterConfig[680] & 0x3f) | 0x40);
                else MeterConfig[680] = (byte)((MeterConfig[680] & 0x3f) | 0x80); //auto
            }
        }
        public bool CF_OC1AlarmAutoMan
        {
            // True if either top bit is set, so auto-only or manual-only bytes also read true.
            get { return System.Convert.ToBoolean(MeterConfig[680] & (0x80 | 0x40)); }
            set
            {
                // True writes both bits (0xC0); false falls back to auto (0x80).
                if (value) MeterConfig[680] = (byte)((MeterConfig[680] & 0x3f) | (0x80 | 0x40));
                else MeterConfig[680] = (byte)((MeterConfig[680] & 0x3f) | 0x80); //auto
            }
        }
        public bool CF_OC1AlarmFailsafe
        {
            // Bits 0x10, 0x08, 0x04 and 0x02 are independent; bits 0x20 and 0x01 have no property
            // here.
            get { return System.Convert.ToBoolean(MeterConfig[680] & 0x10); }
            set
            {
                if (value) MeterConfig[680] |= 0x10;
                else MeterConfig[680] &= 0xef;
            }
        }
        public bool CF_OC1AlarmRed
        {
            get { return System.Convert.ToBoolean(MeterConfig[680] & 0x08); }
            set
            {
                if (value) MeterConfig[680] |= 0x08;
                else MeterConfig[680] &= 0xf7;
            }
        }
        public bool CF_OC1AlarmFlash
        {
            get { return System.Convert.ToBoolean(MeterConfig[680] & 0x04); }
            set
            {
                if (value) MeterConfig[680] |= 0x04;
                else MeterConfig[680] &= 0xfb;
            }
        }
        public bool CF_OC1AlarmMessFlag
        {
            get { return System.Convert.ToBoolean(MeterConfig[680] & 0x02); }
            set
            {
                if (value) MeterConfig[680] |= 0x02;
                else MeterConfig[680] &= 0xfd;
            }
        }
        public bool CF_OC2AlarmAuto
        {
            get { return System.Convert.ToBoolean(MeterConfig[681] & 0x80); }
            set
            {
                // Same auto/manual field rules as OC1, on byte 681.
                if (value) MeterConfig[681] = (byte)((MeterConfig[681] & 0x3f) | 0x80);
                else MeterConfig[681] = (byte)((MeterConfig[681] & 0x3f) | 0x40); //manual on
            }
        }
        public bool CF_OC2AlarmMan
        {
            get { return System.Convert.ToBoolean(MeterConfig[681] & 0x40); }
            set
            {
                if (value) MeterConfig[681] = (byte)((MeterConfig[681] & 0x3f) | 0x40);
                else MeterConfig[681] = (byte)((MeterConfig[681] & 0x3f) | 0x80); //auto
            }
        }
        public bool CF_OC2AlarmAutoMan
        {
            // Reads true when either top bit of byte 681 is set.
            get { return System.Convert.ToBoolean(MeterConfig[681] & (0x80 | 0x40)); }
            set
            {
                if (value) MeterConfig[681] = (byte)((MeterConfig[681] & 0x3f) | (0x80 | 0x40));
                else MeterConfig[681] = (byte)((MeterConfig[681] & 0x3f) | 0x80); //auto
            }
        }
        public bool CF_OC2AlarmFailsafe
        {
            // Same independent bit rules as OC1, on byte 681.
            get { return System.Convert.ToBoolean(MeterConfig[681] & 0x10); }
            set
            {
                if (value) MeterConfig[681] |= 0x10;
                else MeterConfig[681] &= 0xef;
            }
        }
        public bool CF_OC2AlarmRed
        {
            get { return System.Convert.ToBoolean(MeterConfig[681] & 0x08); }
            set
            {
                if (value) MeterConfig[681] |= 0x08;
                else MeterConfig[681] &= 0xf7;
            }
        }
        public bool CF_OC2AlarmFlash
        {
            get { return System.Convert.ToBoolean(MeterConfig[681] & 0x04); }
            set
            {
                if (value) MeterConfig[681] |= 0x04;
                else MeterConfig[681] &= 0xfb;
            }
        }
        public bool CF_OC2AlarmMessFlag
        {
            get { return System.Convert.ToBoolean(MeterConfig[681] & 0x02); }
            set
            {
                if (value) MeterConfig[681] |= 0x02;
                else MeterConfig[681] &= 0xfd;
            }
        }
        public bool CF_Rly1AlarmAuto
        {
            get { return System.Convert.ToBoolean(MeterConfig[682] & 0x80); }
            set
            {
                // Same auto/manual field rules, on byte 682.
                if (value) MeterConfig[682] = (byte)((MeterConfig[682] & 0x3f) | 0x80);
                else MeterConfig[682] = (byte)((MeterConfig[682] & 0x3f) | 0x40); //manual on
            }
        }
        public bool CF_Rly1AlarmMan
        {
            get { return System.Convert.ToBoolean(MeterConfig[682] & 0x40); }
            set
            {
                if (value) MeterConfig[682] = (byte)((MeterConfig[682] & 0x3f) | 0x40);
                else MeterConfig[682] = (byte)((MeterConfig[682] & 0x3f) | 0x80); //auto
            }
        }
        public bool CF_Rly1AlarmAutoMan
        {
            // Reads true when either top bit of byte 682 is set.
            get { return System.Convert.ToBoolean(MeterConfig[682] & (0x80 | 0x40)); }
            set
            {
                if (value) MeterConfig[682] = (byte)((MeterConfig[682] & 0x3f) | (0x80 | 0x40));
                else MeterConfig[682] = (byte)((MeterConfig[682] & 0x3f) | 0x80); //auto
            }
        }
        public bool CF_Rly1AlarmFailsafe
        {
            // Same independent bit rules, on byte 682.
            get { return System.Convert.ToBoolean(MeterConfig[682] & 0x10); }
            set
            {
                if (value) MeterConfig[682] |= 0x10;
                else MeterConfig[682] &= 0xef;
            }

        }
        public bool CF_Rly1AlarmRed
        {
            get { return System.Convert.ToBoolean(MeterConfig[682] & 0x08); }
            set
            {
                if (value) MeterConfig[682] |= 0x08;
                else MeterConfig[682] &= 0xf7;
            }
        }
        public bool CF_Rly1AlarmFlash
        {
            get { return System.Convert.ToBoolean(MeterConfig[682] & 0x04); }
            set
            {
                if (value) MeterConfig[682] |= 0x04;
                else MeterConfig[682] &= 0xfb;
            }
        }
        public bool CF_Rly1AlarmMessFlag
        {
            get { return System.Convert.ToBoolean(MeterConfig[682] & 0x02); }
            set
            {
                if (value) MeterConfig[682] |= 0x02;
                else MeterConfig[682] &= 0xfd;
            }
        }
        public bool CF_Rly2AlarmAuto
        {
            get { return System.Convert.ToBoolean(MeterConfig[683] & 0x80); }
            set
            {
                // Same auto/manual field rules, on byte 683.
                if (value) MeterConfig[683] = (byte)((MeterConfig[683] & 0x3f) | 0x80);
                else MeterConfig[683] = (byte)((MeterConfig[683] & 0x3f) | 0x40); //manual on
            }
        }
        public bool CF_Rly2AlarmMan
        {
            get { return System.Convert.ToBoolean(MeterConfig[683] & 0x40); }
            set
            {
                if (value) MeterConfig[683] = (byte)((MeterConfig[683] & 0x3f) | 0x40);
                else MeterConfig[683] = (byte)((MeterConfig[683] & 0x3f) | 0x80); //auto
            }
        }
        public bool CF_Rly2AlarmAutoMan
        {
            // Reads true when either top bit of byte 683 is set.
            get { return System.Convert.ToBoolean(MeterConfig[683] & (0x80 | 0x40)); }
            set
            {
                if (value) MeterConfig[683] = (byte)((MeterConfig[683] & 0x3f) | (0x80 | 0x40));
                else MeterConfig[683] = (byte)((MeterConfig[683] & 0x3f) | 0x80); //auto
            }
        }
        public bool CF_Rly2AlarmFailsafe
        {
            // Same independent bit rules, on byte 683.
            get { return System.Convert.ToBoolean(MeterConfig[683] & 0x10); }
            set
            {
                if (value) MeterConfig[683] |= 0x10;
                else MeterConfig[683] &= 0xef;
            }
        }
        public bool CF_Rly2AlarmRed
        {
            get { return System.Convert.ToBoolean(MeterConfig[683] & 0x08); }
            set
            {
                if (value) MeterConfig[683] |= 0x08;
                else MeterConfig[683] &= 0xf7;
            }
        }
        public bool CF_Rly2AlarmFlash
        {
            get { return System.Convert.ToBoolean(MeterConfig[683] & 0x04); }
            set
            {
                if (value) MeterConfig[683] |= 0x04;
                else MeterConfig[683] &= 0xfb;
            }
        }
        public bool CF_Rly2AlarmMessFlag
        {
            get { return System.Convert.ToBoolean(MeterConfig[683] & 0x02); }
            set
            {
                if (value) MeterConfig[683] |= 0x02;
                else MeterConfig[683] &= 0xfd;
            }
        }
        public byte CF_UserF1
        {
            // Function key bytes 684 to 687 hold codes from the UserFuncKeys lists.
            get { return MeterConfig[684]; }
            set { MeterConfig[684] = value; }
        }
        public byte CF_UserF2
        {
            get { return MeterConfig[685]; }
            set { MeterConfig[685] = value; }
        }
        public byte CF_UserF3
        {
            get { return MeterConfig[686]; }
            set { MeterConfig[686] = value; }
        }
        public byte CF_UserDI
        {
            get { return MeterConfig[687]; }
            set { MeterConfig[687] = value; }
        }
        public double CF_OC1Setpoint
        {
            // Setpoints are base-unit doubles at 688 to 719, converted with the output's source
            // field on every get and set.
            get { return (conv_from_base(BitConverter.ToDouble(MeterConfig, 688), OC1Src)); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, OC1Src)), 0, MeterConfig, 688, 8); }
        }
        public double CF_OC2Setpoint
        {
            get { return (conv_from_base(BitConverter.ToDouble(MeterConfig, 696), OC2Src)); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, OC2Src)), 0, MeterConfig, 696, 8); }
        }
        public double CF_Rly1Setpoint
        {
            get { return (conv_from_base(BitConverter.ToDouble(MeterConfig, 704), Rly1Src)); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, Rly1Src)), 0, MeterConfig, 704, 8); }
        }
        public double CF_Rly2Setpoint
        {
            get { return (conv_from_base(BitConverter.ToDouble(MeterConfig, 712), Rly2Src)); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, Rly2Src)), 0, MeterConfig, 712, 8); }
        }
        public double CF_OC1Resetpoint
        {
            // Reset points at 720 to 751 use the same source per output as the setpoints.
            get { return (conv_from_base(BitConverter.ToDouble(MeterConfig, 720), OC1Src)); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, OC1Src)), 0, MeterConfig, 720, 8); }
        }
        public double CF_OC2Resetpoint
        {
            get { return (conv_from_base(BitConverter.ToDouble(MeterConfig, 728), OC2Src)); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, OC2Src)), 0, MeterConfig, 728, 8); }
        }
        public double CF_Rly1Resetpoint
        {
            get { return (conv_from_base(BitConverter.ToDouble(MeterConfig, 736), Rly1Src)); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, Rly1Src)), 0, MeterConfig, 736, 8); }
        }
        public double CF_Rly2Resetpoint
        {
            get { return (conv_from_base(BitConverter.ToDouble(MeterConfig, 744), Rly2Src)); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, Rly2Src)), 0, MeterConfig, 744, 8); }
        }
        public double CF_Rly1SampCount
        {
            // Sample counts at 752 and 760 convert through Samp1Src and Samp2Src.
            get { return (conv_from_base(BitConverter.ToDouble(MeterConfig, 752), Samp1Src)); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, Samp1Src)), 0, MeterConfig, 752, 8); }
        }
        public double CF_Rly2SampCount
        {
            get { return (conv_from_base(BitConverter.ToDouble(MeterConfig, 760), Samp2Src)); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, Samp2Src)), 0, MeterConfig, 760, 8); }
        }
        public double CF_Rly1BatchPreset
        {
            // Both presets (768, 776) convert through BatchSrc, the same source the PRESET display
            // uses.
            get { return (conv_from_base(BitConverter.ToDouble(MeterConfig, 768), BatchSrc)); }
            set { Buffer.BlockCopy(BitConverter.GetBytes( conv_to_base(value, BatchSrc)), 0, MeterConfig, 768, 8); }
        }
        public double CF_Rly2BatchPreset
        {
            get { return (conv_from_base(BitConverter.ToDouble(MeterConfig, 776), BatchSrc)); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value, BatchSrc)), 0, MeterConfig, 776, 8); }
        }
        public UInt32 CF_OC1TimerOffSec
        {
            // Timer off and on seconds at 784 to 815, UInt32 and unconverted.
            get { return BitConverter.ToUInt32(MeterConfig, 784); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 784, 4); }
        }
        public UInt32 CF_OC2TimerOffSec
        {
            get { return BitConverter.ToUInt32(MeterConfig, 788); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 788, 4); }
        }
        public UInt32 CF_Rly1TimerOffSec
        {
            get { return BitConverter.ToUInt32(MeterConfig, 792); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 792, 4); }
        }
        public UInt32 CF_Rly2TimerOffSec
        {
            get { return BitConverter.ToUInt32(MeterConfig, 796); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 796, 4); }
        }
        public UInt32 CF_OC1TimerOnSec
        {
            get { return BitConverter.ToUInt32(MeterConfig, 800); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 800, 4); }
        }
        public UInt32 CF_OC2TimerOnSec
        {
            get { return BitConverter.ToUInt32(MeterConfig, 804); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 804, 4); }
        }
        public UInt32 CF_Rly1TimerOnSec
        {
            get { return BitConverter.ToUInt32(MeterConfig, 808); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 808, 4); }
        }
        public UInt32 CF_Rly2TimerOnSec
        {
            get { return BitConverter.ToUInt32(MeterConfig, 812); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 812, 4); }
        }
        public UInt32 CF_OC1DelayOffSec
        {
            // Delay seconds at 816 to 847.
            get { return BitConverter.ToUInt32(MeterConfig, 816); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 816, 4); }
        }
        public UInt32 CF_OC2DelayOffSec
        {
            get { return BitConverter.ToUInt32(MeterConfig, 820); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 820, 4); }
        }
        public UInt32 CF_Rly1DelayOffSec
        {
            get { return BitConverter.ToUInt32(MeterConfig, 824); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 824, 4); }
        }
        public UInt32 CF_Rly2DelayOffSec
        {
            get { return BitConverter.ToUInt32(MeterConfig, 828); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 828, 4); }
        }
        public UInt32 CF_OC1DelayOnSec
        {
            get { return BitConverter.ToUInt32(MeterConfig, 832); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 832, 4); }
        }
        public UInt32 CF_OC2DelayOnSec
        {
            get { return BitConverter.ToUInt32(MeterConfig, 836); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 836, 4); }
        }
        public UInt32 CF_Rly1DelayOnSec
        {
            get { return BitConverter.ToUInt32(MeterConfig, 840); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 840, 4); }
        }
        public UInt32 CF_Rly2DelayOnSec
        {
            get { return BitConverter.ToUInt32(MeterConfig, 844); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 844, 4); }
        }
        public UInt32 CF_Rly1SampleTimeSec
        {
            // Sample times at 848 and 852.
            get { return BitConverter.ToUInt32(MeterConfig, 848); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 848, 4); }
        }
        public UInt32 CF_Rly2SampleTimeSec
        {
            get { return BitConverter.ToUInt32(MeterConfig, 852); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 852, 4); }
        }
        public UInt32 CF_BatchAutoDelaySec
        {
            // Single UInt32 values at 856 and 860.
            get { return BitConverter.ToUInt32(MeterConfig, 856); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 856, 4); }
        }
        public UInt32 CF_PumpAltSec
        {
            get { return BitConverter.ToUInt32(MeterConfig, 860); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 860, 4); }
        }
        public float CF_DACDisp1
        {
            // Uses the DAC mode byte as the SS index, so the stored base float converts with
            // whichever source that byte names.
            get { return ((float)conv_from_base(BitConverter.ToSingle(MeterConfig, 864), CF_DacMode)); }
            set { Buffer.BlockCopy(BitConverter.GetBytes( (float) conv_to_base(value,CF_DacMode)), 0, MeterConfig, 864, 4); }
        }
        public float CF_DACDisp2
        {
            get { return ((float)conv_from_base(BitConverter.ToSingle(MeterConfig, 868), CF_DacMode)); }
            set { Buffer.BlockCopy(BitConverter.GetBytes( (float)conv_to_base(value,CF_DacMode)), 0, MeterConfig, 868, 4); }
        }
        public float CF_DACOut1
        {
            // Output ends at 872 and 876 are stored as given.
            get { return (BitConverter.ToSingle(MeterConfig, 872)); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 872, 4); }
        }
        public float CF_DACOut2
        {
            get { return (BitConverter.ToSingle(MeterConfig, 876)); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 876, 4); }
        }
        public double CF_BatchPresetMax
        {
            // Double at 880 to 887, converted through BatchSrc.
            get { return (conv_from_base(BitConverter.ToDouble(MeterConfig, 880), BatchSrc)); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(conv_to_base(value,BatchSrc)), 0, MeterConfig, 880, 8); }
        }
        public float CF_RhtDiam
        {
            // Stored in base units at 888; converts with units type 1, CF_RhtUnits as display
            // units and a zero custom factor.
            get
            {
                // convert from base to user input
                return ((float)MeterUnits.ConvertFromBase(BitConverter.ToSingle(MeterConfig, 888),
                    1, CF_RhtUnits, CF_PV1ScaleRateTimeUnits, 0));
            }
            set
            {
                // convert to base and store
                Buffer.BlockCopy(BitConverter.GetBytes((float)MeterUnits.ConvertToBase(value,
                    1, CF_RhtUnits, CF_PV2ScaleRateTimeUnits, 0)), 0, MeterConfig, 888, 4);
            }
        }
        //CM in hex file
        public float CF_RhtDiamBase
        {
            // Raw stored float at 888 with no conversion.
            get { return (BitConverter.ToSingle(MeterConfig, 888)); }
        }
        public float CF_RhtLen
        {
            // Same conversion scheme as CF_RhtDiam for the float at 892.
            get
            {
                // convert from base to user input
                return ((float)MeterUnits.ConvertFromBase(BitConverter.ToSingle(MeterConfig, 892),
                    1, CF_RhtUnits, CF_PV1ScaleRateTimeUnits, 0));
            }
            set
            {
                // convert to base and store
                Buffer.BlockCopy(BitConverter.GetBytes((float)MeterUnits.ConvertToBase(value,
                    1, CF_RhtUnits, CF_PV2ScaleRateTimeUnits, 0)), 0, MeterConfig, 892, 4);
            }
        }
        //CM in hex file
        public float CF_RhtLenBase
        {
            // Raw stored float at 892.
            get { return (BitConverter.ToSingle(MeterConfig, 892)); }
        }

        public string CF_OC1AlarmMessage
        {
            // Four 8-byte messages at 896 to 927; the setter needs at least 8 encoded bytes as
            // with CF_Tag.
            get { return Encoding.UTF8.GetString(MeterConfig, 896, 8).TrimEnd(' '); }
            set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, 896, 8); }
        }
        public string CF_OC2AlarmMessage
        {
            get { return Encoding.UTF8.GetString(MeterConfig, 904, 8).TrimEnd(' '); }
            set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, 904, 8); }
        }
        public string CF_Rly1AlarmMessage
        {
            get { return Encoding.UTF8.GetString(MeterConfig, 912, 8).TrimEnd(' '); }
            set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, 912, 8); }
        }
        public string CF_Rly2AlarmMessage
        {
            get { return Encoding.UTF8.GetString(MeterConfig, 920, 8).TrimEnd(' '); }
            set { Buffer.BlockCopy(Encoding.UTF8.GetBytes(value), 0, MeterConfig, 920, 8); }
        }

        //combined function
        //uses same units adjust functions and labels as Rhtdiam/length and menu item code
        public byte CF_FtInFractionSel
        {
            // Code from FtInFracSel, stored raw at 937.
            get { return MeterConfig[937]; }
            set { MeterConfig[937] = value; }
        }

        public byte CF_FilterSelection
        {
            // Byte 940, stored raw.
            get { return MeterConfig[940]; }
            set { MeterConfig[940] = value; }
        }

        public UInt16 CF_FilterTenthPercent
        {
            // UInt16 at 938 and 939, just below the filter selection byte.
            get { return BitConverter.ToUInt16(MeterConfig, 938); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MeterConfig, 938, 2); }
        }

        public byte SFWR_InitTotalEnable
        {
            // Reads and writes byte 940, the same byte as CF_FilterSelection, so a write through
            // either property is seen by the other.
            get { return MeterConfig[940]; }
            set { MeterConfig[940] = value; }
        }
    }
}

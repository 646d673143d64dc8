/*
 * Holds the state of the main window form: references to helper objects, a long run of boolean
 * request and status flags, password values, counters, layout numbers and the Windows Forms
 * controls that the window shows. No method is declared here, so these fields only carry values
 * between whatever code assigns and reads them. Every helper reference and control field starts
 * null, so each must be assigned before anything is read through it. Most flags start false;
 * MeterAutoDetect and StartupFlag start true, and FirstReadFlag, ModelSel and ModelCount start at
 * -1. Constants set the fixed size and the marker values that the counters and byte flags are
 * compared with.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using UsbLibrary;

namespace MeterView_LL
{
    public partial class MVLL_Main : Form
    {
        #region Members

        /// <summary>
        /// A const is implicitly static, so it is read as MVLL_Main.USE_NRGT_TEST and not through
        /// an instance. Its value is fixed when the code is built, so any test of it can only take
        /// the false path until this line is edited and the program rebuilt.
        /// </summary>
        public const bool  USE_NRGT_TEST = false;
        /// <summary>
        /// None of the helper references from here through Imagestobmp is created by an
        /// initializer; each starts null. Calling a member through one before it is assigned throws
        /// NullReferenceException, so setup code must assign a reference before any other code
        /// reads through it.
        /// </summary>
        public MVLLLastUse LastUseData = null;
        public MVLLFileIO GPFileIO = null;
        public ConfigData ConfigFileIO = null;
        public frmStatus ShowStatus = null;
        public ScreenSupport ScrnSup = null;
        public PrintDefs PrintSup = null;
        public DispSets DispCtrlSets = null;
        public ParamLimits ValueLimits = null;
        public HIDService HIDServ = null;
        public About frmAbout = null;
        public Bitmap Imagestobmp = null;
        /// <summary>
        /// These three strings start null. Joining one with + treats null as an empty string, but
        /// calling a method or reading Length on it throws, so code must check for null or assign a
        /// value first.
        /// </summary>
        public string LogFileName = null;
        public string TryPassword = null;
        public string CommLogText = null;

        /// <summary>
        /// Both strings are const and therefore implicitly static. They cannot be changed at run
        /// time, and every reference to them gets the same text.
        /// </summary>
        public const string AppVersion = "V1.01";
        public const string AppCopyRight = "Copyright 2018";

        //      MenuClick Status Flags
        public bool LoadClickFlag = false;
        /// <summary>
        /// Every flag from LoadClickFlag through GetPCTimeFlag starts false. They are plain fields
        /// with no volatile marker and no lock. Setting and reading them is only reliably ordered
        /// when the same thread does both, such as the UI thread, which runs control events and the
        /// ticks of a System.Windows.Forms.Timer.
        /// </summary>
        public bool SaveClickFlag = false;
        public bool PrintClickFlag = false;
        public bool ApplyClickFlag = false;
        public bool ConnectClickFlag = false;
        public bool LogDLClickFlag = false;
        public bool FacDefsClickFlag = false;
        public bool BSaveClickFlag = false;
        public bool BLoadClickFlag = false;
        public bool EraseLogClickFlag = false;
        public bool ConnectButClickFlag = false;
        public bool ImportClickFlag = false;
        public bool ExportClickFlag = false;
        public bool ReadClickFlag = false;
        public bool AboutClickFlag = false;
        public bool Import2ClickFlag = false;
        public bool Export2ClickFlag = false;
        /// <summary>
        /// MainResetClick and MainResetCmd are two separate fields. Setting or clearing one leaves
        /// the other as it was, so code that needs both cleared must clear each one.
        /// </summary>
        public bool MainResetClick = false;
        public bool MainResetCmd = false;
        public bool SetMeterTimeFlag = false;
        public bool GetPCTimeFlag = false;

        /// <summary>
        /// This second group of flags, from FactUseOnlyFlag through ClearR1Flag, also starts false.
        /// Like the first group, each flag is independent, and nothing here ties one to another.
        /// </summary>
        public bool FactUseOnlyFlag = false;
        public bool PWChangeFlag = false;
        public bool MainSetupFlag = false;
        public bool ReadMeterFlag = false;
        public bool SetTotalInitFlag = false;
        public bool SetGTotalInitFlag = false;
        public bool ClearR1Flag = false;
        /// <summary>
        /// Starts null. Comparing it with == to a string gives false rather than throwing, but
        /// calling a string method on it throws until it is assigned.
        /// </summary>
        public string CurrentMeterType = null;

        /// <summary>
        /// Despite its name, this is a string and not a bool. It can hold any text, or null, which
        /// is its starting value.
        /// </summary>
        public string TGTPWFlag = null;

        /// <summary>
        /// These feature switches all start false, and FtInFract starts at 0.0. Any code that
        /// multiplies by FtInFract before it is set gets 0, and any code that divides by it gets
        /// infinity or NaN.
        /// </summary>
        public  bool    UseTotalizer = false;
        public  bool    UseBarGraph = false;
        public  bool    UsePulse = false;
        public  bool    UseFtInMeter = false;
        public  bool    UseFtInDispCalc = false;
        public  bool    UseFtInScaleCalc = false;
        public  bool    ModelChangedFlag = false;
        public  double  FtInFract = 0.0;

        /// <summary>
        /// MeterPollTime starts at 180 and is the only non-zero value of this pair; PreChkFlag
        /// starts at 0. Both are int, so a fractional value must be rounded or cut before it is
        /// stored.
        /// </summary>
        public  int     MeterPollTime = 180;
        public  int     PreChkFlag = 0;

        /// <summary>
        /// Starts false, like the other password-related bools further down (HoldforPWEntry,
        /// MenuPassWordIsSet, PWState, PWNeedRestore). Each is a separate field, so setting one
        /// does not change any of the others.
        /// </summary>
        public bool MainPWSet = false;
    
        /// <summary>
        /// These four uint fields have no initializer, so each starts at 0. A uint holds 0 to
        /// 4,294,967,295, so any nine-digit number fits, but a ten-digit number such as
        /// 9,999,999,999 exceeds that range and cannot be stored. The fields are private, so only
        /// this class reads or writes them.
        /// </summary>
        private uint    CurrentPW;
        private uint    NewPW;
        private uint    TGTPW;
        private uint    TempPW;

        /// <summary>
        /// Both start at 0.0. A double keeps about 15 to 16 significant digits, so a value like
        /// 12,345,678,901,234.567 already loses its last decimals when stored.
        /// </summary>
        private double  InitTotal;
        private double  InitGTotal;

        /// <summary>
        /// The capacity is fixed at 20 and, as a const, cannot change at run time. Storage sized
        /// from it has slots 0 to 19, so any index kept against it must stay below 20.
        /// </summary>
        private const int CMD_QUEUE_SIZE = 20;
        /// <summary>
        /// With no initializer, both counters start at 0 and are therefore equal when the form is
        /// built. The same holds for PWQueueIn and PWQueueOut below.
        /// </summary>
        private int     CommQueueIn;
        private int     CommQueueOut;
        private int     PWQueueIn;
        private int     PWQueueOut;
        /// <summary>
        /// QueueDelay starts at 0.
        /// </summary>
        private int     QueueDelay;
        /// <summary>
        /// With no initializer, an enum field starts as the value whose underlying number is 0.
        /// That is the PROC_QUEUE_STATES member with value 0, or an unnamed 0 if the enum defines
        /// none.
        /// </summary>
        private PROC_QUEUE_STATES  QueueState;
        /// <summary>
        /// DisconnectClickCount is public and starts at 0. It is an int, so it wraps to a negative
        /// value only after more than 2,147,483,647 increments in the default unchecked context.
        /// </summary>
        public  int     DisconnectClickCount = 0;

        /// <summary>
        /// CloseApp through DisconnectFlag all start false. Each is public, so any code holding the
        /// form can change it.
        /// </summary>
        public bool CloseApp = false;
        public  bool    TimerIsRunning = false;
        public bool FormIsClosing = false;
        public bool HoldforPWEntry = false;
        public bool CommFlag = false;
        public bool DisconnectFlag = false;

        public bool MenuPassWordIsSet = false;

        public bool PWState = false;
        public bool PWNeedRestore = false;
        /// <summary>
        /// MeterAutoDetect is one of only two bools in this class that start true. Code that treats
        /// false as the normal state must not assume the same for this field.
        /// </summary>
        public bool MeterAutoDetect = true;
        /// <summary>
        /// WFCmdState starts at 0. Because it is an int rather than a bool, it can hold more than
        /// two states.
        /// </summary>
        public int WFCmdState = 0;
        /// <summary>
        /// FirstReadFlag starts at -1 rather than 0. Since it is an int, -1, 0 and positive values
        /// are all separate states that a test for 0 alone would not tell apart.
        /// </summary>
        public int FirstReadFlag = -1;
        /// <summary>
        /// StartupFlag is the other bool in this class that starts true.
        /// </summary>
        public bool StartupFlag = true;

        /// <summary>
        /// Permlock and SendNewNRGT both start false.
        /// </summary>
        public bool Permlock = false;
        public bool SendNewNRGT = false;

        public bool ChangeMeterType = false;

        public bool ConfigFailed = false;

        /// <summary>
        /// The field initializer copies UsbHid.USAGE_INQUIRE into CommandValue when each form
        /// instance is created, before the constructor body runs. Later assignments replace it, and
        /// the original value is not kept anywhere else here.
        /// </summary>
        public int  CommandValue = UsbHid.USAGE_INQUIRE;
        public int  PasswordIndex = 0;
        /// <summary>
        /// ModelSel starts at -1, which is also the value ComboBox.SelectedIndex reports when
        /// nothing is selected. An index of -1 used directly on an array or list throws.
        /// </summary>
        public int  ModelSel = -1;
        /// <summary>
        /// MonitorWaitCount and FirmwareVersion both start at 0.
        /// </summary>
        public int  MonitorWaitCount = 0;
        public int  FirmwareVersion = 0;

        /// <summary>
        /// CommandName and RegID start null.
        /// </summary>
        public string   CommandName = null;
        public string RegID = null;

        /// <summary>
        /// The SaveR316 strings start null. ConfigSource is the only string in this group that
        /// starts non-null. ContinueR316 and SkipCmdMessage start false.
        /// </summary>
        public string   SaveR316Name = null;
        public string   ConfigSource = "";
        public string   SaveR316Value = null;
        public bool     ContinueR316 = false;
        public bool     SkipCmdMessage = false;

        /// <summary>
        /// A ushort holds 0 to 65,535. In the default unchecked context, adding 1 to 65,535 wraps
        /// it to 0 rather than throwing.
        /// </summary>
        public ushort ctest = 0;

        /// <summary>
        /// AssmVersionStr has no initializer and starts null; VersionULong starts at 0.
        /// </summary>
        public string AssmVersionStr;
        public ulong VersionULong;

        /// <summary>
        /// Both factors start at 1.0F. Any size multiplied by them before they change therefore
        /// stays the same: for example, 213 times 1.0F is still 213.
        /// </summary>
        public float HeightFactor = 1.0F;
        public float WidthFactor = 1.0F;
        /// <summary>
        /// DataLoadFlag starts false and KFactInValue starts null.
        /// </summary>
        public bool DataLoadFlag = false;
        public string KFactInValue = null;

        /// <summary>
        /// These two fields have no access modifier, so they are private to the class by C#
        /// default. Both start null until a text box is assigned.
        /// </summary>
        TextBox currentTextBox = null;
        TextBox currentPV2TextBox = null;
        /// <summary>
        /// The container starts null. Calling Dispose or Add through it before it is created throws
        /// NullReferenceException.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// MainReadingListSize starts at 0. It is public, so code outside the class can change it.
        /// </summary>
        public int MainReadingListSize = 0;

        /// <summary>
        /// TankCapacity is private and starts at 0.0F. Dividing by it before it is set gives
        /// infinity or NaN in float arithmetic rather than an exception.
        /// </summary>
        private float TankCapacity = 0.0F;

        /// <summary>
        /// These CustPanel2 fields are public and start null. Each must be created before it is
        /// shown or read, and code outside the form can reach and replace them.
        /// </summary>
        public CustPanel2 panInputBdr;
        public CustPanel2 panKFactBdr;
        public CustPanel2 panScale3Bdr;
        public CustPanel2 panScale4Bdr;
        public CustPanel2 panDispRateBdr;
        public CustPanel2 panDispPV2Bdr;
        public CustPanel2 panDispTotalBdr;
        public CustPanel2 panDispGrandTotalBdr;
        public CustPanel2 panDispBGBdr;
        public CustPanel2 panDispUpperBdr;
        public CustPanel2 panTagUnitTimeBdr;
        public CustPanel2 panDispLowerBdr;
        public CustPanel2 panPOut1Bdr;
        public CustPanel2 panPOut2Bdr;
        public CustPanel2 panRelayOut1Bdr;
        public CustPanel2 panRelayOut2Bdr;
        public CustPanel2 panmAOutBdr;
        public CustPanel2 panmALimitsBdr;
        public CustPanel2 panSetTimeBdr;
        public CustPanel2 panFuncKeyBdr;
        public CustPanel2 panLogTimeSetupBdr;
        public CustPanel2 panCutoffBdr;
        public CustPanel2 panTotalResetBdr;
        public CustPanel2 panBacklightBdr;
        public CustPanel2 panBacklight2Bdr;
        public CustPanel2 panBatterySymbolBdr;
        public CustPanel2 panLoadtoBackupBdr;
        public CustPanel2 panSavetoBackupBdr;
        public CustPanel2 panFactDefsBdr;
        public CustPanel2 panFactUseOnlyBdr;
        public CustPanel2 panPasswordBdr;
        public CustPanel2 panSerialSettingsBdr;
        public CustPanel2 panFWVerBdr;

        /// <summary>
        /// The control fields from here down are private and start null. Each must be created and
        /// added to the form before its properties are read or set.
        /// </summary>
        private Panel panBottomStrip;
        private Panel panTabs;
        private Panel panHeader;
        private PictureBox picImage5;
        private Label lblCOName;
        private Panel panIntroInfo;
        private ComboBox cboMeterType;
        private Label label5;
        private Label label4;
        private Label label3;
        private TextBox txtPortStatus;
        private Panel panMainScreen;
        private TextBox txtTopDisplay;
        private TextBox txtBottomDisplay;
        private Label lblModelNumber;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label lblTimeIn;
        private Label label22;
        private Label lblPasswordState;
        private Label label24;
        private Label lblMAIn;
        private Label label28;
        private Label label29;
        private Panel panKFactScreen;
        private PictureBox picMSOn;
        private PictureBox picSystemOn;
        private PictureBox picAdvanceOn;
        private PictureBox picRelayOn;
        private PictureBox pic420mAOn;
        private PictureBox picPulseOutOn;
        private PictureBox picDisplayOn;
        private PictureBox picKFactOn;
        private Panel panDisplayScreen;
        private Panel panPulseOutScreen;
        private Panel pan420mAScreen;
        private Panel panAdvanceScreen;
        private Panel panSystemScreen;
        private PictureBox picLoad;
        private PictureBox picDisconnect;
        private PictureBox picSave;
        private PictureBox picPrint;
        private PictureBox picApply;
        private PictureBox picMeter;
        private Panel panMeterValues;
        private PictureBox picEdit;
        private Label lblPwrStat;
        private Label lblPulseStat;
        private Label lblLogStat;
        private PictureBox picPwrStat;
        private PictureBox picPulseStat;
        private PictureBox picClockStat;
        private PictureBox picLogStat;
        private Label label21;
        private Panel panInput;
        private ComboBox cboInputType;
        private Label label23;
        private Panel panScale3;
        private Label label33;
        private ComboBox cboNumPoints;
        private Label lblNumPoints;
        private RadioButton radSelKFact;
        private Label lblScale;
        private Label lblKFact;
        private ComboBox cboScaleUnits;
        private Label lblScaleUnits;
        private Panel panKFact;
        private Label label35;
        private ComboBox cboKFactUnit;
        private Label label25;
        private Label lblKFactUnits;
        private TextBox txtKFactor;
        private Label label36;
        private Label label34;
        private PictureBox picImport;
        private PictureBox picExport;
        private RadioButton radSelScale;
        /// <summary>
        /// The grid starts null. Its Pt, Input and Display columns are declared as separate fields
        /// further down and must be created before rows can use them.
        /// </summary>
        private DataGridView dgvScaleData;
        private Label label38;
        private Panel panDispUpper;
        private ComboBox cboUpperDisp;
        private Label label40;
        private Panel panDispLower;
        private Label label45;
        private Panel panDispRate;
        private ComboBox cboDispRateTime;
        private Label lblRateDisp;
        private Panel panDispGrandTotal;
        private Label panDispGTotal;
        private Panel panDispTotal;
        private Label label39;
        private ComboBox cboDispRateUnits;
        private Label label48;
        private Label lblDispGTotalCustUnits;
        private TextBox txtDispGTotalConvFactor;
        private Label lblDispGTotalConvFactor;
        private TextBox txtDispGTotalName;
        private Label lblDispGTotalName;
        private ComboBox cboDispGTotalUnits;
        private Label label62;
        private Label lblDispTotalCustUnits;
        private TextBox txtDispTotalConvFactor;
        private Label lblDispTotalConvFactor;
        private TextBox txtDispTotalName;
        private Label lblDispTotalName;
        private ComboBox cboDispTotalUnits;
        private Label label57;
        private Label lblDispRateCustUnits;
        private TextBox txtDispRateConvFactor;
        private Label lblDispRateConvFactor;
        private TextBox txtDispRateName;
        private Label lblDispRateName;
        private Panel panDispBG;
        private Label label47;
        private ComboBox cboLowerDisp;
        private Panel panPOut1;
        private Label lblPOutFunction1;
        private ComboBox cboPOutType1;
        private Label label68;
        private ComboBox cboPOutAlarm1;
        private Label label70;
        private Label label71;
        private TextBox txtPOutOffDelay1;
        private Label lblPOutOffDelay1;
        private TextBox txtPOutOnDelay1;
        private Label lblPOutOnDelay1;
        private TextBox txtPOutReset1;
        private Label lblPOutReset1;
        private TextBox txtPOutSet1;
        private Label lblPOutSet1;
        private ComboBox cboPOutFunction1;
        private TextBox txtPOutCount1;
        private Label lblPOutCount1;
        private Label lblPOutOffDelayU1;
        private Label lblPOutOnDelayU1;
        private Panel panPOut2;
        private TextBox txtPOutCount2;
        private Label lblPOutCount2;
        private TextBox txtPOutReset2;
        private Label lblPOutReset2;
        private TextBox txtPOutSet2;
        private Label lblPOutSet2;
        private ComboBox cboPOutFunction2;
        private Label lblPOutFunction2;
        private ComboBox cboPOutType2;
        private Label label98;
        private ComboBox cboPOutAlarm2;
        private Label label99;
        private Panel panmAOut;
        private TextBox txtmAOutOutput2;
        private Label lblmAOutOutput2;
        private TextBox txtmAOutDisp2;
        private Label lblmAOutDisp2;
        private TextBox txtmAOutOutput1;
        private Label lblmAOutOutput1;
        private TextBox txtmAOutDisp1;
        private Label lblmAOutDisp1;
        private ComboBox cbomAOutSource;
        private Label label116;
        private Label label117;
        private Label lblmAOutOutput2mA;
        private Label lblmAOutOutput1mA;
        private Panel panLogTimeSetup;
        private Label lblLogTime1HHMM;
        private TextBox txtLogTime1;
        private Label label111;
        private Panel panSetTime;
        private DateTimePicker dtpLogDate;
        private Label label115;
        private Label label114;
        private ComboBox cboLogTimeMinute;
        private Label label106;
        private ComboBox cboLogTimeHour;
        private Label label112;
        private Label lblSetTime;
        private RadioButton radTimeIntervalMethod;
        private RadioButton radLogTimeMethod;
        private CheckBox chkLogTime1;
        private PictureBox picLogDownload;
        private Label lblLogTimeInterval;
        private Label lblLogTimeIntervalHHMM;
        private TextBox txtLogTimeInterval;
        private Panel panCutoff;
        private Label lblCutoffU;
        private TextBox txtCutoff;
        private Label label135;
        private Panel panTotalReset;
        private Label label134;
        private Label label152;
        private Panel panFactDefs;
        private PictureBox picFactDefs;
        private Label label171;
        private Panel panLoadtoBackup;
        private PictureBox picSavetoBackup;
        private Label label161;
        private Panel panBatterySymbol;
        private PictureBox picBatterySymbol;
        private CheckBox chkBatterySymbol;
        private Label label162;
        private Panel panSavetoBackup;
        private PictureBox picLoadtoBackup;
        private Label label158;
        private Panel panSerialSettings;
        private Label label150;
        private TextBox txtXmitDelay;
        private Label label153;
        private ComboBox cboSlaveID;
        private Label label155;
        private ComboBox cboBaudRate;
        private Label label156;
        private Label label164;
        private Label label166;
        private ComboBox cboParity;
        private Label label149;
        /// <summary>
        /// Both file dialogs start null. Each must be created before ShowDialog is called on it.
        /// </summary>
        private OpenFileDialog LoadFileDialog;
        private SaveFileDialog SaveFileDialog;
        /// <summary>
        /// The type is written with its full name because System.Threading, imported above, also
        /// defines a Timer class, so a bare Timer would be ambiguous. The Windows Forms timer
        /// raises Tick on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer tmrMonitorPoll;
        private Button button1;
        private PictureBox picConnection;
        private Label lblOpenCollect_2;
        private Label label51;
        private Label lblOpenCollect_1;
        private Label label53;
        private ComboBox cboScaleTimeBase;
        private Label lblScaleTB;
        private TextBox txtScaleDummy;
        private Label lblMUpdate;
        /// <summary>
        /// The print dialog starts null, as does the pDoc print document declared further down.
        /// </summary>
        private PrintDialog printDialog;
        private Panel panFWVer;
        private Label label1;
        private TextBox txtFWVersion;
        private Label label2;
        private TextBox txtSFTNumber;
        private Label label9;
        private Label lblTimeSlash;
        private PictureBox picImage2;
        private PictureBox picImage1;
        private PictureBox picImage3;
        private PictureBox picImage7;
        private PictureBox picImage6;
        private PictureBox picImage4;
        private TextBox textBox1;
        private ToolTip ttpConfig;
        private PictureBox picLogErase;
        /// <summary>
        /// Unlike the other controls, txtPacCount is public, so code outside the class can read and
        /// change this text box directly.
        /// </summary>
        public TextBox txtPacCount;
        private Label lblKFactSource;
        private Label label37;
        private Label lblDispSource;
        private Label label49;
        private Label lblPOSource;
        private Label label44;
        private Label lblmASource;
        private Label label52;
        private Label lblAdvSource;
        private Label label55;
        private Label lblSysSource;
        private Label label56;
        private Button butForceDefalts;
        /// <summary>
        /// picAbout is also public, unlike its neighbouring picture boxes.
        /// </summary>
        public PictureBox picAbout;
        private PictureBox picRead;
        private Label lblRelay_2;
        private Label label58;
        private Label lblRelay_1;
        private Label label60;
        private Label lblLogMode;
        private Label label59;
        private Label label61;
        private Label lblMAOut;
        private Label label19;
        private PictureBox picMainEdit;
        private PictureBox picSetup;
        private PictureBox picReadMeter;
        private Panel panInputTotal;
        private RadioButton radTotalDisable;
        private RadioButton radTotalEnable;
        private Label label20;
        private Panel panDualScale;
        private RadioButton radDualScaleDisable;
        private RadioButton radDualScaleEnable;
        private Label label63;
        private ComboBox cboScaleFunc;
        private Label label64;
        private Label label65;
        private TextBox txtTopCustTag;
        private Label label72;
        private ComboBox cboTopTT1;
        private Label label73;
        private ComboBox cboTopTT2;
        private Label label74;
        private Panel panel1;
        private RadioButton radCommasOff;
        private RadioButton radCommasOn;
        private Label label75;
        private ComboBox cboRateDP;
        private Label label69;
        private ComboBox cboGTotalDP;
        private Label label66;
        private ComboBox cboTotalDP;
        private Label label67;
        private TextBox txtBGScale100;
        private Label label79;
        private TextBox txtBGScale0;
        private Label label78;
        private ComboBox cboBGSource;
        private Label label76;
        private Panel panBacklight;
        private PictureBox picBacklight;
        private CheckBox chkBacklight;
        private Label label163;
        private Label lblPOutResetU1;
        private Label lblPOutSetU1;
        private Label lblOC1CountU;
        private CheckBox chkPOutADFlash1;
        private CheckBox chkPOutADRed1;
        private CheckBox chkPOutFailSafe1;
        private TextBox txtPOutMessage1;
        private Label lblPOutMessage1;
        private CheckBox chkPOutMessage1;
        private Label lblPOutSetU2;
        private Label lblPOutResetU2;
        private TextBox txtPOutMessage2;
        private Label lblPOutMessage2;
        private CheckBox chkPOutMessage2;
        private CheckBox chkPOutADFlash2;
        private CheckBox chkPOutADRed2;
        private CheckBox chkPOutFailSafe2;
        private Label lblPOutOffDelayU2;
        private Label lblPOutOnDelayU2;
        private TextBox txtPOutOffDelay2;
        private Label lblPOutOffDelay2;
        private TextBox txtPOutOnDelay2;
        private Label lblPOutOnDelay2;
        private Panel panRelayOutScreen;
        private Label label81;
        private Label label82;
        private Panel panRelayOut2;
        private Label lblROutSetU2;
        private Label lblROutResetU2;
        private ComboBox cboROutResetAction2;
        private TextBox txtROutReset2;
        private Label lblROutReset2;
        private TextBox txtROutSet2;
        private Label lblROutSet2;
        private ComboBox cboROutFunction2;
        private Label lblROutFunction2;
        private ComboBox cboROutType2;
        private Label lblROutType2;
        private ComboBox cboROutAlarm2;
        private Label label107;
        private Panel panRelayOut1;
        private CheckBox chkROutFailsafe1;
        private RadioButton radROutPCOn1;
        private RadioButton radROutPCAlt1;
        private Label lblROutPumpC1;
        private TextBox txtROutMessage1;
        private Label lblROutMessage1;
        private CheckBox chkROutMessage1;
        private ComboBox cboROutResetAction1;
        private Label lblROutResetU1;
        private Label lblROutSetU1;
        private TextBox txtROutReset1;
        private Label lblROutReset1;
        private TextBox txtROutSet1;
        private Label lblROutSet1;
        private ComboBox cboROutFunction1;
        private Label lblROutFunction1;
        private ComboBox cboROutType1;
        private Label lblROutType1;
        private ComboBox cboROutAlarm1;
        private Label label175;
        private Label label176;
        private Label lblROutAltTimeSec1;
        private TextBox txtROutAltTime1;
        private Label lblROutAltTime1;
        private CheckBox chkROutFailsafe2;
        private TextBox txtROutMessage2;
        private RadioButton radROutPCAlt2;
        private RadioButton radROutPCOn2;
        private Label lblROutMessage2;
        private Label lblROutPumpC2;
        private CheckBox chkROutMessage2;
        private Panel panmALimits;
        private ComboBox cbomAUnderrange;
        private Label label89;
        private Label lblmAUnderrange;
        private Label lblmAOverrange;
        private ComboBox cbomAOverrange;
        private Label label92;
        private Label label91;
        private Label label90;
        private Label label87;
        private Label label86;
        private Label label88;
        private TextBox txtBypass;
        private Label label85;
        private ComboBox cboFilter;
        private Label label84;
        private Label label83;
        private Panel panel4;
        private RadioButton radTotalResetDis;
        private RadioButton radTotalResetEnb;
        private Label label93;
        private Label label94;
        private TextBox txtInitialTotal;
        private Label label95;
        private TextBox txtInitialGTotal;
        private Label label96;
        private Label label97;
        private Label label100;
        private ComboBox cboGTotalLimit;
        private CheckBox chkInitTotalEnable;
        private ComboBox cboTotalLimit;
        private Panel panGTResetEnable;
        private RadioButton radGTotalResetDis;
        private RadioButton radGTotalResetEnb;
        private Panel panel5;
        private RadioButton radCutoffDis;
        private RadioButton radCutoffEnb;
        private Panel panPassword;
        private PictureBox picPWMain;
        private Label label101;
        private Label label102;
        private Label label103;
        private Label label104;
        private Panel panFuncKey;
        private ComboBox cboFkey2;
        private Label label110;
        private ComboBox cboFkey1;
        private Label label123;
        private Label label125;
        private PictureBox picPWGTotal;
        private PictureBox picPWTotal;
        private Label lblGTotalPWAD;
        private Label lblMainPWAD;
        private Label lblTotalPWAD;
        private ComboBox cboDigInput;
        private Label label118;
        private ComboBox cboFkey3;
        private Label label119;
        private CheckBox chkLogTime2;
        private Label lblLogTime2HHMM;
        private TextBox txtLogTime2;
        private CheckBox chkLogTime4;
        private Label lblLogTime4HHMM;
        private TextBox txtLogTime4;
        private CheckBox chkLogTime3;
        private Label lblLogTime3HHMM;
        private TextBox txtLogTime3;
        private Panel panFactUseOnly;
        private PictureBox picFactUseOnly;
        private Label label121;
        private ComboBox cboLogTimeSeconds;
        private Label label122;
        private PictureBox picSetMeterTime;
        private PictureBox picGetPCTime;
        private Panel panBacklight2;
        private PictureBox pictureBox5;
        private CheckBox chkBacklight2;
        private Label label124;
        private PictureBox picPOutTStart2;
        private PictureBox picPOutTStart1;
        private RadioButton radSelScale4;
        private Panel panScale4;
        private Label label30;
        private ComboBox cboPV2ScaleFunc;
        private Label label31;
        private ComboBox cboPV2ScaleUnits;
        private ComboBox cboPV2ScaleTimeBase;
        private Label lblPV2ScaleUnits;
        private Label lblPV2ScaleTB;
        private PictureBox picExport2;
        private ComboBox cboPV2NumPoints;
        private PictureBox picImport2;
        private Label label127;
        private Label lblScale4;
        private Panel panMainLogState;
        private DataGridView dgvPV2Scale;
        /// <summary>
        /// These three columns start null and are separate objects from the Pt, Input and Display
        /// columns declared further down.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private PictureBox picTest;
        private Label label11;
        private ComboBox cboUnitsFamily;
        private Label label17;
        private Label lblOC2CountU;
        private Panel panOC1Alarm;
        private Label label18;
        private Label label26;
        private TextBox txtPOutTimerOff1;
        private Label label32;
        private TextBox txtPOutTimerOn1;
        private Label label46;
        private Panel panOC2Alarm;
        private Panel panOC1Timer;
        private Panel panOC2Timer;
        private Label label50;
        private Label label80;
        private TextBox txtPOutTimerOn2;
        private Label label105;
        private Label label108;
        private TextBox txtPOutTimerOff2;
        private Panel panOC2Delay;
        private Panel panOC1Delay;
        private Label label109;
        private Panel panOC1AlarmFlags;
        private Panel panOC2AlarmFlags;
        private Label label113;
        private Panel panRly2Alarm;
        private Panel panRly1Alarm;
        private Panel panRly1Delay;
        private TextBox txtROutOffDelay1;
        private Label label120;
        private Label label126;
        private Label label128;
        private Label label129;
        private TextBox txtROutOnDelay1;
        private Panel panRly2Delay;
        private TextBox txtROutOffDelay2;
        private Label label130;
        private Label label131;
        private Label label132;
        private Label label133;
        private TextBox txtROutOnDelay2;
        private Panel panRly1PumpCtrl;
        private Panel panRly1Timer;
        private Label label136;
        private Label label138;
        private TextBox txtROutTimerOn1;
        private Label label139;
        private Label label140;
        private TextBox txtROutTimerOff1;
        private Panel panRly2Timer;
        private Label label141;
        private Label label142;
        private TextBox txtROutTimerOn2;
        private Label label143;
        private Label label144;
        private TextBox txtROutTimerOff2;
        private Panel panRly2PumpCtrl;
        private Panel panRly1AlarmFlags;
        private Label label145;
        private Panel panRly2AlarmFlags;
        private Label label146;
        private Panel panOC2CountFactor;
        private Panel panOC1CountFactor;
        private Panel panRly2Sample;
        private Label label157;
        private Label label159;
        private TextBox txtRly2SampleTime;
        private Label label160;
        private TextBox txtRly2SampleCount;
        private Label label165;
        private ComboBox cboRly2SampleMode;
        private Panel panRly1Sample;
        private Label label154;
        private Label label151;
        private TextBox txtRly1SampleTime;
        private Label label148;
        private TextBox txtRly1SampleCount;
        private Label label147;
        private ComboBox cboRly1SampleMode;
        private Panel panRly1Batch;
        private Panel panel7;
        private RadioButton radRlyBatchDown1;
        private RadioButton radRlyBatchUp1;
        private Panel panel3;
        private RadioButton radRlyBatchManual1;
        private RadioButton radRlyBatchAuto1;
        private Panel panRly2Batch;
        private Label lblMaxPresetU1;
        private Label label173;
        private TextBox txtRlyMaxPreset1;
        private Label lblPresetU1;
        private Label label170;
        private TextBox txtRlyPreset1;
        private Label label167;
        private Label label168;
        private TextBox txtBatchDelay1;
        private Label lblPresetU2;
        private Label lblRlyPreclose2;
        private TextBox txtRlyPreclose2;
        private Panel panBatchCount2;
        private RadioButton radRlyBatchPreset2;
        private RadioButton radRlyBatchPreclose2;
        private Label lblPumpFunc2;
        private Label lblPumpFunc1;
        private Panel panPumpAltTime1;
        private ComboBox cboPV2Source;
        private Label label169;
        private Panel panScalePoints;
        private Panel panScaleExpo;
        private TextBox txtScaleExpo;
        private Label label172;
        private Panel panPV2ScalePoints;
        private Label label174;
        private Panel panPV2RHT;
        private TextBox txtRHTLength;
        private Label label178;
        private TextBox txtRHTDiameter;
        private Label label177;
        private Panel panDispPV2;
        private ComboBox cboPV2DP;
        private Label label179;
        private ComboBox cboDispPV2Units;
        private Label label184;
        private Label label185;
        private Panel panTagUnitTime;
        private Label label180;
        private Label lblmAOutDispU2;
        private Label lblmAOutDispU1;
        private Panel panRly1ResetAction;
        private Label label41;
        private Panel panRly2ResetAction;
        private Label label42;
        private Panel panPOut2ResetAction;
        private Label label77;
        private ComboBox cboPOutResetAction2;
        private Panel panPOut1ResetAction;
        private Label label43;
        private ComboBox cboPOutResetAction1;
        private CheckBox chkROutADRed2;
        private CheckBox chkROutADFlash2;
        private CheckBox chkROutADRed1;
        private CheckBox chkROutADFlash1;
        private CheckBox chkInitGTotalEnable;
        private Panel panReadingLabelEdit;
        private Button butSaveEdit;
        private Button butCancelEdit;
        private Label label13;
        private Label label181;
        private Label lblLabel2;
        private Label label186;
        private Label lblLabel4;
        private Label lblLabel3;
        private Label lblKFactLabel;
        private Label label189;
        private Label label190;
        private Panel panReadings;

        private Panel panMainReset;
        private Button butResetClose;
        private CheckBox chkResetMin;
        private CheckBox chkResetMax;
        private CheckBox chkResetGT;
        private Label label10;
        private CheckBox chkResetTotal;
        private Panel panel8;
        private Label label191;
        private Label label192;
        private Label label193;
        private Button button4;
        private Label label194;
        private Label label195;
        private Label label196;
        private PictureBox pictureBox1;
        private Label label197;
        private Label label198;
        private Label label199;
        private Label label200;
        private Label label201;
        private Label label202;
        private Label label203;
        private Panel panBarGraph;
        private Label lblBGValue;
        private Panel panBGMax;
        private Panel panBGValue;
        private Panel panel11;
        private Panel panel10;
        private Panel panel9;
        private ComboBox cboGTotalX;
        private ComboBox cboTotalX;
        private Label label14;
        private Label label12;
        private PictureBox picMainReset;
        private PictureBox picResetMin;
        private PictureBox picResetMax;
        private PictureBox picResetGTotal;
        private PictureBox picResetTotal;
        private PictureBox picRelayInfo;
        private PictureBox picInitGTotalSet;
        private PictureBox picInitTotalSet;
        private PictureBox picSendLR;
        private PictureBox picReadLR;
        private Panel panRelayInfo;
        private Label label15;
        private Label lblRunTimeR2;
        private Label lblCyclesR1;
        private Label lblRunTimeR1;
        private Label label206;
        private Label label205;
        private Label label204;
        private Label label16;
        private PictureBox picClearR1;
        private Label lblCyclesR2;
        private Panel panel12;
        private Button butCloseRelayInfo;
        /// <summary>
        /// These column types are written with their full names even though System.Windows.Forms is
        /// imported. The full name refers to the same type as the short one.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Pt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Input;
        private System.Windows.Forms.DataGridViewTextBoxColumn Display;
        private ComboBox cboPV2UnitsFamily;
        private Label lblPV2UnitsFamily;
        private Panel panFactoryUseOnly;
        private Label label54;
        private Label lblSFT;
        private Button butSaveModel;
        private Button butCancelModel;
        private CheckBox chkMHART;
        private CheckBox chkMPL;
        private Panel panTopFeet;
        private TextBox txtFeet;
        private Label label209;
        private Label label208;
        private TextBox txtInch;
        private Label lblNumerator;
        private Label lblDenominator;
        private Panel panDash;
        private Panel panel21;
        private Panel panPV2UnitName;
        private Label label207;
        private TextBox txtPV2UnitName;
        private Panel panUnitName;
        private TextBox txtUnitName;
        private Label label210;
        private Label lblPV2DispRateCustUnits;
        private TextBox txtPV2DispRateConvFactor;
        private Label lblPV2DispRateConvFactor;
        private TextBox txtDispPV2Name;
        private Label lblDispPV2Name;
        private Label lblTimeSlash2;
        private ComboBox cboDispPV2Time;
        private TextBox txtSystemTag;
        private Label label211;
        private Panel panBatchCount1;
        private Label lblBatchFunc1;
        private Label lblBatchFunc2;
        private System.Drawing.Printing.PrintDocument pDoc;
        private Panel panTotalPW;
        private Panel panTotalResetBut;
        private Panel panPV2Grid;

        /// <summary>
        /// StartLine and LineCount start at 0. parseStr starts null, so indexing it or reading its
        /// Length throws until an array is assigned.
        /// </summary>
        private int                 StartLine;
        private int                 LineCount;
        private string[]            parseStr;
        /// <summary>
        /// The two direction markers are opposite bools, so one test of a bool against either
        /// constant picks a side. Both are private consts and can be used only inside this class.
        /// </summary>
        private const bool          IN_FLAG = false;
        private const bool          OUT_FLAG = true;

        /// <summary>
        /// All four form position and size values start at 0. Code that reads them before they are
        /// set gets a zero-sized rectangle at the origin.
        /// </summary>
        public int MainFormTop = 0;
        public int MainFormLeft = 0;
        public int MainFormWidth = 0;
        public int MainFormHeight = 0;
        /// <summary>
        /// Starts at 21, the result of 213 - 192. As a plain public field, it can be changed after
        /// the form is built.
        /// </summary>
        public int TopMainScreen = (213 - 192);

        /// <summary>
        /// These controls start null. cboPV2FamDum is a ComboBox like the others and must be
        /// created before it is used.
        /// </summary>
        private Label lblCapUnits;
        private TextBox txtRHTCapacity;
        private Label label27;
        private Label label182;
        private Label lblRly2SCU;
        private Label lblRly1SCU;
        private ComboBox cboPV2FamDum;

        
        #endregion

        /// <summary>
        /// Two byte constants with the values 0 and 1. Because they differ, a single byte field can
        /// record which of the two kinds applies.
        /// </summary>
        private const byte TOD_FLAG = 0;
        private const byte TEXT_FLAG = 1;

        /// <summary>
        /// ModelCount starts at -1, which is below any valid count. A check for a value of 0 or
        /// more can therefore tell whether it has been set.
        /// </summary>
        public int ModelCount = -1;
    }
}

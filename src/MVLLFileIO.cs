using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MeterView_LL
{
    /// <summary>
    /// General file support: the private-label ID file, the communication log and the scale-point
    /// files (CSV).
    /// </summary>
    public class MVLLFileIO
    {
        #region members

        public const string APP_ID_FILE = "MVLLAppID.txt";
        public const string LOG_FILE = "MVLLCommLog.txt";
        public const int MAX_SCALE_POINTS = 32;

        MVLL_Main MainForm;

        /// <summary>
        /// Filled by read_scale_data: the number of points and their input and display values.
        /// </summary>
        public int Points = 0;
        public float[] Input = new float[MAX_SCALE_POINTS];
        public float[] Display = new float[MAX_SCALE_POINTS];

        private static object LogLock = new object();
        private NumberFormatInfo FileFormat = CultureInfo.InvariantCulture.NumberFormat;

        #endregion

        public MVLLFileIO(MVLL_Main locClass)
        {
            MainForm = locClass;
            MainForm.LogFileName = Path.Combine(Application.StartupPath, LOG_FILE);
        }

        #region app_ID

        /// <summary>
        /// Reads "name=value" lines from MVXLPrivateLabel\MVLLAppID.txt beside the exe into
        /// MVLL_APP_ID. A missing file or an unknown name keeps the defaults.
        /// </summary>
        public static void read_app_ID()
        {
            string idFile = Path.Combine(Application.StartupPath, "MVXLPrivateLabel", APP_ID_FILE);

            if (!File.Exists(idFile))
                return;

            foreach (string line in File.ReadAllLines(idFile))
            {
                int split = line.IndexOf('=');
                if (split < 0)
                    continue;

                string value = line.Substring(split + 1).Trim();
                switch (line.Substring(0, split).Trim())
                {
                    case "AppName": MVLL_APP_ID.AppName = value; break;
                    case "CoName": MVLL_APP_ID.CoName = value; break;
                    case "CoAddress": MVLL_APP_ID.CoAddress = value; break;
                    case "WebSite": MVLL_APP_ID.WebSite = value; break;
                    case "BanColor": MVLL_APP_ID.BanColor = value; break;
                    case "IconFile": MVLL_APP_ID.IconFile = value; break;
                }
            }
        }

        #endregion

        #region commlog

        /// <summary>
        /// Appends to the communication log while the CommLogFlag setting is on. Called from the
        /// UI thread, the HID timer and the HID events, so it only takes the lock and the file.
        /// </summary>
        public void write_commlog(string text)
        {
            if (!Properties.Settings.Default.CommLogFlag)
                return;

            lock (LogLock)
            {
                try
                {
                    File.AppendAllText(MainForm.LogFileName, text + "\r\n");
                }
                catch
                {
                    // the log never stops the communication
                }
            }
        }

        /// <summary>
        /// One line: the prefix, then the first count bytes in hex.
        /// </summary>
        public void write_commlog(string prefix, byte[] data, ushort count)
        {
            if (!Properties.Settings.Default.CommLogFlag)
                return;

            StringBuilder line = new StringBuilder(prefix);
            for (int i = 0; i < count && i < data.Length; i++)
            {
                line.Append(data[i].ToString("X2"));
                line.Append(' ');
            }
            write_commlog(line.ToString());
        }

        #endregion

        #region scale_files

        /// <summary>
        /// Writes the scale settings, then one "point,input,display" row per point, the display
        /// values in the current scale units. Returns false when the file can't be written.
        /// </summary>
        public bool write_scale_data(string file, string pv2Source, string scaleFunc, int points, string unitsFamily, string scaleUnits, string timeBase, bool whichPV)
        {
            float input, display;

            try
            {
                using (StreamWriter sw = new StreamWriter(file))
                {
                    sw.WriteLine("PV," + (whichPV ? "PV1" : "PV2"));
                    sw.WriteLine("Source," + pv2Source);
                    sw.WriteLine("Function," + scaleFunc);
                    sw.WriteLine("Family," + unitsFamily);
                    sw.WriteLine("Units," + scaleUnits);
                    sw.WriteLine("TimeBase," + timeBase);
                    sw.WriteLine("Points," + points.ToString(FileFormat));
                    for (int i = 0; i < points; i++)
                    {
                        if (whichPV)
                            MainForm.ScrnSup.CF_ScaleGetPV1((byte)i, out input, out display);
                        else
                            MainForm.ScrnSup.CF_ScaleGetPV2((byte)i, out input, out display);
                        sw.WriteLine((i + 1).ToString(FileFormat) + "," + input.ToString("R", FileFormat) + "," + display.ToString("R", FileFormat));
                    }
                }
            }
            catch
            {
                return (false);
            }
            return (true);
        }

        /// <summary>
        /// Reads a file written by write_scale_data into Points, Input and Display. Returns "Ok",
        /// or the reason the file is refused; a refused file leaves the three unchanged.
        /// </summary>
        public string read_scale_data(string file, bool whichPV)
        {
            string[] lines;
            int points;

            if (!File.Exists(file))
                return ("Scale data file not found");

            try
            {
                lines = File.ReadAllLines(file);
            }
            catch (Exception exp)
            {
                return ("Scale data file read error: " + exp.Message);
            }

            if (lines.Length < 7 || !int.TryParse(field(lines[6], 1), NumberStyles.Integer, FileFormat, out points))
                return ("Scale data file format error");

            if (points < 2 || points > MAX_SCALE_POINTS)
                return ("Scale data file must hold 2 to 32 points");

            if (lines.Length < 7 + points)
                return ("Scale data file holds fewer points than it lists");

            // the settings must be those the screen is set to
            ScreenSupport ss = MainForm.ScrnSup;
            int family = MeterUnits.get_family(field(lines[3], 1));
            if (family != (whichPV ? ss.CF_PV1UnitsType : ss.CF_PV2UnitsType)
                || MeterUnits.get_units(family, field(lines[4], 1)) != (whichPV ? ss.CF_PV1ScaleUnits : ss.CF_PV2ScaleUnits)
                || MeterUnits.get_timebase(field(lines[5], 1)) != (whichPV ? ss.CF_PV1ScaleRateTimeUnits : ss.CF_PV2ScaleRateTimeUnits))
                return ("Scale data file units do not match the scale settings");

            float[] input = new float[MAX_SCALE_POINTS];
            float[] display = new float[MAX_SCALE_POINTS];
            for (int i = 0; i < points; i++)
            {
                if (!float.TryParse(field(lines[7 + i], 1), NumberStyles.Float, FileFormat, out input[i])
                    || !float.TryParse(field(lines[7 + i], 2), NumberStyles.Float, FileFormat, out display[i]))
                    return ("Scale data file number error in point " + (i + 1).ToString());
            }

            Points = points;
            Input = input;
            Display = display;
            return ("Ok");
        }

        private string field(string line, int index)
        {
            string[] fields = line.Split(',');
            return (index < fields.Length ? fields[index].Trim() : "");
        }

        #endregion
    }
}

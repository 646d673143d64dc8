/*
 * Keeps the user's last choices in a binary file in the application's startup folder: seven
 * reading labels, reset flags, meter type, poll time, port type and a config name.
 * read_LastUsed_data fills LastData from that file or falls back to built-in defaults.
 * write_LastUsed_data stores LastData back in the same field order. Write failures are reported
 * through the main form's status display, while read failures pass silently.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MeterView_LL
{
    /// <summary>
    /// What the user chose last time, kept in MVLLLastUsedData.dat beside the exe.
    /// </summary>
    public class MVLLLastUse
    {
        #region members

        public const string LAST_USED_FILE = "MVLLLastUsedData.dat";
        /// <summary>
        /// Both the read and write loops use this count, so the file always begins with exactly
        /// this many strings.
        /// </summary>
        public const int READING_COUNT = 7;

        /// <summary>
        /// One record of last-used data. The reset-enable bytes are 1 for on, 0 for off.
        /// </summary>
        public class LastUsed
        {
            public string[] ReadingLabels = new string[READING_COUNT];
            public bool TotalResetEnable;
            public bool GTotalResetEnable;
            public byte MaxResetEnable;
            public byte MinResetEnable;
            public string MeterType;
            public int PMeterPollTime;
            public int PPortType;
            public string LastUsedConfig;
        }

        public LastUsed LastData = new LastUsed();

        MVLL_Main MainForm;

        #endregion

        public MVLLLastUse(MVLL_Main locClass)
        {
            MainForm = locClass;
        }

        #region file_io

        private string last_used_path()
        {
            return (Path.Combine(Application.StartupPath, LAST_USED_FILE));
        }

        /// <summary>
        /// Reads the last-used file; a missing or damaged one gives the defaults.
        /// </summary>
        public void read_LastUsed_data()
        {
            // Defaults are set before the file is opened, so a missing file or any read exception
            // leaves LastData at the defaults.
            set_defaults();

            try
            {
                using (BinaryReader br = new BinaryReader(File.OpenRead(last_used_path())))
                {
                    // Fields are parsed into a separate record, so a file that ends partway
                    // through never leaves LastData half overwritten.
                    LastUsed data = new LastUsed();
                    for (int i = 0; i < READING_COUNT; i++)
                        data.ReadingLabels[i] = br.ReadString();
                    data.TotalResetEnable = br.ReadBoolean();
                    data.GTotalResetEnable = br.ReadBoolean();
                    data.MaxResetEnable = br.ReadByte();
                    data.MinResetEnable = br.ReadByte();
                    data.MeterType = br.ReadString();
                    data.PMeterPollTime = br.ReadInt32();
                    data.PPortType = br.ReadInt32();
                    data.LastUsedConfig = br.ReadString();
                    // A poll time of zero or less rejects the whole record; for example, a stored
                    // 0 keeps the default poll time of 1.
                    if (data.PMeterPollTime > 0)
                        LastData = data;
                }
            }
            catch
            {
                // keep the defaults
            }
        }

        public void write_LastUsed_data()
        {
            try
            {
                // File.Create replaces any existing file, and the field order below must match
                // read_LastUsed_data exactly.
                using (BinaryWriter bw = new BinaryWriter(File.Create(last_used_path())))
                {
                    for (int i = 0; i < READING_COUNT; i++)
                        bw.Write(LastData.ReadingLabels[i] ?? "");
                    bw.Write(LastData.TotalResetEnable);
                    bw.Write(LastData.GTotalResetEnable);
                    bw.Write(LastData.MaxResetEnable);
                    bw.Write(LastData.MinResetEnable);
                    bw.Write(LastData.MeterType ?? "");
                    bw.Write(LastData.PMeterPollTime);
                    bw.Write(LastData.PPortType);
                    bw.Write(LastData.LastUsedConfig ?? "");
                }
            }
            catch (Exception exp)
            {
                MainForm.ShowStatus.show_status("Last used data write error: " + exp.Message, "Error", 5);
            }
        }

        private void set_defaults()
        {
            LastData = new LastUsed();
            // There is one entry per READING_COUNT slot, and the seventh label starts empty.
            LastData.ReadingLabels = new string[] { "flow readings", "flow rate", "flow total", "grand total", "max", "min", "" };
            LastData.MeterType = "";
            LastData.PMeterPollTime = 1;
            LastData.PPortType = 0;
            LastData.LastUsedConfig = "";
        }

        #endregion
    }
}

using System;
using System.IO;
using System.Windows.Forms;

namespace MeterView_LL
{
    /// <summary>
    /// Configuration files (.mve): the 256-byte MeterViewHeader, the ID block, then the 960-byte
    /// configuration, as ScreenSupport holds them.
    /// </summary>
    public class ConfigData
    {
        #region members

        public const int FILE_SIZE = ScreenSupport.MVXL_HDR_SIZE + ScreenSupport.IDDATA_BLOCK_SIZE + 960;

        MVLL_Main MainForm;

        #endregion

        /// <summary>
        /// Built before ScrnSup, so ScrnSup is read only inside the methods.
        /// </summary>
        public ConfigData(MVLL_Main locClass)
        {
            MainForm = locClass;
        }

        #region file_io

        /// <summary>
        /// Loads MeterID and MeterConfig from the file. Returns false, with both unchanged, when
        /// the file is missing, unreadable or too short.
        /// </summary>
        public bool read_config_data(string fullPath)
        {
            byte[] image = read_file(fullPath);

            if (image == null)
                return (false);

            ScreenSupport ss = MainForm.ScrnSup;
            Buffer.BlockCopy(image, 0, ss.MeterViewHeader, 0, ScreenSupport.MVXL_HDR_SIZE);
            Buffer.BlockCopy(image, ScreenSupport.MVXL_HDR_SIZE, ss.MeterID, 0, ScreenSupport.IDDATA_BLOCK_SIZE);
            Buffer.BlockCopy(image, ScreenSupport.MVXL_HDR_SIZE + ScreenSupport.IDDATA_BLOCK_SIZE, ss.MeterConfig, 0, ss.MeterConfig.Length);
            return (true);
        }

        /// <summary>
        /// Writes the header, MeterID and MeterConfig to the file.
        /// </summary>
        public void write_config_data(string fullPath)
        {
            ScreenSupport ss = MainForm.ScrnSup;
            byte[] image = new byte[FILE_SIZE];

            Buffer.BlockCopy(ss.MeterViewHeader, 0, image, 0, ScreenSupport.MVXL_HDR_SIZE);
            Buffer.BlockCopy(ss.MeterID, 0, image, ScreenSupport.MVXL_HDR_SIZE, ScreenSupport.IDDATA_BLOCK_SIZE);
            Buffer.BlockCopy(ss.MeterConfig, 0, image, ScreenSupport.MVXL_HDR_SIZE + ScreenSupport.IDDATA_BLOCK_SIZE, ss.MeterConfig.Length);
            try
            {
                File.WriteAllBytes(fullPath, image);
            }
            catch (Exception exp)
            {
                MainForm.ShowStatus.show_status("File write error: " + exp.Message, "Error", 5);
            }
        }

        /// <summary>
        /// True when Meter Data\LastUsedConfig holds a meter of this model and SFT.
        /// </summary>
        public bool check_config_lastused_type(byte model, byte sft)
        {
            byte[] image = read_file(Path.Combine(Application.StartupPath, "Meter Data", MainForm.LastUseData.LastData.LastUsedConfig));

            if (image == null)
                return (false);

            // the same fields as ScreenSupport's ID_Model and ID_SFT
            return ((image[ScreenSupport.MVXL_HDR_SIZE + 2] & 0x1f) == model && image[ScreenSupport.MVXL_HDR_SIZE + 3] == sft);
        }

        private byte[] read_file(string fullPath)
        {
            try
            {
                byte[] image = File.ReadAllBytes(fullPath);
                if (image.Length == FILE_SIZE)
                    return (image);
            }
            catch
            {
                // missing or unreadable
            }
            return (null);
        }

        #endregion
    }
}

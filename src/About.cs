using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace MeterView_LL
{
    public partial class About : Form
    {
        /// <summary>
        /// The About window. It is created once by the main form and shown again on each click,
        /// so closing only hides it.
        /// </summary>
        public MVLL_Main MainForm;

        public About(MVLL_Main locClass)
        {
            MainForm = locClass;
            InitializeComponent();
        }

        /// <summary>
        /// Places the window over the main form the way frmStatus places itself, and fills in the
        /// names, which are loaded only after the constructor has run.
        /// </summary>
        public void position_about()
        {
            this.Top = MainForm.MainFormTop + (int)(150 * MainForm.HeightFactor);
            this.Left = MainForm.MainFormLeft + (int)(50 * MainForm.WidthFactor);

            this.Text = "About " + MVLL_APP_ID.AppName;
            lblAppName.Text = MVLL_APP_ID.AppName + " " + MVLL_Main.AppVersion;
            lblVersion.Text = "Version " + MainForm.AssmVersionStr;
            lblCopyRight.Text = MVLL_Main.AppCopyRight;
            lblCoName.Text = MVLL_APP_ID.CoName;
            lblCoAddress.Text = MVLL_APP_ID.CoAddress;
            lblWebSite.Text = MVLL_APP_ID.WebSite;
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Closing hides the window, clears the main form's click flag and puts back the normal
        /// About image.
        /// </summary>
        private void About_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Visible = false;
            }
            MainForm.AboutClickFlag = false;
            Control[] pic = MainForm.Controls.Find("picAbout", true);
            if (pic.Length > 0)
                ((PictureBox)pic[0]).Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_LL.images.About.png"));
        }
    }
}

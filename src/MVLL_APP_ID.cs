namespace MeterView_LL
{
    /// <summary>
    /// The private-label identity of the program. MVLLFileIO.read_app_ID loads these values from
    /// the MVXLPrivateLabel folder beside the exe; until then they hold the defaults below.
    /// </summary>
    public class MVLL_APP_ID
    {
        #region members

        public static string AppName = "MeterView LL";
        public static string CoName = "";
        public static string CoAddress = "";
        public static string WebSite = "";
        public static string BanColor = "";         // "r,g,b" of the header and bottom strip
        public static string IconFile = "MVLL.ico";  // in the MVXLPrivateLabel folder

        #endregion

        public MVLL_APP_ID()
        {
        }
    }
}

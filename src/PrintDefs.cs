namespace MeterView_LL
{
    /// <summary>
    /// One print macro. print_config reads all six fields, so none may be null.
    /// </summary>
    public struct PrintMacro
    {
        public string SeqCtrl { get; }
        public string Condition { get; }
        public string Label { get; }
        public string ControlName { get; }
        public string UnitsLabel { get; }
        public string SpecFormat { get; }

        public PrintMacro(string locSeqCtrl, string locCondition, string locLabel, string locControl, string locUnits, string locSpec)
        {
            SeqCtrl = locSeqCtrl;
            Condition = locCondition;
            Label = locLabel;
            ControlName = locControl;
            UnitsLabel = locUnits;
            SpecFormat = locSpec;
        }
    }

    /// <summary>
    /// The print table that print_config walks, up to its "$endprint" row.
    /// </summary>
    public class PrintDefs
    {
        public PrintMacro[] printMacros =
        {
            new PrintMacro("$endprint", "", "", "", "", "")
        };
    }
}

namespace DevReport
{
    /// <summary>
    /// The button of MessageBoxForm the user pressed. Its int value is the print operation the sheets pass on
    /// to DevPrint.PrintDevReport (the same numbers as PrintOperateType); only MDR_OK (print) counts a print.
    /// </summary>
    public enum MyDialogResult
    {
        Cancel = -1,
        MDR_OK = 0,
        MDR_Preview = 1,
        MDR_Export = 2
    }

    /// <summary>What DevPrint does with a report: print it (choosing the printer), preview it, export it to a
    /// file, or (None) ask the user with MessageBoxForm.</summary>
    public enum PrintOperateType
    {
        Print = 0,
        Preview = 1,
        Export = 2,
        None = 3
    }
}

namespace P016.M030
{
    /// <summary>
    /// Data set of 16032 机构往来付款单 (inter-branch payment sheet), the mirror of DSF001: the
    /// sheet, its bank-account lines and the sheet events, under the names the form binds to.
    /// </summary>
    public class DSF002 : DSF001
    {
        public DSF002() : base("DSF002", "BLT_PaySheet", "BLT_PayDetail", "FK_BLT_PaySheet_BLT_PayDetail") { }
    }
}

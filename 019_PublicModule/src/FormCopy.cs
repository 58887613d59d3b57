using System.Data;

namespace HX.PublicModule
{
    /// <summary>
    /// Base of the pickers that choose rows of other sheets (copy a sheet, pick sheets to write
    /// off): the picker hands the chosen rows to the opening form through SheetCopyEvent. Its
    /// data is a selection, never saved, so closing it does not ask about changes.
    /// </summary>
    public class FormCopy : FormBase
    {
        /// <summary>Receives the chosen rows.</summary>
        public delegate void SheetCopy(DataSet ds);

        /// <summary>The opening form's handler; the picker invokes it with the chosen rows.</summary>
        public SheetCopy SheetCopyEvent;

        public override int BaseFormClosing()
        {
            return 0;
        }
    }
}

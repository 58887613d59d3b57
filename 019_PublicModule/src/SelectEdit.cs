using System.Collections;
using System.ComponentModel;

namespace HX.PublicModule
{
    /// <summary>
    /// A pick-from-table edit of a search condition: not bound to a row, it keeps the fields of
    /// its choice in ValueList (empty when nothing is chosen) and shows ShowMember of them. Value
    /// is the chosen ValueMemeber. "#Field" values of its list come from ReqDataSource (the
    /// ValueList of the edit it depends on).
    /// </summary>
    public class SelectEdit : TextEditEx
    {
        /// <summary>The values the list depends on (another SelectEdit's ValueList).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Hashtable ReqDataSource { get; set; }

        /// <summary>The field of ValueList that is the edit's value.</summary>
        public string ValueMemeber { get; set; } = "";

        /// <summary>The chosen value (null when nothing is chosen).</summary>
        [Browsable(false)]
        public object Value
        {
            get { return ValueMemeber != null && ValueList.ContainsKey(ValueMemeber) ? ValueList[ValueMemeber] : null; }
        }

        protected override object FieldValue(string field)
        {
            if (ReqDataSource != null && ReqDataSource.ContainsKey(field)) return ReqDataSource[field];
            return base.FieldValue(field);
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            ShowValue();
        }
    }
}

using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace P001.M010
{
    /// <summary>
    /// Settings of a lookup popup edit (also used as a grid column's editor): what it lists
    /// (PopupTypeStyle, FieldsList, WhereString, FilterString, InitDataset) and where a picked row
    /// goes (FieldsList into the current row of DataSource, ValueList, the edit value of
    /// DataMember).
    /// </summary>
    public class RepositoryItemPopupContainerEditBase : RepositoryItemPopupContainerEdit
    {
        Hashtable valueList = new Hashtable();
        string dataMember = "", filterString = "", whereString = "";

        /// <summary>The caller's rows: its current row takes the picked fields (a BindingSource, DataTable or DataView).</summary>
        [DefaultValue(null)]
        public object DataSource { get; set; }

        /// <summary>The caller's column this edit shows: the picked value of that field becomes the edit value.</summary>
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; } }

        /// <summary>A row filter (DataView expression) on the listed rows.</summary>
        public string FilterString { get { return filterString; } set { filterString = value ?? ""; } }

        /// <summary>A condition (SQL) added to the lookup query.</summary>
        public string WhereString { get { return whereString; } set { whereString = value ?? ""; } }

        /// <summary>The caller's fields that a picked row fills, each from a column of that row.</summary>
        [DefaultValue(null)]
        public Fields[] FieldsList { get; set; }

        /// <summary>What is looked up, and options (PopupType).</summary>
        public PopupType PopupTypeStyle { get; set; }

        /// <summary>Rows to list instead of a lookup query (its first table).</summary>
        [DefaultValue(null)]
        public DataSet InitDataset { get; set; }

        /// <summary>The edit is a query condition: typed text stays as typed.</summary>
        public bool IsQuery { get; set; }

        /// <summary>Typed text that was not picked from the list goes back to the last value when the edit is left.</summary>
        public bool Rollback { get; set; }

        /// <summary>The fields of the last picked row, by caller's field (every column when FieldsList is empty).</summary>
        public Hashtable ValueList { get { return valueList; } set { valueList = value ?? new Hashtable(); } }

        /// <summary>The field whose picked value the edit shows (before DataMember).</summary>
        internal string DisplayMember { get; set; }

        /// <summary>The control focused after a pick.</summary>
        internal Control NextControl { get; set; }

        protected override BaseEdit CreateEditorInstance() { return new PopupContainerEditBase(); }
    }
}

/*
 * Holds a process-wide string-to-integer lookup in ModuleCache and defines the kinds of assist
 * account as an enum numbered from zero.
 */
using System.Windows.Forms;
using System.Collections.Generic;

using P110.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;



internal class ModuleCache
{
    /// <summary>
    /// Starts as null, so any reader must check for null before indexing into it.
    /// </summary>
    internal static Dictionary<string, int> IndexMap = null;
}

namespace P110.M020  ///辅助账维护
{

    enum AssistAccountType
    {
        aatRelatedUnit=0,
        aatDepart,
        aatStaff,
        aatBrand,
        aatProject,
    }
}

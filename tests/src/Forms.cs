using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Reaches into the forms as their own controls do: private event handlers, fields and methods,
    /// the controls a form holds and the cells of its line grid.
    /// </summary>
    public static class Forms
    {
        public const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Runs the event handler handler of owner as a click runs it.</summary>
        public static void Click(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, Private).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        public static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, Private).GetValue(owner);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)Field(owner, name);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, Private).Invoke(owner, args);
        }

        /// <summary>Sets the edit value of the editor field control of owner.</summary>
        public static void Set(object owner, string control, object value)
        {
            Field<DevExpress.XtraEditors.BaseEdit>(owner, control).EditValue = value;
        }

        /// <summary>c and every control within it.</summary>
        public static IEnumerable<Control> Controls(Control c)
        {
            return new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Controls));
        }

        /// <summary>Types value into the cell of field in line row of the form's grid, through the cell's editor.</summary>
        public static void EnterCell(Form form, int row, string field, object value)
        {
            Application.DoEvents();
            DataGridView grid = Controls(form).OfType<DataGridView>().First();
            grid.CurrentCell = grid.Rows[row].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == field).Index];
            Assert.True(grid.BeginEdit(true));
            ((IDataGridViewEditingControl)grid.EditingControl).EditingControlFormattedValue = value;
            Assert.True(grid.EndEdit());
        }
    }
}

// Stand-in for the DevExpress WinForms suite: the plain controls of DevExpress.XtraEditors — SimpleButton
// (a Button; its Appearance applied when it is created), LabelControl (a Label), PanelControl (a Panel whose
// BorderStyles map to a border), GroupControl (a GroupBox), XtraForm (a Form) and XtraUserControl (a UserControl).
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A push button.</summary>
    public class SimpleButton : Button
    {
        public SimpleButton() { UseVisualStyleBackColor = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); }
    }

    /// <summary>A text label.</summary>
    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    /// <summary>A panel with an optional border.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>Stacks the children by their order once they are created (index 0 on top), which Mono leaves undone.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            for (int i = Controls.Count - 1; i >= 0; i--) Controls[i].BringToFront();
        }
    }

    /// <summary>A panel with a caption.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A form.</summary>
    public class XtraForm : Form { }

    /// <summary>A user control.</summary>
    public class XtraUserControl : UserControl { }
}

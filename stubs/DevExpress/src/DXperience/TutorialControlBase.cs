// Stand-in for the DevExpress WinForms suite: the demo module base DevExpress.DXperience.Demos.TutorialControlBase,
// a user control with a caption that report modules derive from.
using DevExpress.XtraEditors;

namespace DevExpress.DXperience.Demos
{
    /// <summary>A module panel of a demo/report browser.</summary>
    public class TutorialControlBase : XtraUserControl
    {
    }
}

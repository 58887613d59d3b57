/*
 * Builds a report on demand: Activate calls the overridable CreateReport factory and stores the
 * result through the virtual Report property, which reads and writes the fReport field.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.DXperience.Demos;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

namespace MIVETRO.Report
{
    public class ModuleControl : TutorialControlBase
    {

        protected XtraReport fReport;

        public ModuleControl()
            : base()
        {

        }

        public virtual XtraReport Report
        {
            get { return fReport; }
            set { fReport = value; }
        }
        public virtual void Activate()
        {
            Report = CreateReport();
        }

        /// <summary>
        /// The base version returns null, so Activate leaves Report null unless a subclass
        /// overrides this.
        /// </summary>
        protected virtual XtraReport CreateReport() { return null; }
    }
}

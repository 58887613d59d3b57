/*
 * Edits the assist-accounting items of the voucher detail row that is current in the caller's
 * BindingSource, working on a merged copy of the caller's DataSet. The Load handler binds one
 * popup editor and one read-only text box per assist type (0 to 4) to a filtered view of
 * FAT_CertificateDetailAssistAccount. It shows only the panels whose types FAT_AssistAccountSet
 * lists for the detail's CourseID, adding an empty row for any listed type that has none. The OK
 * handler writes the copy's rows back into the caller's DataSet, so edits reach the caller only
 * through that click.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RemotingUtility;

namespace P110.M010
{
    /// <summary>
    /// 辅助核算项目录入
    /// </summary>
    public partial class F003 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used only to get a new row ID when Load adds a missing assist row.
        /// </summary>
        private IRDataAccess da;
        private BindingSource bsRelatedUnit = new BindingSource();
        private BindingSource bsDepart=new BindingSource();
        private BindingSource bsStaff=new BindingSource();
        private BindingSource bsBrand=new BindingSource();
        private BindingSource bsProject=new BindingSource();
        /// <summary>
        /// The caller's BindingSource; its Current row supplies DetailID and CourseID.
        /// </summary>
        private BindingSource bs;
        private DataSet ds;
        /// <summary>
        /// Reference to the caller's DataSet, the target that btnOK_Click writes back into.
        /// </summary>
        private DataSet dsOld;
        /// <summary>
        /// Same order as the panels and editors in Load, so position equals AssistAccountType.
        /// </summary>
        private BindingSource[] bss;

        public F003(IRDataAccess da,BindingSource bs, DataSet ds)
        {
            InitializeComponent();
            this.da = da;
            this.bs = bs;
            // Edits go to a merged copy, so closing the form without OK leaves the caller's data
            // unchanged.
            this.ds = new DataSet();
            this.ds.Merge(ds);
            dsOld = ds;
            this.bss = new BindingSource[]{bsRelatedUnit,bsDepart,bsStaff,bsBrand,bsProject};
        }

        private void F003_Load(object sender, EventArgs e)
        {
            // Each Fields pair maps an assist-row column to a column of the popup's source. For
            // example, picking a unit fills AssistAccountItemID from RelID and Name from RelName.
            pcbe_RelatedUnit.DataMember="Code";
            pcbe_RelatedUnit.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("AssistAccountItemID", "RelID"), new P001.M010.Fields("Name", "RelName"), new P001.M010.Fields("Code", "RelCode") };
            pcbe_RelatedUnit.PopupTypeStyle = P001.M010.PopupType.RelatedUnit;
            
            pcbe_Depart.DataMember="Code";
            pcbe_Depart.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("AssistAccountItemID", "DepartID"), new P001.M010.Fields("Name", "DepartName"), new P001.M010.Fields("Code", "DepartCode") };
            pcbe_Depart.PopupTypeStyle = P001.M010.PopupType.Depart;
            
            pcbe_Staff.DataMember="Code";
            pcbe_Staff.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("AssistAccountItemID", "UserID"), new P001.M010.Fields("Name", "UserName"), new P001.M010.Fields("Code", "UserCode") };
            pcbe_Staff.PopupTypeStyle = P001.M010.PopupType.User;
            
            pcbe_Brand.DataMember="Code";
            pcbe_Brand.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("AssistAccountItemID", "ID"), new P001.M010.Fields("Name", "Name"), new P001.M010.Fields("Code", "Code") };
            pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.Brand;

            pcbe_Project.DataMember="Code";
            pcbe_Project.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("AssistAccountItemID", "ID"), new P001.M010.Fields("Name", "Name"), new P001.M010.Fields("Code", "Code") };
            pcbe_Project.PopupTypeStyle = P001.M010.PopupType.Brand;

            // All five sources share one table and differ only by the filters set below.
            bsRelatedUnit.DataSource = ds;
            bsDepart.DataSource = ds;
            bsStaff.DataSource = ds;
            bsBrand.DataSource = ds;
            bsProject.DataSource = ds;

            bsRelatedUnit.DataMember = "FAT_CertificateDetailAssistAccount";
            bsDepart.DataMember = "FAT_CertificateDetailAssistAccount";
            bsStaff.DataMember = "FAT_CertificateDetailAssistAccount";
            bsBrand.DataMember = "FAT_CertificateDetailAssistAccount";
            bsProject.DataMember = "FAT_CertificateDetailAssistAccount";
            // With no current detail row, the sources stay unfiltered, no panel is made visible,
            // and no rows are added.
            if (bs.Current == null)
                return;
            DataRowView drv = (DataRowView)bs.Current;

            // DetailID is formatted straight into the filter text. A DetailID of 12 gives
            // "DetailID=12 and AssistAccountType=0".
            bsRelatedUnit.Filter = string.Format("DetailID={0} and AssistAccountType=0",drv["DetailID"]);
            bsDepart.Filter = string.Format("DetailID={0} and AssistAccountType=1", drv["DetailID"]);
            bsStaff.Filter = string.Format("DetailID={0} and AssistAccountType=2", drv["DetailID"]);
            bsBrand.Filter = string.Format("DetailID={0} and AssistAccountType=3", drv["DetailID"]);
            bsProject.Filter = string.Format("DetailID={0} and AssistAccountType=4", drv["DetailID"]);
            pcbe_RelatedUnit.DataSource = bsRelatedUnit;
            pcbe_Depart.DataSource = bsDepart;
            pcbe_Staff.DataSource = bsStaff;
            pcbe_Brand.DataSource = bsBrand;
            pcbe_Project.DataSource = bsProject;

            // OnPropertyChanged pushes each change into the bound row at once, without waiting for
            // validation.
            txt_RelatedUnit.DataBindings.Add(new Binding("EditValue", bsRelatedUnit, "Name", true, DataSourceUpdateMode.OnPropertyChanged));
            txt_Depart.DataBindings.Add(new Binding("Text", bsDepart, "Name", true, DataSourceUpdateMode.OnPropertyChanged));
            txt_Staff.DataBindings.Add(new Binding("Text", bsStaff, "Name", true, DataSourceUpdateMode.OnPropertyChanged));
            txt_Brand.DataBindings.Add(new Binding("Text", bsBrand, "Name", true, DataSourceUpdateMode.OnPropertyChanged));
            txt_Project.DataBindings.Add(new Binding("Text", bsProject, "Name", true, DataSourceUpdateMode.OnPropertyChanged));

            // Each FAT_AssistAccountSet row for the course turns on one assist type. Types not
            // listed keep their panels hidden.
            DataRow[] drs=ds.Tables["FAT_AssistAccountSet"].Select("CourseID=" + drv["CourseID"]);
            DevExpress.XtraEditors.PanelControl[] pnls = new DevExpress.XtraEditors.PanelControl[] { panelRelatedUnit, panelDepart, panelStaff, panelBrand, panelProject };
            P001.M010.PopupContainerEditBase[] pcbes = new P001.M010.PopupContainerEditBase[] { pcbe_RelatedUnit, pcbe_Depart, pcbe_Staff, pcbe_Brand, pcbe_Project };
            foreach (DataRow dr in drs)
            {
                // AssistAccountType is used as the array index, so it must be 0 to 4. Any other
                // value throws IndexOutOfRangeException.
                int index=(int)dr["AssistAccountType"];
                pnls[index].Visible = true;
                DataRow[] drs1 = ds.Tables["FAT_CertificateDetailAssistAccount"].Select(string.Format("DetailID={0} and AssistAccountType={1}", drv["DetailID"], dr["AssistAccountType"]));
                // If a listed type has no row yet, a blank row is created so that the editor has a
                // row to fill.
                if (drs1.Length == 0)
                {
                    DataRow dr1 = ds.Tables["FAT_CertificateDetailAssistAccount"].NewRow();
                    // The new ID comes from the data service and is unique per table, so
                    // btnOK_Click can match this row by ID later.
                    dr1["ID"] = da.GetTableID(ClientSys.User.HostName, "FAT_CertificateDetailAssistAccount");
                    dr1["DetailID"] = drv["DetailID"];
                    dr1["AssistAccountType"] = dr["AssistAccountType"];
                    dr1["AssistAccountItemID"] = DBNull.Value;
                    ds.Tables["FAT_CertificateDetailAssistAccount"].Rows.Add(dr1);
                    // The editor's Tag holds the single assist row for its type. When several rows
                    // match, only the first one is used.
                    pcbes[index].Tag = dr1;
                }
                else
                {
                    pcbes[index].Tag = drs1[0];
                }
            }
        }

        /// <summary>
        /// btnOK's DialogResult is OK, so the form closes after this handler returns.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Every row in the copy's table is visited, including rows for other details, and each
            // is looked up by ID.
            foreach(DataRow dr in ds.Tables["FAT_CertificateDetailAssistAccount"].Rows)
            {
                // Rows are matched by ID. A row added in F003_Load has no match in dsOld and is
                // copied whole. For a row that already exists, AssistAccountItemID, Code and Name
                // are copied back.
                DataRow[] drs = dsOld.Tables["FAT_CertificateDetailAssistAccount"].Select("ID=" + dr["ID"]);
                if(drs.Length==0)
                {
                    DataRow dr1 = dsOld.Tables["FAT_CertificateDetailAssistAccount"].NewRow();
                    dr1["ID"] = dr["ID"];
                    dr1["DetailID"] = dr["DetailID"];
                    dr1["AssistAccountType"] = dr["AssistAccountType"];
                    dr1["AssistAccountItemID"] = dr["AssistAccountItemID"];
                    dr1["Code"] = dr["Code"];
                    dr1["Name"] = dr["Name"];
                    dsOld.Tables["FAT_CertificateDetailAssistAccount"].Rows.Add(dr1);
                }
                else
                {
                    drs[0]["AssistAccountItemID"] = dr["AssistAccountItemID"];
                    drs[0]["Code"] = dr["Code"];
                    drs[0]["Name"] = dr["Name"];
                }
            }
        }
    }
}

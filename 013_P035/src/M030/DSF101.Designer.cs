namespace P035.M030 {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSF101")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DSF101 : global::System.Data.DataSet {
        


        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class BDT_SaleReturnSizeSheetDataTable : global::System.Data.TypedTableBase<BDT_SaleReturnSizeSheetRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnSheetID = base.Columns["SheetID"];
                this.columnSheetCode = base.Columns["SheetCode"];
                this.columnSheetDate = base.Columns["SheetDate"];
                this.columnAccDate = base.Columns["AccDate"];
                this.columnMakerID = base.Columns["MakerID"];
                this.columnMakerName = base.Columns["MakerName"];
                this.columnAuditorID = base.Columns["AuditorID"];
                this.columnAuditorName = base.Columns["AuditorName"];
                this.columnSheetLocID = base.Columns["SheetLocID"];
                this.columnStatusID = base.Columns["StatusID"];
                this.columnSaleTypeCode = base.Columns["SaleTypeCode"];
                this.columnSaleTypeID = base.Columns["SaleTypeID"];
                this.columnSaleTypeName = base.Columns["SaleTypeName"];
                this.columnLogisticsStatusID = base.Columns["LogisticsStatusID"];
                this.columnMonthCode = base.Columns["MonthCode"];
                this.columnMonthID = base.Columns["MonthID"];
                this.columnMonthName = base.Columns["MonthName"];
                this.columnSaleOrderSheetCode = base.Columns["SaleOrderSheetCode"];
                this.columnRelID = base.Columns["RelID"];
                this.columnRelCode = base.Columns["RelCode"];
                this.columnRelName = base.Columns["RelName"];
                this.columnAddressName = base.Columns["AddressName"];
                this.columnContactName = base.Columns["ContactName"];
                this.columnRegionName = base.Columns["RegionName"];
                this.columnIsConfirm = base.Columns["IsConfirm"];
                this.columnIsComplete = base.Columns["IsComplete"];
                this.columnDescription = base.Columns["Description"];
                this.columnRemark = base.Columns["Remark"];
                this.columnPeriodDate = base.Columns["PeriodDate"];
                this.columnYourRef = base.Columns["YourRef"];
                this.columnMyRef = base.Columns["MyRef"];
                this.columnTransLocID = base.Columns["TransLocID"];
                this.columnTransSheetTypeID = base.Columns["TransSheetTypeID"];
                this.columnTransSheetID = base.Columns["TransSheetID"];
                this.columnInvAmount = base.Columns["InvAmount"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnRelTypeID = base.Columns["RelTypeID"];
                this.columnPrintCount = base.Columns["PrintCount"];
                this.columnConfirmRemark = base.Columns["ConfirmRemark"];
                this.columnAmount = base.Columns["Amount"];
                this.columnSheetPropertyID = base.Columns["SheetPropertyID"];
                this.columnSheetPropertyCode = base.Columns["SheetPropertyCode"];
                this.columnSheetPropertyName = base.Columns["SheetPropertyName"];
                this.columnStoCode = base.Columns["StoCode"];
                this.columnStoName = base.Columns["StoName"];
                this.columnStoID = base.Columns["StoID"];
                this.columnAccCourseID = base.Columns["AccCourseID"];
                this.columnAccCourseCode = base.Columns["AccCourseCode"];
                this.columnAccCourseName = base.Columns["AccCourseName"];
                this.columnThisRecMoney = base.Columns["ThisRecMoney"];
                this.columnReduMoney = base.Columns["ReduMoney"];
                this.columnOtherCost = base.Columns["OtherCost"];
                this.columnHelpCode = base.Columns["HelpCode"];
                this.columnRelAccTypeID = base.Columns["RelAccTypeID"];
                this.columnRelAccTypeHelpCode = base.Columns["RelAccTypeHelpCode"];
                this.columnRelAccTypeName = base.Columns["RelAccTypeName"];
                this.columnRelTypeCode = base.Columns["RelTypeCode"];
                this.columnRelTypeName = base.Columns["RelTypeName"];
                this.columnCSTypeID = base.Columns["CSTypeID"];
                this.columnUnitTypeID = base.Columns["UnitTypeID"];
                this.columnBeforRecAmount = base.Columns["BeforRecAmount"];
                this.columnGuideUserID = base.Columns["GuideUserID"];
                this.columnGuideUserCode = base.Columns["GuideUserCode"];
                this.columnGuideUserName = base.Columns["GuideUserName"];
                this.columnFromPartSheetCode = base.Columns["FromPartSheetCode"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnSheetID = new global::System.Data.DataColumn("SheetID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSheetID);
                this.columnSheetCode = new global::System.Data.DataColumn("SheetCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSheetCode);
                this.columnSheetDate = new global::System.Data.DataColumn("SheetDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSheetDate);
                this.columnAccDate = new global::System.Data.DataColumn("AccDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccDate);
                this.columnMakerID = new global::System.Data.DataColumn("MakerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMakerID);
                this.columnMakerName = new global::System.Data.DataColumn("MakerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMakerName);
                this.columnAuditorID = new global::System.Data.DataColumn("AuditorID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuditorID);
                this.columnAuditorName = new global::System.Data.DataColumn("AuditorName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuditorName);
                this.columnSheetLocID = new global::System.Data.DataColumn("SheetLocID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSheetLocID);
                this.columnStatusID = new global::System.Data.DataColumn("StatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusID);
                this.columnSaleTypeCode = new global::System.Data.DataColumn("SaleTypeCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleTypeCode);
                this.columnSaleTypeID = new global::System.Data.DataColumn("SaleTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleTypeID);
                this.columnSaleTypeName = new global::System.Data.DataColumn("SaleTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleTypeName);
                this.columnLogisticsStatusID = new global::System.Data.DataColumn("LogisticsStatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogisticsStatusID);
                this.columnMonthCode = new global::System.Data.DataColumn("MonthCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonthCode);
                this.columnMonthID = new global::System.Data.DataColumn("MonthID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonthID);
                this.columnMonthName = new global::System.Data.DataColumn("MonthName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonthName);
                this.columnSaleOrderSheetCode = new global::System.Data.DataColumn("SaleOrderSheetCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleOrderSheetCode);
                this.columnRelID = new global::System.Data.DataColumn("RelID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelID);
                this.columnRelCode = new global::System.Data.DataColumn("RelCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelCode);
                this.columnRelName = new global::System.Data.DataColumn("RelName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelName);
                this.columnAddressName = new global::System.Data.DataColumn("AddressName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressName);
                this.columnContactName = new global::System.Data.DataColumn("ContactName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactName);
                this.columnRegionName = new global::System.Data.DataColumn("RegionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionName);
                this.columnIsConfirm = new global::System.Data.DataColumn("IsConfirm", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsConfirm);
                this.columnIsComplete = new global::System.Data.DataColumn("IsComplete", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsComplete);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnPeriodDate = new global::System.Data.DataColumn("PeriodDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPeriodDate);
                this.columnYourRef = new global::System.Data.DataColumn("YourRef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYourRef);
                this.columnMyRef = new global::System.Data.DataColumn("MyRef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyRef);
                this.columnTransLocID = new global::System.Data.DataColumn("TransLocID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransLocID);
                this.columnTransSheetTypeID = new global::System.Data.DataColumn("TransSheetTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransSheetTypeID);
                this.columnTransSheetID = new global::System.Data.DataColumn("TransSheetID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransSheetID);
                this.columnInvAmount = new global::System.Data.DataColumn("InvAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvAmount);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnRelTypeID = new global::System.Data.DataColumn("RelTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelTypeID);
                this.columnPrintCount = new global::System.Data.DataColumn("PrintCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrintCount);
                this.columnConfirmRemark = new global::System.Data.DataColumn("ConfirmRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfirmRemark);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnSheetPropertyID = new global::System.Data.DataColumn("SheetPropertyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSheetPropertyID);
                this.columnSheetPropertyCode = new global::System.Data.DataColumn("SheetPropertyCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSheetPropertyCode);
                this.columnSheetPropertyName = new global::System.Data.DataColumn("SheetPropertyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSheetPropertyName);
                this.columnStoCode = new global::System.Data.DataColumn("StoCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoCode);
                this.columnStoName = new global::System.Data.DataColumn("StoName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoName);
                this.columnStoID = new global::System.Data.DataColumn("StoID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoID);
                this.columnAccCourseID = new global::System.Data.DataColumn("AccCourseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccCourseID);
                this.columnAccCourseCode = new global::System.Data.DataColumn("AccCourseCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccCourseCode);
                this.columnAccCourseName = new global::System.Data.DataColumn("AccCourseName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccCourseName);
                this.columnThisRecMoney = new global::System.Data.DataColumn("ThisRecMoney", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThisRecMoney);
                this.columnReduMoney = new global::System.Data.DataColumn("ReduMoney", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReduMoney);
                this.columnOtherCost = new global::System.Data.DataColumn("OtherCost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherCost);
                this.columnHelpCode = new global::System.Data.DataColumn("HelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHelpCode);
                this.columnRelAccTypeID = new global::System.Data.DataColumn("RelAccTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelAccTypeID);
                this.columnRelAccTypeHelpCode = new global::System.Data.DataColumn("RelAccTypeHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelAccTypeHelpCode);
                this.columnRelAccTypeName = new global::System.Data.DataColumn("RelAccTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelAccTypeName);
                this.columnRelTypeCode = new global::System.Data.DataColumn("RelTypeCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelTypeCode);
                this.columnRelTypeName = new global::System.Data.DataColumn("RelTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelTypeName);
                this.columnCSTypeID = new global::System.Data.DataColumn("CSTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSTypeID);
                this.columnUnitTypeID = new global::System.Data.DataColumn("UnitTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitTypeID);
                this.columnBeforRecAmount = new global::System.Data.DataColumn("BeforRecAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforRecAmount);
                this.columnGuideUserID = new global::System.Data.DataColumn("GuideUserID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGuideUserID);
                this.columnGuideUserCode = new global::System.Data.DataColumn("GuideUserCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGuideUserCode);
                this.columnGuideUserName = new global::System.Data.DataColumn("GuideUserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGuideUserName);
                this.columnFromPartSheetCode = new global::System.Data.DataColumn("FromPartSheetCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFromPartSheetCode);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSheetID}, true));
                this.columnSheetID.AllowDBNull = false;
                this.columnSheetID.Unique = true;
                this.columnSheetCode.AllowDBNull = false;
                this.columnSheetCode.MaxLength = 64;
                this.columnSheetDate.AllowDBNull = false;
                this.columnMakerID.AllowDBNull = false;
                this.columnSheetLocID.AllowDBNull = false;
                this.columnStatusID.AllowDBNull = false;
                this.columnLogisticsStatusID.AllowDBNull = false;
                this.columnSaleOrderSheetCode.MaxLength = 64;
                this.columnRelID.AllowDBNull = false;
                this.columnAddressName.MaxLength = 255;
                this.columnContactName.MaxLength = 64;
                this.columnIsConfirm.AllowDBNull = false;
                this.columnIsComplete.AllowDBNull = false;
                this.columnDescription.MaxLength = 255;
                this.columnRemark.MaxLength = 255;
                this.columnPeriodDate.AllowDBNull = false;
                this.columnYourRef.MaxLength = 255;
                this.columnMyRef.MaxLength = 255;
                this.columnTransLocID.DefaultValue = ((int)(-1));
                this.columnTransSheetTypeID.DefaultValue = ((int)(-1));
                this.columnTransSheetID.DefaultValue = ((int)(-1));
                this.columnInvAmount.DefaultValue = ((decimal)(0));
                this.columnQuantity.AllowDBNull = false;
                this.columnQuantity.DefaultValue = ((decimal)(0));
                this.columnRelTypeID.DefaultValue = ((int)(-1));
                this.columnPrintCount.DefaultValue = ((int)(0));
                this.columnConfirmRemark.MaxLength = 126;
                this.columnAmount.AllowDBNull = false;
                this.columnAmount.DefaultValue = ((decimal)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BDT_SaleReturnSizeSheetRow NewBDT_SaleReturnSizeSheetRow() {
                return ((BDT_SaleReturnSizeSheetRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BDT_SaleReturnSizeSheetRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(BDT_SaleReturnSizeSheetRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BDT_SaleReturnSizeSheetRowChanged != null)) {
                    this.BDT_SaleReturnSizeSheetRowChanged(this, new BDT_SaleReturnSizeSheetRowChangeEvent(((BDT_SaleReturnSizeSheetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BDT_SaleReturnSizeSheetRowChanging != null)) {
                    this.BDT_SaleReturnSizeSheetRowChanging(this, new BDT_SaleReturnSizeSheetRowChangeEvent(((BDT_SaleReturnSizeSheetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BDT_SaleReturnSizeSheetRowDeleted != null)) {
                    this.BDT_SaleReturnSizeSheetRowDeleted(this, new BDT_SaleReturnSizeSheetRowChangeEvent(((BDT_SaleReturnSizeSheetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.BDT_SaleReturnSizeSheetRowDeleting != null)) {
                    this.BDT_SaleReturnSizeSheetRowDeleting(this, new BDT_SaleReturnSizeSheetRowChangeEvent(((BDT_SaleReturnSizeSheetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveBDT_SaleReturnSizeSheetRow(BDT_SaleReturnSizeSheetRow row) {
                this.Rows.Remove(row);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DSF101 ds = new DSF101();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "BDT_SaleReturnSizeSheetDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class BDT_SaleReturnSizeDetailDataTable : global::System.Data.TypedTableBase<BDT_SaleReturnSizeDetailRow> {
            
            private global::System.Data.DataColumn columnDetailID;
            
            private global::System.Data.DataColumn columnSheetID;
            
            private global::System.Data.DataColumn columnSizeName;
            
            private global::System.Data.DataColumn columnGoodsCode;
            
            private global::System.Data.DataColumn columnGCodeCode;
            
            private global::System.Data.DataColumn columnGoodsName;
            
            private global::System.Data.DataColumn columnUnit;
            
            private global::System.Data.DataColumn columnPrice;
            
            private global::System.Data.DataColumn columnCostPrice;
            
            private global::System.Data.DataColumn columnDiscount;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnDiscPrice;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnShowOrder;
            
            private global::System.Data.DataColumn columnRefSheetID;
            
            private global::System.Data.DataColumn columnRefSheetCode;
            
            private global::System.Data.DataColumn columnRefDetailID;
            
            private global::System.Data.DataColumn columnRefSheetTypeID;
            
            private global::System.Data.DataColumn columnRefCount;
            
            private global::System.Data.DataColumn columnRefQuantity;
            
            private global::System.Data.DataColumn columnUseQuantity;
            
            private global::System.Data.DataColumn columnInvQuantity;
            
            private global::System.Data.DataColumn columnF1;
            
            private global::System.Data.DataColumn columnF2;
            
            private global::System.Data.DataColumn columnF3;
            
            private global::System.Data.DataColumn columnF4;
            
            private global::System.Data.DataColumn columnF5;
            
            private global::System.Data.DataColumn columnF6;
            
            private global::System.Data.DataColumn columnF7;
            
            private global::System.Data.DataColumn columnF8;
            
            private global::System.Data.DataColumn columnF9;
            
            private global::System.Data.DataColumn columnF10;
            
            private global::System.Data.DataColumn columnF11;
            
            private global::System.Data.DataColumn columnF12;
            
            private global::System.Data.DataColumn columnF13;
            
            private global::System.Data.DataColumn columnF14;
            
            private global::System.Data.DataColumn columnF15;
            
            private global::System.Data.DataColumn columnF16;
            
            private global::System.Data.DataColumn columnF17;
            
            private global::System.Data.DataColumn columnF18;
            
            private global::System.Data.DataColumn columnF19;
            
            private global::System.Data.DataColumn columnF20;
            
            private global::System.Data.DataColumn columnColorID;
            
            private global::System.Data.DataColumn columnColorName;
            
            private global::System.Data.DataColumn columnColorHelpCode;
            
            private global::System.Data.DataColumn columnColorCode;
            
            private global::System.Data.DataColumn columnColorGroupID;
            
            private global::System.Data.DataColumn columnGoodsGroupID;
            
            private global::System.Data.DataColumn columnGoodsGroupCode;
            
            private global::System.Data.DataColumn columnGoodsGroupName;
            
            private global::System.Data.DataColumn columnSizeGroupID;
            
            private global::System.Data.DataColumn columnHelpCode;
            
            private global::System.Data.DataColumn columnPriceName;
            
            private global::System.Data.DataColumn columnPriceHelpCode;
            
            private global::System.Data.DataColumn columnBalPrice;
            
            private global::System.Data.DataColumn columnBalQuantity;
            
            private global::System.Data.DataColumn columnRemark;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BDT_SaleReturnSizeDetailDataTable() : 
                    this(false) {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BDT_SaleReturnSizeDetailDataTable(bool initExpressions) {
                this.TableName = "BDT_SaleReturnSizeDetail";
                this.BeginInit();
                this.InitClass();
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal BDT_SaleReturnSizeDetailDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected BDT_SaleReturnSizeDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn DetailIDColumn {
                get {
                    return this.columnDetailID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn SheetIDColumn {
                get {
                    return this.columnSheetID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn SizeNameColumn {
                get {
                    return this.columnSizeName;
                }
            }
            
            public event BDT_SaleReturnSizeDetailRowChangeEventHandler BDT_SaleReturnSizeDetailRowChanging;
            
            public event BDT_SaleReturnSizeDetailRowChangeEventHandler BDT_SaleReturnSizeDetailRowChanged;
            
            public event BDT_SaleReturnSizeDetailRowChangeEventHandler BDT_SaleReturnSizeDetailRowDeleting;
            
            public event BDT_SaleReturnSizeDetailRowChangeEventHandler BDT_SaleReturnSizeDetailRowDeleted;
        }
    }
}

#pragma warning restore 1591

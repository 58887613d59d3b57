namespace P035.M020 {
        
        
        /// <summary>
        ///表示强类型数据集。
        ///</summary>
        [global::System.Serializable()]
        [global::System.ComponentModel.DesignerCategoryAttribute("code")]
        [global::System.ComponentModel.ToolboxItem(true)]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
        [global::System.Xml.Serialization.XmlRootAttribute("DSF101")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
        public partial class DSF101 : global::System.Data.DataSet {
            
            /// <summary>
            ///表示强类型数据表的类。
            ///</summary>
            [global::System.Serializable()]
            [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
            public partial class BDT_SaleSendSizeDetailDataTable : global::System.Data.TypedTableBase<BDT_SaleSendSizeDetailRow> {
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                public BDT_SaleSendSizeDetailRow AddBDT_SaleSendSizeDetailRow(int DetailID, BDT_SaleSendSizeSheetRow parentBDT_SaleSendSizeSheetRowByBDT_SaleSendSizeSheet_BDT_SaleSendSizeDetail, string SizeName, string GoodsCode, string GoodsName, string Unit, decimal Price, decimal CostPrice, decimal Discount, short ShowOrder, int RefSheetID, string RefSheetCode, int RefDetailID, int RefSheetTypeID, short RefCount, decimal RefQuantity, decimal UseQuantity, decimal InvQuantity, decimal F1, decimal F2, decimal F3, decimal F4, decimal F5, decimal F6, decimal F7, decimal F8, decimal F9, decimal F10, decimal F11, decimal F12, decimal F13, decimal F14, decimal F15, decimal F16, decimal F17, decimal F18, decimal F19, decimal F20, int ColorID, string ColorName, string ColorHelpCode, string ColorCode, int ColorGroupID, int GoodsGroupID, string GoodsGroupCode, string GoodsGroupName, int SizeGroupID, string HelpCode, string PriceName, string PriceHelpCode, decimal BalPrice, decimal BalQuantity, string Remark, decimal BuyPrice, decimal AdvisePrice) {
                    BDT_SaleSendSizeDetailRow rowBDT_SaleSendSizeDetailRow = ((BDT_SaleSendSizeDetailRow)(this.NewRow()));
                    object[] columnValuesArray = new object[] {
                            DetailID,
                            null,
                            SizeName,
                            GoodsCode,
                            GoodsName,
                            Unit,
                            Price,
                            CostPrice,
                            Discount,
                            null,
                            null,
                            ShowOrder,
                            RefSheetID,
                            RefSheetCode,
                            RefDetailID,
                            RefSheetTypeID,
                            RefCount,
                            RefQuantity,
                            UseQuantity,
                            InvQuantity,
                            F1,
                            F2,
                            F3,
                            F4,
                            F5,
                            F6,
                            F7,
                            F8,
                            F9,
                            F10,
                            F11,
                            F12,
                            F13,
                            F14,
                            F15,
                            F16,
                            F17,
                            F18,
                            F19,
                            F20,
                            ColorID,
                            ColorName,
                            ColorHelpCode,
                            ColorCode,
                            ColorGroupID,
                            GoodsGroupID,
                            GoodsGroupCode,
                            GoodsGroupName,
                            SizeGroupID,
                            HelpCode,
                            null,
                            PriceName,
                            PriceHelpCode,
                            BalPrice,
                            BalQuantity,
                            Remark,
                            BuyPrice,
                            AdvisePrice};
                    if ((parentBDT_SaleSendSizeSheetRowByBDT_SaleSendSizeSheet_BDT_SaleSendSizeDetail != null)) {
                        columnValuesArray[1] = parentBDT_SaleSendSizeSheetRowByBDT_SaleSendSizeSheet_BDT_SaleSendSizeDetail[0];
                    }
                    rowBDT_SaleSendSizeDetailRow.ItemArray = columnValuesArray;
                    this.Rows.Add(rowBDT_SaleSendSizeDetailRow);
                    return rowBDT_SaleSendSizeDetailRow;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                public BDT_SaleSendSizeDetailRow FindByDetailIDSheetID(int DetailID, int SheetID) {
                    return ((BDT_SaleSendSizeDetailRow)(this.Rows.Find(new object[] {
                                DetailID,
                                SheetID})));
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                public override global::System.Data.DataTable Clone() {
                    BDT_SaleSendSizeDetailDataTable cln = ((BDT_SaleSendSizeDetailDataTable)(base.Clone()));
                    cln.InitVars();
                    return cln;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                protected override global::System.Data.DataTable CreateInstance() {
                    return new BDT_SaleSendSizeDetailDataTable();
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                internal void InitVars() {
                    this.columnDetailID = base.Columns["DetailID"];
                    this.columnSheetID = base.Columns["SheetID"];
                    this.columnSizeName = base.Columns["SizeName"];
                    this.columnGoodsCode = base.Columns["GoodsCode"];
                    this.columnGoodsName = base.Columns["GoodsName"];
                    this.columnUnit = base.Columns["Unit"];
                    this.columnPrice = base.Columns["Price"];
                    this.columnCostPrice = base.Columns["CostPrice"];
                    this.columnDiscount = base.Columns["Discount"];
                    this.columnQuantity = base.Columns["Quantity"];
                    this.columnDiscPrice = base.Columns["DiscPrice"];
                    this.columnShowOrder = base.Columns["ShowOrder"];
                    this.columnRefSheetID = base.Columns["RefSheetID"];
                    this.columnRefSheetCode = base.Columns["RefSheetCode"];
                    this.columnRefDetailID = base.Columns["RefDetailID"];
                    this.columnRefSheetTypeID = base.Columns["RefSheetTypeID"];
                    this.columnRefCount = base.Columns["RefCount"];
                    this.columnRefQuantity = base.Columns["RefQuantity"];
                    this.columnUseQuantity = base.Columns["UseQuantity"];
                    this.columnInvQuantity = base.Columns["InvQuantity"];
                    this.columnF1 = base.Columns["F1"];
                    this.columnF2 = base.Columns["F2"];
                    this.columnF3 = base.Columns["F3"];
                    this.columnF4 = base.Columns["F4"];
                    this.columnF5 = base.Columns["F5"];
                    this.columnF6 = base.Columns["F6"];
                    this.columnF7 = base.Columns["F7"];
                    this.columnF8 = base.Columns["F8"];
                    this.columnF9 = base.Columns["F9"];
                    this.columnF10 = base.Columns["F10"];
                    this.columnF11 = base.Columns["F11"];
                    this.columnF12 = base.Columns["F12"];
                    this.columnF13 = base.Columns["F13"];
                    this.columnF14 = base.Columns["F14"];
                    this.columnF15 = base.Columns["F15"];
                    this.columnF16 = base.Columns["F16"];
                    this.columnF17 = base.Columns["F17"];
                    this.columnF18 = base.Columns["F18"];
                    this.columnF19 = base.Columns["F19"];
                    this.columnF20 = base.Columns["F20"];
                    this.columnColorID = base.Columns["ColorID"];
                    this.columnColorName = base.Columns["ColorName"];
                    this.columnColorHelpCode = base.Columns["ColorHelpCode"];
                    this.columnColorCode = base.Columns["ColorCode"];
                    this.columnColorGroupID = base.Columns["ColorGroupID"];
                    this.columnGoodsGroupID = base.Columns["GoodsGroupID"];
                    this.columnGoodsGroupCode = base.Columns["GoodsGroupCode"];
                    this.columnGoodsGroupName = base.Columns["GoodsGroupName"];
                    this.columnSizeGroupID = base.Columns["SizeGroupID"];
                    this.columnHelpCode = base.Columns["HelpCode"];
                    this.columnAmount = base.Columns["Amount"];
                    this.columnPriceName = base.Columns["PriceName"];
                    this.columnPriceHelpCode = base.Columns["PriceHelpCode"];
                    this.columnBalPrice = base.Columns["BalPrice"];
                    this.columnBalQuantity = base.Columns["BalQuantity"];
                    this.columnRemark = base.Columns["Remark"];
                    this.columnBuyPrice = base.Columns["BuyPrice"];
                    this.columnAdvisePrice = base.Columns["AdvisePrice"];
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                private void InitClass() {
                    this.columnDetailID = new global::System.Data.DataColumn("DetailID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnDetailID);
                    this.columnSheetID = new global::System.Data.DataColumn("SheetID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnSheetID);
                    this.columnSizeName = new global::System.Data.DataColumn("SizeName", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnSizeName);
                    this.columnGoodsCode = new global::System.Data.DataColumn("GoodsCode", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnGoodsCode);
                    this.columnGoodsName = new global::System.Data.DataColumn("GoodsName", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnGoodsName);
                    this.columnUnit = new global::System.Data.DataColumn("Unit", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnUnit);
                    this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnPrice);
                    this.columnCostPrice = new global::System.Data.DataColumn("CostPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnCostPrice);
                    this.columnDiscount = new global::System.Data.DataColumn("Discount", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnDiscount);
                    this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnQuantity);
                    this.columnDiscPrice = new global::System.Data.DataColumn("DiscPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnDiscPrice);
                    this.columnShowOrder = new global::System.Data.DataColumn("ShowOrder", typeof(short), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnShowOrder);
                    this.columnRefSheetID = new global::System.Data.DataColumn("RefSheetID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnRefSheetID);
                    this.columnRefSheetCode = new global::System.Data.DataColumn("RefSheetCode", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnRefSheetCode);
                    this.columnRefDetailID = new global::System.Data.DataColumn("RefDetailID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnRefDetailID);
                    this.columnRefSheetTypeID = new global::System.Data.DataColumn("RefSheetTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnRefSheetTypeID);
                    this.columnRefCount = new global::System.Data.DataColumn("RefCount", typeof(short), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnRefCount);
                    this.columnRefQuantity = new global::System.Data.DataColumn("RefQuantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnRefQuantity);
                    this.columnUseQuantity = new global::System.Data.DataColumn("UseQuantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnUseQuantity);
                    this.columnInvQuantity = new global::System.Data.DataColumn("InvQuantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnInvQuantity);
                    this.columnF1 = new global::System.Data.DataColumn("F1", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnF1);
                    this.columnF2 = new global::System.Data.DataColumn("F2", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnF2);
                    this.columnF3 = new global::System.Data.DataColumn("F3", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnF3);
                    this.columnF4 = new global::System.Data.DataColumn("F4", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnF4);
                    this.columnF5 = new global::System.Data.DataColumn("F5", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnF5);
                    this.columnF6 = new global::System.Data.DataColumn("F6", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnF6);
                    this.columnF7 = new global::System.Data.DataColumn("F7", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnF7);
                    this.columnF8 = new global::System.Data.DataColumn("F8", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnF8);
                    this.columnF9 = new global::System.Data.DataColumn("F9", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnF9);
                    this.columnF10 = new global::System.Data.DataColumn("F10", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnF10);
                    this.columnF11 = new global::System.Data.DataColumn("F11", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnF11);
                    this.columnF12 = new global::System.Data.DataColumn("F12", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnF12);
                    this.columnF13 = new global::System.Data.DataColumn("F13", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnF13);
                    this.columnF14 = new global::System.Data.DataColumn("F14", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnF14);
                    this.columnF15 = new global::System.Data.DataColumn("F15", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnF15);
                    this.columnF16 = new global::System.Data.DataColumn("F16", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnF16);
                    this.columnF17 = new global::System.Data.DataColumn("F17", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnF17);
                    this.columnF18 = new global::System.Data.DataColumn("F18", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnF18);
                    this.columnF19 = new global::System.Data.DataColumn("F19", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnF19);
                    this.columnF20 = new global::System.Data.DataColumn("F20", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnF20);
                    this.columnColorID = new global::System.Data.DataColumn("ColorID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnColorID);
                    this.columnColorName = new global::System.Data.DataColumn("ColorName", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnColorName);
                    this.columnColorHelpCode = new global::System.Data.DataColumn("ColorHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnColorHelpCode);
                    this.columnColorCode = new global::System.Data.DataColumn("ColorCode", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnColorCode);
                    this.columnColorGroupID = new global::System.Data.DataColumn("ColorGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnColorGroupID);
                    this.columnGoodsGroupID = new global::System.Data.DataColumn("GoodsGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnGoodsGroupID);
                    this.columnGoodsGroupCode = new global::System.Data.DataColumn("GoodsGroupCode", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnGoodsGroupCode);
                    this.columnGoodsGroupName = new global::System.Data.DataColumn("GoodsGroupName", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnGoodsGroupName);
                    this.columnSizeGroupID = new global::System.Data.DataColumn("SizeGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnSizeGroupID);
                    this.columnHelpCode = new global::System.Data.DataColumn("HelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnHelpCode);
                    this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnAmount);
                    this.columnPriceName = new global::System.Data.DataColumn("PriceName", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnPriceName);
                    this.columnPriceHelpCode = new global::System.Data.DataColumn("PriceHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnPriceHelpCode);
                    this.columnBalPrice = new global::System.Data.DataColumn("BalPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnBalPrice);
                    this.columnBalQuantity = new global::System.Data.DataColumn("BalQuantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnBalQuantity);
                    this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnRemark);
                    this.columnBuyPrice = new global::System.Data.DataColumn("BuyPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnBuyPrice);
                    this.columnAdvisePrice = new global::System.Data.DataColumn("AdvisePrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnAdvisePrice);
                    this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                    this.columnDetailID,
                                    this.columnSheetID}, true));
                    this.columnDetailID.AllowDBNull = false;
                    this.columnSheetID.AllowDBNull = false;
                    this.columnPrice.AllowDBNull = false;
                    this.columnPrice.DefaultValue = ((decimal)(0));
                    this.columnCostPrice.DefaultValue = ((decimal)(0));
                    this.columnDiscount.AllowDBNull = false;
                    this.columnDiscount.DefaultValue = ((decimal)(100));
                    this.columnQuantity.AllowDBNull = false;
                    this.columnQuantity.ReadOnly = true;
                    this.columnDiscPrice.ReadOnly = true;
                    this.columnRefSheetID.DefaultValue = -1;
                    this.columnRefSheetCode.DefaultValue = "";
                    this.columnRefDetailID.DefaultValue = -1;
                    this.columnRefSheetTypeID.DefaultValue = -1;
                    this.columnRefCount.DefaultValue = ((short)(0));
                    this.columnRefQuantity.DefaultValue = ((decimal)(0));
                    this.columnUseQuantity.DefaultValue = ((decimal)(0));
                    this.columnInvQuantity.DefaultValue = ((decimal)(0));
                    this.columnAmount.ReadOnly = true;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                public BDT_SaleSendSizeDetailRow NewBDT_SaleSendSizeDetailRow() {
                    return ((BDT_SaleSendSizeDetailRow)(this.NewRow()));
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                    return new BDT_SaleSendSizeDetailRow(builder);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                protected override global::System.Type GetRowType() {
                    return typeof(BDT_SaleSendSizeDetailRow);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                private void InitExpressions() {
                    this.QuantityColumn.Expression = "isnull(F1, 0)+isnull(F2, 0)+isnull(F3, 0)+isnull(F4, 0)+isnull(F5, 0)+isnull(F6, 0)+isnu" +
                        "ll(F7, 0)+isnull(F8, 0)+isnull(F9, 0)+isnull(F10, 0)+isnull(F11, 0)+isnull(F12,"+
                        " 0)+isnull(F13, 0)+isnull(F14, 0)+isnull(F15, 0)+isnull(F16, 0)+isnull(F17, 0)" +
                        "+isnull(F18, 0)+isnull(F19, 0)+isnull(F20, 0)";
                    this.DiscPriceColumn.Expression = "Price*Discount/100";
                    this.AmountColumn.Expression = "Price*Discount/100*Quantity";
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowChanged(e);
                    if ((this.BDT_SaleSendSizeDetailRowChanged != null)) {
                        this.BDT_SaleSendSizeDetailRowChanged(this, new BDT_SaleSendSizeDetailRowChangeEvent(((BDT_SaleSendSizeDetailRow)(e.Row)), e.Action));
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowChanging(e);
                    if ((this.BDT_SaleSendSizeDetailRowChanging != null)) {
                        this.BDT_SaleSendSizeDetailRowChanging(this, new BDT_SaleSendSizeDetailRowChangeEvent(((BDT_SaleSendSizeDetailRow)(e.Row)), e.Action));
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowDeleted(e);
                    if ((this.BDT_SaleSendSizeDetailRowDeleted != null)) {
                        this.BDT_SaleSendSizeDetailRowDeleted(this, new BDT_SaleSendSizeDetailRowChangeEvent(((BDT_SaleSendSizeDetailRow)(e.Row)), e.Action));
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowDeleting(e);
                    if ((this.BDT_SaleSendSizeDetailRowDeleting != null)) {
                        this.BDT_SaleSendSizeDetailRowDeleting(this, new BDT_SaleSendSizeDetailRowChangeEvent(((BDT_SaleSendSizeDetailRow)(e.Row)), e.Action));
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                public void RemoveBDT_SaleSendSizeDetailRow(BDT_SaleSendSizeDetailRow row) {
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
                    attribute2.FixedValue = "BDT_SaleSendSizeDetailDataTable";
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
            ///表示强类型数据表的类。
            ///</summary>
            [global::System.Serializable()]
            [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
            public partial class BDT_SaleSendSizeSheet_PayDataTable : global::System.Data.TypedTableBase<BDT_SaleSendSizeSheet_PayRow> {
                
                private global::System.Data.DataColumn columnDetailID;
                
                private global::System.Data.DataColumn columnSheetID;
                
                private global::System.Data.DataColumn columnPaymentID;
                
                private global::System.Data.DataColumn columnPaymentName;
                
                private global::System.Data.DataColumn columnPayAmount;
                
                private global::System.Data.DataColumn columnChangeAmount;
                
                private global::System.Data.DataColumn columnNoChangeAmount;
                
                private global::System.Data.DataColumn columnCurrencyAmount;
                
                private global::System.Data.DataColumn columnPoints;
                
                private global::System.Data.DataColumn columnShowOrder;
                
                private global::System.Data.DataColumn columnRemark;
                
                private global::System.Data.DataColumn columnVCSerialNum;
                
                private global::System.Data.DataColumn columnPaymentCode;
                
                private global::System.Data.DataColumn columnCardNum;
                
                private global::System.Data.DataColumn columnPaymentType;
                
                private global::System.Data.DataColumn columnParam1;
                
                private global::System.Data.DataColumn columnParam2;

                public event BDT_SaleSendSizeSheet_PayRowChangeEventHandler BDT_SaleSendSizeSheet_PayRowChanging;

                public event BDT_SaleSendSizeSheet_PayRowChangeEventHandler BDT_SaleSendSizeSheet_PayRowChanged;

                public event BDT_SaleSendSizeSheet_PayRowChangeEventHandler BDT_SaleSendSizeSheet_PayRowDeleting;

                public event BDT_SaleSendSizeSheet_PayRowChangeEventHandler BDT_SaleSendSizeSheet_PayRowDeleted;
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                public BDT_SaleSendSizeSheet_PayDataTable() {
                    this.TableName = "BDT_SaleSendSizeSheet_Pay";
                    this.BeginInit();
                    this.InitClass();
                    this.EndInit();
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                internal BDT_SaleSendSizeSheet_PayDataTable(global::System.Data.DataTable table) {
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
                protected BDT_SaleSendSizeSheet_PayDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                        base(info, context) {
                    this.InitVars();
                }
            }
        }
    }

namespace P035.M035 {
    
    
    public partial class DSF001 : global::System.Data.DataSet {
            public partial class BDT_SalePriceDiffDetailDataTable : global::System.Data.TypedTableBase<BDT_SalePriceDiffDetailRow> {
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ColorGroupIDColumn {
                get {
                    return this.columnColorGroupID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoodsGroupIDColumn {
                get {
                    return this.columnGoodsGroupID;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoodsGroupCodeColumn {
                get {
                    return this.columnGoodsGroupCode;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoodsGroupNameColumn {
                get {
                    return this.columnGoodsGroupName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SizeGroupIDColumn {
                get {
                    return this.columnSizeGroupID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HelpCodeColumn {
                get {
                    return this.columnHelpCode;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceNameColumn {
                get {
                    return this.columnPriceName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceHelpCodeColumn {
                get {
                    return this.columnPriceHelpCode;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BalPriceColumn {
                get {
                    return this.columnBalPrice;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BalQuantityColumn {
                get {
                    return this.columnBalQuantity;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OldAmountColumn {
                get {
                    return this.columnOldAmount;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewAmountColumn {
                get {
                    return this.columnNewAmount;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BDT_SalePriceDiffDetailRow this[int index] {
                get {
                    return ((BDT_SalePriceDiffDetailRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event BDT_SalePriceDiffDetailRowChangeEventHandler BDT_SalePriceDiffDetailRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event BDT_SalePriceDiffDetailRowChangeEventHandler BDT_SalePriceDiffDetailRowChanged;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event BDT_SalePriceDiffDetailRowChangeEventHandler BDT_SalePriceDiffDetailRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event BDT_SalePriceDiffDetailRowChangeEventHandler BDT_SalePriceDiffDetailRowDeleted;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBDT_SalePriceDiffDetailRow(BDT_SalePriceDiffDetailRow row) {
                this.Rows.Add(row);
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BDT_SalePriceDiffDetailRow AddBDT_SalePriceDiffDetailRow(int DetailID, BDT_SalePriceDiffSheetRow parentBDT_SalePriceDiffSheetRowByBDT_SalePriceDiffSheet_BDT_SalePriceDiffDetail, string GoodsCode, string GoodsName, string Unit, decimal Price, decimal CostPrice, decimal Discount, decimal Quantity, decimal DiscPrice, decimal NewPrice, decimal NewDiscount, decimal NewDiscPrice, short ShowOrder, int RefSheetID, string RefSheetCode, int RefDetailID, int RefSheetTypeID, short RefCount, decimal RefQuantity, decimal UseQuantity, decimal InvQuantity, int ColorID, string ColorName, string ColorHelpCode, string ColorCode, int ColorGroupID, int GoodsGroupID, string GoodsGroupCode, string GoodsGroupName, int SizeGroupID, string HelpCode, decimal Amount, string PriceName, string PriceHelpCode, decimal BalPrice, decimal BalQuantity, string Remark, decimal OldAmount, decimal NewAmount) {
                BDT_SalePriceDiffDetailRow rowBDT_SalePriceDiffDetailRow = ((BDT_SalePriceDiffDetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DetailID,
                        null,
                        GoodsCode,
                        GoodsName,
                        Unit,
                        Price,
                        CostPrice,
                        Discount,
                        Quantity,
                        DiscPrice,
                        NewPrice,
                        NewDiscount,
                        NewDiscPrice,
                        ShowOrder,
                        RefSheetID,
                        RefSheetCode,
                        RefDetailID,
                        RefSheetTypeID,
                        RefCount,
                        RefQuantity,
                        UseQuantity,
                        InvQuantity,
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
                        Amount,
                        PriceName,
                        PriceHelpCode,
                        BalPrice,
                        BalQuantity,
                        Remark,
                        OldAmount,
                        NewAmount};
                if ((parentBDT_SalePriceDiffSheetRowByBDT_SalePriceDiffSheet_BDT_SalePriceDiffDetail != null)) {
                    columnValuesArray[1] = parentBDT_SalePriceDiffSheetRowByBDT_SalePriceDiffSheet_BDT_SalePriceDiffDetail[0];
                }
                rowBDT_SalePriceDiffDetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBDT_SalePriceDiffDetailRow);
                return rowBDT_SalePriceDiffDetailRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BDT_SalePriceDiffDetailRow AddBDT_SalePriceDiffDetailRow(int DetailID, BDT_SalePriceDiffSheetRow parentBDT_SalePriceDiffSheetRowByBDT_SalePriceDiffSheet_BDT_SalePriceDiffDetail, string GoodsCode, string GoodsName, string Unit, decimal Price, decimal CostPrice, decimal Discount, decimal Quantity, decimal NewPrice, decimal NewDiscount, short ShowOrder, int RefSheetID, string RefSheetCode, int RefDetailID, int RefSheetTypeID, short RefCount, decimal RefQuantity, decimal UseQuantity, decimal InvQuantity, int ColorID, string ColorName, string ColorHelpCode, string ColorCode, int ColorGroupID, int GoodsGroupID, string GoodsGroupCode, string GoodsGroupName, int SizeGroupID, string HelpCode, string PriceName, string PriceHelpCode, decimal BalPrice, decimal BalQuantity, string Remark) {
                BDT_SalePriceDiffDetailRow rowBDT_SalePriceDiffDetailRow = ((BDT_SalePriceDiffDetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DetailID,
                        null,
                        GoodsCode,
                        GoodsName,
                        Unit,
                        Price,
                        CostPrice,
                        Discount,
                        Quantity,
                        null,
                        NewPrice,
                        NewDiscount,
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
                        null,
                        null};
                if ((parentBDT_SalePriceDiffSheetRowByBDT_SalePriceDiffSheet_BDT_SalePriceDiffDetail != null)) {
                    columnValuesArray[1] = parentBDT_SalePriceDiffSheetRowByBDT_SalePriceDiffSheet_BDT_SalePriceDiffDetail[0];
                }
                rowBDT_SalePriceDiffDetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBDT_SalePriceDiffDetailRow);
                return rowBDT_SalePriceDiffDetailRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BDT_SalePriceDiffDetailRow FindByDetailIDSheetID(int DetailID, int SheetID) {
                return ((BDT_SalePriceDiffDetailRow)(this.Rows.Find(new object[] {
                            DetailID,
                            SheetID})));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                BDT_SalePriceDiffDetailDataTable cln = ((BDT_SalePriceDiffDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BDT_SalePriceDiffDetailDataTable();
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDetailID = base.Columns["DetailID"];
                this.columnSheetID = base.Columns["SheetID"];
                this.columnGoodsCode = base.Columns["GoodsCode"];
                this.columnGoodsName = base.Columns["GoodsName"];
                this.columnUnit = base.Columns["Unit"];
                this.columnPrice = base.Columns["Price"];
                this.columnCostPrice = base.Columns["CostPrice"];
                this.columnDiscount = base.Columns["Discount"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnDiscPrice = base.Columns["DiscPrice"];
                this.columnNewPrice = base.Columns["NewPrice"];
                this.columnNewDiscount = base.Columns["NewDiscount"];
                this.columnNewDiscPrice = base.Columns["NewDiscPrice"];
                this.columnShowOrder = base.Columns["ShowOrder"];
                this.columnRefSheetID = base.Columns["RefSheetID"];
                this.columnRefSheetCode = base.Columns["RefSheetCode"];
                this.columnRefDetailID = base.Columns["RefDetailID"];
                this.columnRefSheetTypeID = base.Columns["RefSheetTypeID"];
                this.columnRefCount = base.Columns["RefCount"];
                this.columnRefQuantity = base.Columns["RefQuantity"];
                this.columnUseQuantity = base.Columns["UseQuantity"];
                this.columnInvQuantity = base.Columns["InvQuantity"];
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
                this.columnOldAmount = base.Columns["OldAmount"];
                this.columnNewAmount = base.Columns["NewAmount"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDetailID = new global::System.Data.DataColumn("DetailID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailID);
                this.columnSheetID = new global::System.Data.DataColumn("SheetID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSheetID);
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
                this.columnNewPrice = new global::System.Data.DataColumn("NewPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewPrice);
                this.columnNewDiscount = new global::System.Data.DataColumn("NewDiscount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewDiscount);
                this.columnNewDiscPrice = new global::System.Data.DataColumn("NewDiscPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewDiscPrice);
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
                this.columnOldAmount = new global::System.Data.DataColumn("OldAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOldAmount);
                this.columnNewAmount = new global::System.Data.DataColumn("NewAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewAmount);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDetailID,
                                this.columnSheetID}, true));
                this.columnDetailID.AllowDBNull = false;
                this.columnSheetID.AllowDBNull = false;
                this.columnPrice.DefaultValue = ((decimal)(0));
                this.columnCostPrice.DefaultValue = ((decimal)(0));
                this.columnDiscount.AllowDBNull = false;
                this.columnDiscount.DefaultValue = ((decimal)(100));
                this.columnQuantity.AllowDBNull = false;
                this.columnDiscPrice.ReadOnly = true;
                this.columnNewPrice.AllowDBNull = false;
                this.columnNewPrice.DefaultValue = ((decimal)(0));
                this.columnNewDiscount.AllowDBNull = false;
                this.columnNewDiscount.DefaultValue = ((decimal)(100));
                this.columnNewDiscPrice.ReadOnly = true;
                this.columnRefSheetID.DefaultValue = -1;
                this.columnRefSheetCode.DefaultValue = "";
                this.columnRefDetailID.DefaultValue = -1;
                this.columnRefSheetTypeID.DefaultValue = -1;
                this.columnRefCount.DefaultValue = ((short)(0));
                this.columnRefQuantity.DefaultValue = ((decimal)(0));
                this.columnUseQuantity.DefaultValue = ((decimal)(0));
                this.columnInvQuantity.DefaultValue = ((decimal)(0));
                this.columnAmount.ReadOnly = true;
                this.columnOldAmount.ReadOnly = true;
                this.columnNewAmount.ReadOnly = true;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BDT_SalePriceDiffDetailRow NewBDT_SalePriceDiffDetailRow() {
                return ((BDT_SalePriceDiffDetailRow)(this.NewRow()));
            }
        }
    }
}

#pragma warning restore 1591

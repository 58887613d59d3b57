/*
 * Holds sale send size sheet headers in a typed in-memory table, with each row keyed by a unique,
 * non-null integer SheetID, and starts the matching detail table with its column and event fields.
 * InitClass builds the header table's columns, primary key, nullability, length limits and default
 * values. InitVars re-points the typed column fields at columns that already exist, and Clone
 * relies on it for that. DataTable creates its rows through NewRowFromBuilder, so lookups, new
 * rows and row events all deal in the typed row class, and each row event is passed on to a typed
 * event after the base event. GetTypedTableSchema describes the table for XML schema consumers and
 * adds the dataset's schema to the caller's schema set unless a matching one is already there.
 */
#pragma warning disable 1591

namespace P035.M020 {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSF101 : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class BDT_SaleSendSizeSheetDataTable : global::System.Data.TypedTableBase<BDT_SaleSendSizeSheetRow> {
            
            /// <summary>
            /// Looks a header row up by its primary key value. Rows.Find searches the table's
            /// PrimaryKey, which InitClass sets to the SheetID column through the unique constraint
            /// it creates as a primary key. For example, FindBySheetID(42) returns the row whose
            /// SheetID is 42, or null when no row has that key. Rows removed from the table are not
            /// found, because Find only searches rows still in the collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BDT_SaleSendSizeSheetRow FindBySheetID(int SheetID) {
                // The cast is valid because NewRowFromBuilder makes every row of this table a
                // BDT_SaleSendSizeSheetRow. Casting a null result from Find also yields null, so
                // callers must check for null before using the row.
                return ((BDT_SaleSendSizeSheetRow)(this.Rows.Find(new object[] {
                            SheetID})));
            }
            
            /// <summary>
            /// Produces an empty table with the same schema, constraints and typed behaviour. No
            /// data is copied. base.Clone builds the new table through the CreateInstance override
            /// and copies the columns into it. The typed column fields then have to be bound to the
            /// clone's own column objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                // The cast always succeeds because CreateInstance returns this exact table type,
                // and base.Clone uses that instance.
                BDT_SaleSendSizeSheetDataTable cln = ((BDT_SaleSendSizeSheetDataTable)(base.Clone()));
                // Rebinds the clone's typed column fields by column name to the copied columns.
                // Without this step, the clone's typed accessors would not refer to the columns
                // held in its own Columns collection.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this when it needs a new empty table of the same type, for example
            /// in Clone. Returning the typed class keeps clones and copies typed instead of plain
            /// DataTable objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BDT_SaleSendSizeSheetDataTable();
            }
            
            /// <summary>
            /// Binds each typed column field to the column of the same name that already sits in
            /// Columns. InitClass creates those columns, and Clone fills them with copies. The
            /// DataColumnCollection string indexer returns null for a name it does not hold, so a
            /// column that is renamed or missing leaves its field null instead of throwing here.
            /// Every name here must match the name given in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                // SheetID is the key column that FindBySheetID and the primary key constraint
                // depend on, so this binding must stay correct for lookups to work.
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
                this.columnStoID = base.Columns["StoID"];
                this.columnStoCode = base.Columns["StoCode"];
                this.columnStoName = base.Columns["StoName"];
                this.columnBankAccName = base.Columns["BankAccName"];
                this.columnThisRecMoney = base.Columns["ThisRecMoney"];
                this.columnReduMoney = base.Columns["ReduMoney"];
                this.columnOtherCost = base.Columns["OtherCost"];
                this.columnHelpCode = base.Columns["HelpCode"];
                this.columnPriceCode = base.Columns["PriceCode"];
                this.columnPriceTypeID = base.Columns["PriceTypeID"];
                this.columnPriceName = base.Columns["PriceName"];
                this.columnPriceHelpCode = base.Columns["PriceHelpCode"];
                this.columnRelAccTypeID = base.Columns["RelAccTypeID"];
                this.columnRelAccTypeHelpCode = base.Columns["RelAccTypeHelpCode"];
                this.columnRelAccTypeName = base.Columns["RelAccTypeName"];
                this.columnRelTypeCode = base.Columns["RelTypeCode"];
                this.columnRelTypeName = base.Columns["RelTypeName"];
                this.columnCSTypeID = base.Columns["CSTypeID"];
                this.columnGuideUserID = base.Columns["GuideUserID"];
                this.columnGuideUserCode = base.Columns["GuideUserCode"];
                this.columnGuideUserName = base.Columns["GuideUserName"];
                this.columnUnitTypeID = base.Columns["UnitTypeID"];
                this.columnBeforRecAmount = base.Columns["BeforRecAmount"];
                this.columnExpressRecvAmount = base.Columns["ExpressRecvAmount"];
                this.columnExpressBankAccName = base.Columns["ExpressBankAccName"];
                this.columnTransSheetCode = base.Columns["TransSheetCode"];
                this.columnCredit_Limit = base.Columns["Credit_Limit"];
            }
            
            /// <summary>
            /// Builds the header table's schema from scratch. It creates 70 columns, adding each
            /// one to Columns directly after its field is assigned, then adds a primary key on
            /// SheetID and sets per-column rules. These rules cover required values, maximum string
            /// lengths and default values that new rows start with. A column left without
            /// AllowDBNull = false accepts DBNull, and a column without a DefaultValue starts new
            /// rows as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // MappingType.Element makes the column appear as a child element when the table is
                // written to or read from XML. The same mapping is used for every column below.
                this.columnSheetID = new global::System.Data.DataColumn("SheetID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSheetID);
                this.columnSheetCode = new global::System.Data.DataColumn("SheetCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSheetCode);
                // Date columns hold System.DateTime values. Only SheetDate and PeriodDate are made
                // non-null further down, so AccDate may stay DBNull.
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
                // IsConfirm and IsComplete are bool columns with no default value, so a new row
                // holds DBNull in them until a value is assigned.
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
                // Amount-like columns use decimal, so money and quantity values keep exact base-10
                // digits rather than binary floating-point values.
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
                this.columnStoID = new global::System.Data.DataColumn("StoID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoID);
                this.columnStoCode = new global::System.Data.DataColumn("StoCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoCode);
                this.columnStoName = new global::System.Data.DataColumn("StoName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoName);
                this.columnBankAccName = new global::System.Data.DataColumn("BankAccName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankAccName);
                this.columnThisRecMoney = new global::System.Data.DataColumn("ThisRecMoney", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThisRecMoney);
                this.columnReduMoney = new global::System.Data.DataColumn("ReduMoney", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReduMoney);
                this.columnOtherCost = new global::System.Data.DataColumn("OtherCost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherCost);
                this.columnHelpCode = new global::System.Data.DataColumn("HelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHelpCode);
                this.columnPriceCode = new global::System.Data.DataColumn("PriceCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriceCode);
                this.columnPriceTypeID = new global::System.Data.DataColumn("PriceTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriceTypeID);
                this.columnPriceName = new global::System.Data.DataColumn("PriceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriceName);
                this.columnPriceHelpCode = new global::System.Data.DataColumn("PriceHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriceHelpCode);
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
                this.columnGuideUserID = new global::System.Data.DataColumn("GuideUserID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGuideUserID);
                this.columnGuideUserCode = new global::System.Data.DataColumn("GuideUserCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGuideUserCode);
                this.columnGuideUserName = new global::System.Data.DataColumn("GuideUserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGuideUserName);
                this.columnUnitTypeID = new global::System.Data.DataColumn("UnitTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitTypeID);
                this.columnBeforRecAmount = new global::System.Data.DataColumn("BeforRecAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforRecAmount);
                this.columnExpressRecvAmount = new global::System.Data.DataColumn("ExpressRecvAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpressRecvAmount);
                this.columnExpressBankAccName = new global::System.Data.DataColumn("ExpressBankAccName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpressBankAccName);
                this.columnTransSheetCode = new global::System.Data.DataColumn("TransSheetCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransSheetCode);
                // Credit_Limit is a bool column. InitClass later gives it a default of false, so
                // new rows never start with DBNull here.
                this.columnCredit_Limit = new global::System.Data.DataColumn("Credit_Limit", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCredit_Limit);
                // The last argument, true, makes this unique constraint the table's primary key on
                // SheetID. Rows.Find needs that key to work. Adding a second row with an existing
                // SheetID throws a ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSheetID}, true));
                // These AllowDBNull = false settings make SheetID, SheetCode, SheetDate, MakerID,
                // SheetLocID, StatusID, RelID, PeriodDate, Quantity and Amount required. None of
                // them has a default, so a row from NewBDT_SaleSendSizeSheetRow must have all of
                // them set before Rows.Add, or the add throws.
                this.columnSheetID.AllowDBNull = false;
                // This states the same uniqueness on the column itself as the primary key
                // constraint added above.
                this.columnSheetID.Unique = true;
                this.columnSheetCode.AllowDBNull = false;
                // MaxLength limits SheetCode to 64 characters. Assigning a longer string to the
                // column throws an ArgumentException rather than cutting the value short.
                this.columnSheetCode.MaxLength = 64;
                this.columnSheetDate.AllowDBNull = false;
                this.columnMakerID.AllowDBNull = false;
                this.columnSheetLocID.AllowDBNull = false;
                this.columnStatusID.AllowDBNull = false;
                // The length limits below follow the same rule: SaleOrderSheetCode and ContactName
                // allow up to 64 characters, while AddressName, Description, Remark, YourRef and
                // MyRef allow up to 255.
                this.columnSaleOrderSheetCode.MaxLength = 64;
                this.columnRelID.AllowDBNull = false;
                this.columnAddressName.MaxLength = 255;
                this.columnContactName.MaxLength = 64;
                this.columnDescription.MaxLength = 255;
                this.columnRemark.MaxLength = 255;
                this.columnPeriodDate.AllowDBNull = false;
                this.columnYourRef.MaxLength = 255;
                this.columnMyRef.MaxLength = 255;
                // The integer defaults are boxed ints, which matches the int column type. A fresh
                // row starts with TransLocID, TransSheetTypeID, TransSheetID and RelTypeID set to
                // -1, and PrintCount set to 0.
                this.columnTransLocID.DefaultValue = ((object)(-1));
                this.columnTransSheetTypeID.DefaultValue = ((object)(-1));
                this.columnTransSheetID.DefaultValue = ((object)(-1));
                // This default is cast to decimal so its type matches the decimal InvAmount
                // column. A new row therefore reads InvAmount as 0 instead of DBNull.
                this.columnInvAmount.DefaultValue = ((decimal)(0));
                // Quantity and Amount are required but have no default, so callers must give both
                // a value before adding a row.
                this.columnQuantity.AllowDBNull = false;
                this.columnRelTypeID.DefaultValue = ((object)(-1));
                this.columnPrintCount.DefaultValue = ((object)(0));
                // ConfirmRemark has its own limit of 126 characters, which is lower than the 255
                // used for the other remark-style text columns.
                this.columnConfirmRemark.MaxLength = 126;
                this.columnAmount.AllowDBNull = false;
                // Caption only changes the display label. Both columns show the label GuideUserID
                // wherever captions are used, but their ColumnName stays GuideUserCode and
                // GuideUserName, so name lookups such as those in InitVars are unaffected.
                this.columnGuideUserCode.Caption = "GuideUserID";
                this.columnGuideUserName.Caption = "GuideUserID";
                // With this default, a new row has Credit_Limit set to false. For example,
                // NewBDT_SaleSendSizeSheetRow gives TransLocID -1, PrintCount 0, InvAmount 0 and
                // Credit_Limit false, and leaves every other optional column as DBNull.
                this.columnCredit_Limit.DefaultValue = ((bool)(false));
            }
            
            /// <summary>
            /// Creates a detached typed row that already holds the schema defaults set in
            /// InitClass. The row is not part of the table until it is passed to Rows.Add, and it
            /// must have every required column filled first. The cast holds because NewRow builds
            /// its row through NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BDT_SaleSendSizeSheetRow NewBDT_SaleSendSizeSheetRow() {
                return ((BDT_SaleSendSizeSheetRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this whenever it materializes a row, for example through NewRow or
            /// when loading data. Returning the typed row class here is what makes every cast from
            /// DataRow to BDT_SaleSendSizeSheetRow in this table valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BDT_SaleSendSizeSheetRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable which row type to use when it builds arrays of this table's rows, so
            /// those arrays are typed arrays of BDT_SaleSendSizeSheetRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(BDT_SaleSendSizeSheetRow);
            }
            
            /// <summary>
            /// Calls the base method first, so ordinary RowChanged subscribers run before the typed
            /// BDT_SaleSendSizeSheetRowChanged event. The typed event carries the same row, cast to
            /// the typed class, and the same DataRowAction, for example Add after Rows.Add or
            /// Change after an edit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The delegate field is null when no handler is attached, and this check skips the
                // typed event in that case.
                if ((this.BDT_SaleSendSizeSheetRowChanged != null)) {
                    this.BDT_SaleSendSizeSheetRowChanged(this, new BDT_SaleSendSizeSheetRowChangeEvent(((BDT_SaleSendSizeSheetRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a proposed change is applied. The base RowChanging event is raised
            /// first, then the typed Changing event, so typed handlers see the row before the new
            /// values are committed to it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BDT_SaleSendSizeSheetRowChanging != null)) {
                    this.BDT_SaleSendSizeSheetRowChanging(this, new BDT_SaleSendSizeSheetRowChangeEvent(((BDT_SaleSendSizeSheetRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after a row has been deleted. By this point a row that existed before the last
            /// AcceptChanges is in the Deleted state, and reading its current values throws, so
            /// typed handlers should use original-version values if they need the data.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BDT_SaleSendSizeSheetRowDeleted != null)) {
                    this.BDT_SaleSendSizeSheetRowDeleted(this, new BDT_SaleSendSizeSheetRowChangeEvent(((BDT_SaleSendSizeSheetRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a deletion is carried out, so typed handlers can still read the row's
            /// current values here. The base event is raised first and the typed event second, the
            /// same order as the other row events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.BDT_SaleSendSizeSheetRowDeleting != null)) {
                    this.BDT_SaleSendSizeSheetRowDeleting(this, new BDT_SaleSendSizeSheetRowChangeEvent(((BDT_SaleSendSizeSheetRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection at once instead of marking it
            /// Deleted. As a result, no pending deletion is kept for the row in the table's change
            /// tracking, unlike calling Delete on the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveBDT_SaleSendSizeSheetRow(BDT_SaleSendSizeSheetRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema complex type that describes this table when it is serialized
            /// on its own. The sequence allows any number of schema elements followed by exactly
            /// one diffgram element. Two fixed attributes record the dataset namespace and the
            /// table type name. As a side effect, the dataset's full schema is added to xs unless
            /// the set already holds a schema with the same written form for that namespace.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh DSF101 is created on each call only to read its Namespace and its
                // serializable schema. No data from any existing instance is involved.
                DSF101 ds = new DSF101();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how System.Xml.Schema represents maxOccurs unbounded, so
                // with MinOccurs 0 this wildcard accepts zero or more schema elements.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 combined with the default MaxOccurs of 1 requires exactly one
                // diffgram element after the schema elements.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed namespace attribute takes its value from the new dataset's Namespace,
                // so it always matches the schema that is added to xs below.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "BDT_SaleSendSizeSheetDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Gets the full dataset schema. Its written bytes are what the following checks
                // compare against the schemas already held in xs.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The byte comparison runs only when xs already holds a schema for the dataset's
                // target namespace. When it does not, control skips straight to the Add call
                // below.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // Each candidate schema is written into a memory stream so it can be compared
                    // with the dataset schema as raw bytes rather than as schema objects.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // Walks every schema in xs that has the same target namespace as the
                        // dataset schema and stops at the first one judged equal.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Resetting the length clears the bytes of the previous candidate, so
                            // each comparison sees only the current schema's output.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // When the two streams differ in length they cannot be equal, so this
                            // candidate is skipped without reading any bytes.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Both streams are rewound and then read byte by byte together.
                                // The loop stops when s1 is exhausted or when a pair of bytes does
                                // not match.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When s1 has been read to its end, the existing schema is taken
                                // as equal. The type is then returned without adding the schema to
                                // the set a second time.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both streams on every path out of the try
                        // block, including the early return inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // This is reached when no equal schema was found, or when the namespace was not
                // present in xs at all. The dataset schema is then added so consumers of xs can
                // resolve the types that the returned complex type refers to.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class BDT_SaleSendSizeDetailDataTable : global::System.Data.TypedTableBase<BDT_SaleSendSizeDetailRow> {
            
            /// <summary>
            /// Each field below holds a reference to one column of the detail table. Typed row
            /// accessors read and write row values through these references.
            /// </summary>
            private global::System.Data.DataColumn columnDetailID;
            
            private global::System.Data.DataColumn columnSheetID;
            
            private global::System.Data.DataColumn columnSizeName;
            
            private global::System.Data.DataColumn columnGoodsCode;
            
            private global::System.Data.DataColumn columnGoodsName;
            
            private global::System.Data.DataColumn columnUnit;
            
            private global::System.Data.DataColumn columnPrice;
            
            private global::System.Data.DataColumn columnCostPrice;
            
            private global::System.Data.DataColumn columnDiscount;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnDiscPrice;
            
            private global::System.Data.DataColumn columnShowOrder;
            
            private global::System.Data.DataColumn columnRefSheetID;
            
            private global::System.Data.DataColumn columnRefSheetCode;
            
            private global::System.Data.DataColumn columnRefDetailID;
            
            private global::System.Data.DataColumn columnRefSheetTypeID;
            
            private global::System.Data.DataColumn columnRefCount;
            
            private global::System.Data.DataColumn columnRefQuantity;
            
            private global::System.Data.DataColumn columnUseQuantity;
            
            private global::System.Data.DataColumn columnInvQuantity;
            
            /// <summary>
            /// The twenty columns F1 through F20 each have their own reference field here, in the
            /// same way as the named columns.
            /// </summary>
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
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnPriceName;
            
            private global::System.Data.DataColumn columnPriceHelpCode;
            
            private global::System.Data.DataColumn columnBalPrice;
            
            private global::System.Data.DataColumn columnBalQuantity;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnBuyPrice;
            
            private global::System.Data.DataColumn columnAdvisePrice;
            
            /// <summary>
            /// These delegate fields back the typed detail-row events. Each stays null until a
            /// handler is attached.
            /// </summary>
            private BDT_SaleSendSizeDetailRowChangeEventHandler BDT_SaleSendSizeDetailRowChanging;
            
            private BDT_SaleSendSizeDetailRowChangeEventHandler BDT_SaleSendSizeDetailRowChanged;
            
            private BDT_SaleSendSizeDetailRowChangeEventHandler BDT_SaleSendSizeDetailRowDeleting;
            
            private BDT_SaleSendSizeDetailRowChangeEventHandler BDT_SaleSendSizeDetailRowDeleted;
            
            /// <summary>
            /// The parameterless constructor adds no setup of its own. It passes false to the
            /// constructor that takes a bool, and that constructor does all the work.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BDT_SaleSendSizeDetailDataTable() : 
                    this(false) {
            }
        }
    }
}

#pragma warning restore 1591

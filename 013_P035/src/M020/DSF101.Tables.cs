/*
 * Declares a typed DataSet of four tables joined by two relations, each table with its own typed
 * row class, row-change event argument and handler delegate. The constructor runs InitClass inside
 * BeginInit and EndInit: it creates and adds the tables, builds the relations from their columns,
 * and last passes the whole set to HX.PublicModule.FormBase.AddSheetEventTable. Lines belong to a
 * sheet by SheetID, and history rows belong to a line by the pair GoodsGroupID and ColorID;
 * neither relation creates constraints. After a Clone, InitVars binds the cached table, column and
 * relation fields again by name to the copy's own objects.
 */
#pragma warning disable 1591

namespace P035.M020 {
    
    
    /// <summary>
    /// The data of the size-matrix sales sheet 35120: the sheet, its lines (sizes in F1..F20;
    /// Quantity, DiscPrice and Amount computed), its payments, its sheet events and the price
    /// history of a line's goods and colour for the customer.
    /// </summary>
    public partial class DSF101 : global::System.Data.DataSet {
        
        /// <summary>
        /// Typed references to the four tables. InitClass sets them as it creates the tables, and
        /// InitVars looks them up again by name in Tables after a Clone, so the properties below
        /// return this instance's own tables.
        /// </summary>
        private BDT_SaleSendSizeSheetDataTable tableBDT_SaleSendSizeSheet;
        private BDT_SaleSendSizeDetailDataTable tableBDT_SaleSendSizeDetail;
        private BDT_SaleSendSizeSheet_PayDataTable tableBDT_SaleSendSizeSheet_Pay;
        private BDT_SaleSendSizeDetail_HistoryDataTable tableBDT_SaleSendSizeDetail_History;
        /// <summary>
        /// Cached relation objects. InitClass stores the ones it builds, and InitVars fetches them
        /// by name from Relations, which gives null instead of throwing when a copy has no relation
        /// of that name.
        /// </summary>
        private global::System.Data.DataRelation relationBDT_SaleSendSizeSheet_BDT_SaleSendSizeDetail;
        private global::System.Data.DataRelation relationBDT_SaleSendSizeDetail_BDT_SaleSendSizeDetail_History;
        
        /// <summary>
        /// Builds the full schema inside BeginInit and EndInit, so the tables and relations are set
        /// up as one initialisation. InitClass assigns every cached field itself, so this path
        /// needs no InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DSF101() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Browsable(false) hides the table from designer property grids. The getter hands back the
        /// cached field without a lookup, so it is only as current as the last InitClass or
        /// InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public BDT_SaleSendSizeSheetDataTable BDT_SaleSendSizeSheet {
            get {
                return this.tableBDT_SaleSendSizeSheet;
            }
        }

        /// <summary>
        /// The line table, the only one built with its expressions installed. Rows reached through
        /// GetChildRows on a sheet row with the sheet-to-line relation come from here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public BDT_SaleSendSizeDetailDataTable BDT_SaleSendSizeDetail {
            get {
                return this.tableBDT_SaleSendSizeDetail;
            }
        }

        /// <summary>
        /// The payment table. No relation in InitClass ties it to the sheet, so code finds a
        /// sheet's payments by SheetID itself, for example with FindBySheetIDDetailID or a Select
        /// on SheetID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public BDT_SaleSendSizeSheet_PayDataTable BDT_SaleSendSizeSheet_Pay {
            get {
                return this.tableBDT_SaleSendSizeSheet_Pay;
            }
        }

        /// <summary>
        /// The history table. For a line row, GetChildRows with the detail-to-history relation
        /// returns the rows here that share its GoodsGroupID and ColorID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public BDT_SaleSendSizeDetail_HistoryDataTable BDT_SaleSendSizeDetail_History {
            get {
                return this.tableBDT_SaleSendSizeDetail_History;
            }
        }
        
        /// <summary>
        /// base.Clone copies the schema (tables, columns, constraints and relations) into a new
        /// DSF101 but copies no rows. InitVars then binds the copy's cached fields again by name,
        /// so its typed properties refer to its own tables and relations rather than those of the
        /// source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DSF101 cln = ((DSF101)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Re-binds every cached table and relation field by name. Each table that exists also
        /// re-binds its own column fields. A missing table or relation leaves its field null
        /// instead of throwing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The cast throws InvalidCastException if a table of this name exists as a plain
            // DataTable rather than the typed class. If no table has the name, the field becomes
            // null and the check below skips it.
            this.tableBDT_SaleSendSizeSheet = ((BDT_SaleSendSizeSheetDataTable)(base.Tables["BDT_SaleSendSizeSheet"]));
            if ((this.tableBDT_SaleSendSizeSheet != null)) {
                // Each table re-binds its own column fields here, so its XxxColumn properties
                // return its own columns.
                this.tableBDT_SaleSendSizeSheet.InitVars();
            }
            this.tableBDT_SaleSendSizeDetail = ((BDT_SaleSendSizeDetailDataTable)(base.Tables["BDT_SaleSendSizeDetail"]));
            if ((this.tableBDT_SaleSendSizeDetail != null)) {
                this.tableBDT_SaleSendSizeDetail.InitVars();
            }
            this.tableBDT_SaleSendSizeSheet_Pay = ((BDT_SaleSendSizeSheet_PayDataTable)(base.Tables["BDT_SaleSendSizeSheet_Pay"]));
            if ((this.tableBDT_SaleSendSizeSheet_Pay != null)) {
                this.tableBDT_SaleSendSizeSheet_Pay.InitVars();
            }
            this.tableBDT_SaleSendSizeDetail_History = ((BDT_SaleSendSizeDetail_HistoryDataTable)(base.Tables["BDT_SaleSendSizeDetail_History"]));
            if ((this.tableBDT_SaleSendSizeDetail_History != null)) {
                this.tableBDT_SaleSendSizeDetail_History.InitVars();
            }
            // Relations[name] returns null when no relation has this name, so a copy without the
            // relation leaves the field null rather than failing here.
            this.relationBDT_SaleSendSizeSheet_BDT_SaleSendSizeDetail = this.Relations["BDT_SaleSendSizeSheet_BDT_SaleSendSizeDetail"];
            this.relationBDT_SaleSendSizeDetail_BDT_SaleSendSizeDetail_History = this.Relations["BDT_SaleSendSizeDetail_BDT_SaleSendSizeDetail_History"];
        }
        
        /// <summary>
        /// Order matters here. The tables are created and added first. The relations are built from
        /// their columns next, since a relation can only be added once both its tables belong to
        /// this set. AddSheetEventTable runs last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName is the root element name when the set is written or read as XML, and
            // Prefix is the namespace prefix used there.
            this.DataSetName = "DSF101";
            this.Prefix = "";
            // With EnforceConstraints on, a row that breaks a table's key or unique constraint is
            // refused when it is added, such as a second payment row with the same SheetID and
            // DetailID. The two relations below add no constraints of their own.
            this.EnforceConstraints = true;
            // Passing false builds the table's columns without running InitExpressions; only the
            // line table below is given true.
            this.tableBDT_SaleSendSizeSheet = new BDT_SaleSendSizeSheetDataTable(false);
            base.Tables.Add(this.tableBDT_SaleSendSizeSheet);
            // true makes the line table run InitExpressions after creating its columns. A line
            // table built with false has the same columns but none of what InitExpressions sets
            // up.
            this.tableBDT_SaleSendSizeDetail = new BDT_SaleSendSizeDetailDataTable(true);
            base.Tables.Add(this.tableBDT_SaleSendSizeDetail);
            this.tableBDT_SaleSendSizeSheet_Pay = new BDT_SaleSendSizeSheet_PayDataTable(false);
            base.Tables.Add(this.tableBDT_SaleSendSizeSheet_Pay);
            this.tableBDT_SaleSendSizeDetail_History = new BDT_SaleSendSizeDetail_HistoryDataTable(false);
            base.Tables.Add(this.tableBDT_SaleSendSizeDetail_History);
            // The final false means no constraints: no unique constraint on the sheet's SheetID
            // and no foreign key on the lines. Lines whose SheetID has no sheet row are accepted,
            // and deleting or renumbering a sheet row leaves its lines untouched. Navigation still
            // works: GetChildRows on a sheet row with SheetID 12 returns every line whose SheetID
            // is 12.
            this.relationBDT_SaleSendSizeSheet_BDT_SaleSendSizeDetail = new global::System.Data.DataRelation("BDT_SaleSendSizeSheet_BDT_SaleSendSizeDetail", new global::System.Data.DataColumn[] {
                        this.tableBDT_SaleSendSizeSheet.SheetIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableBDT_SaleSendSizeDetail.SheetIDColumn}, false);
            this.Relations.Add(this.relationBDT_SaleSendSizeSheet_BDT_SaleSendSizeDetail);
            // Also built without constraints, this relation is keyed on two columns matched
            // pairwise. A line with GoodsGroupID 5 and ColorID 2 gets every history row holding
            // exactly 5 and 2, whatever its SheetID, and two lines with the same pair share those
            // rows. A line with DBNull in either column gets none. The paired columns must have
            // matching types on both sides, or creating the relation throws.
            this.relationBDT_SaleSendSizeDetail_BDT_SaleSendSizeDetail_History = new global::System.Data.DataRelation("BDT_SaleSendSizeDetail_BDT_SaleSendSizeDetail_History", new global::System.Data.DataColumn[] {
                        this.tableBDT_SaleSendSizeDetail.GoodsGroupIDColumn, this.tableBDT_SaleSendSizeDetail.ColorIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableBDT_SaleSendSizeDetail_History.GoodsGroupIDColumn, this.tableBDT_SaleSendSizeDetail_History.ColorIDColumn}, false);
            this.Relations.Add(this.relationBDT_SaleSendSizeDetail_BDT_SaleSendSizeDetail_History);
            // Runs last, so it receives the set with all four tables and both relations already in
            // place.
            HX.PublicModule.FormBase.AddSheetEventTable(this);
        }
        
            public partial class BDT_SaleSendSizeSheetDataTable : global::System.Data.TypedTableBase<BDT_SaleSendSizeSheetRow> {
            
                /// <summary>
                /// One cached column object per field, each returned as is by the matching
                /// XxxColumn property, so code can read or write a row's value by column object
                /// without a name lookup.
                /// </summary>
                private global::System.Data.DataColumn columnSheetID;

                private global::System.Data.DataColumn columnSheetCode;

                private global::System.Data.DataColumn columnSheetDate;

                private global::System.Data.DataColumn columnAccDate;

                private global::System.Data.DataColumn columnMakerID;

                private global::System.Data.DataColumn columnMakerName;

                private global::System.Data.DataColumn columnAuditorID;

                private global::System.Data.DataColumn columnAuditorName;

                private global::System.Data.DataColumn columnSheetLocID;

                private global::System.Data.DataColumn columnStatusID;

                private global::System.Data.DataColumn columnSaleTypeCode;

                private global::System.Data.DataColumn columnSaleTypeID;

                private global::System.Data.DataColumn columnSaleTypeName;

                private global::System.Data.DataColumn columnLogisticsStatusID;

                private global::System.Data.DataColumn columnMonthCode;

                private global::System.Data.DataColumn columnMonthID;

                private global::System.Data.DataColumn columnMonthName;

                private global::System.Data.DataColumn columnSaleOrderSheetCode;

                private global::System.Data.DataColumn columnRelID;

                private global::System.Data.DataColumn columnRelCode;

                private global::System.Data.DataColumn columnRelName;

                private global::System.Data.DataColumn columnAddressName;

                private global::System.Data.DataColumn columnContactName;

                private global::System.Data.DataColumn columnRegionName;

                private global::System.Data.DataColumn columnIsConfirm;

                private global::System.Data.DataColumn columnIsComplete;

                private global::System.Data.DataColumn columnDescription;

                private global::System.Data.DataColumn columnRemark;

                private global::System.Data.DataColumn columnPeriodDate;

                private global::System.Data.DataColumn columnYourRef;

                private global::System.Data.DataColumn columnMyRef;

                private global::System.Data.DataColumn columnTransLocID;

                private global::System.Data.DataColumn columnTransSheetTypeID;

                private global::System.Data.DataColumn columnTransSheetID;

                private global::System.Data.DataColumn columnInvAmount;

                private global::System.Data.DataColumn columnQuantity;

                private global::System.Data.DataColumn columnRelTypeID;

                private global::System.Data.DataColumn columnPrintCount;

                private global::System.Data.DataColumn columnConfirmRemark;

                private global::System.Data.DataColumn columnAmount;

                private global::System.Data.DataColumn columnSheetPropertyID;

                private global::System.Data.DataColumn columnSheetPropertyCode;

                private global::System.Data.DataColumn columnSheetPropertyName;

                private global::System.Data.DataColumn columnStoID;

                private global::System.Data.DataColumn columnStoCode;

                private global::System.Data.DataColumn columnStoName;

                private global::System.Data.DataColumn columnBankAccName;

                private global::System.Data.DataColumn columnThisRecMoney;

                private global::System.Data.DataColumn columnReduMoney;

                private global::System.Data.DataColumn columnOtherCost;

                private global::System.Data.DataColumn columnHelpCode;

                private global::System.Data.DataColumn columnPriceCode;

                private global::System.Data.DataColumn columnPriceTypeID;

                private global::System.Data.DataColumn columnPriceName;

                private global::System.Data.DataColumn columnPriceHelpCode;

                private global::System.Data.DataColumn columnRelAccTypeID;

                private global::System.Data.DataColumn columnRelAccTypeHelpCode;

                private global::System.Data.DataColumn columnRelAccTypeName;

                private global::System.Data.DataColumn columnRelTypeCode;

                private global::System.Data.DataColumn columnRelTypeName;

                private global::System.Data.DataColumn columnCSTypeID;

                private global::System.Data.DataColumn columnGuideUserID;

                private global::System.Data.DataColumn columnGuideUserCode;

                private global::System.Data.DataColumn columnGuideUserName;

                private global::System.Data.DataColumn columnUnitTypeID;

                private global::System.Data.DataColumn columnBeforRecAmount;

                private global::System.Data.DataColumn columnExpressRecvAmount;

                private global::System.Data.DataColumn columnExpressBankAccName;

                private global::System.Data.DataColumn columnTransSheetCode;

                private global::System.Data.DataColumn columnCredit_Limit;

                /// <summary>
                /// Typed counterparts of the table's row events. Their handlers receive the typed
                /// row and its DataRowAction instead of a plain DataRow to cast.
                /// </summary>
                public event BDT_SaleSendSizeSheetRowChangeEventHandler BDT_SaleSendSizeSheetRowChanging;

                public event BDT_SaleSendSizeSheetRowChangeEventHandler BDT_SaleSendSizeSheetRowChanged;

                public event BDT_SaleSendSizeSheetRowChangeEventHandler BDT_SaleSendSizeSheetRowDeleting;

                public event BDT_SaleSendSizeSheetRowChangeEventHandler BDT_SaleSendSizeSheetRowDeleted;

                /// <summary>
                /// Creating the table on its own goes through the flagged constructor with false,
                /// so the columns are built the same way as inside DSF101.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SaleSendSizeSheetDataTable() : this(false) {
                }

                /// <summary>
                /// TableName is set first because DSF101.InitVars finds the table under this name.
                /// BeginInit and EndInit bracket column creation, so the table is set up as one
                /// initialisation.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SaleSendSizeSheetDataTable(bool initExpressions) {
                    this.TableName = "BDT_SaleSendSizeSheet";
                    this.BeginInit();
                    this.InitClass();
                    this.EndInit();
                }

                /// <summary>
                /// Copies only the name, prefix and minimum capacity of the given table. No columns
                /// are created and InitClass does not run, so every cached column field stays null
                /// until columns exist and InitVars binds them.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SaleSendSizeSheetDataTable(global::System.Data.DataTable table) {
                    this.TableName = table.TableName;
                    this.Prefix = table.Prefix;
                    this.MinimumCapacity = table.MinimumCapacity;
                }

                /// <summary>
                /// Parent key of the sheet-to-line relation. It must keep the same data type as the
                /// line table's SheetID, or creating the relation in DSF101.InitClass throws.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SheetIDColumn {
                    get {
                        return this.columnSheetID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SheetCodeColumn {
                    get {
                        return this.columnSheetCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SheetDateColumn {
                    get {
                        return this.columnSheetDate;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn AccDateColumn {
                    get {
                        return this.columnAccDate;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn MakerIDColumn {
                    get {
                        return this.columnMakerID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn MakerNameColumn {
                    get {
                        return this.columnMakerName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn AuditorIDColumn {
                    get {
                        return this.columnAuditorID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn AuditorNameColumn {
                    get {
                        return this.columnAuditorName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SheetLocIDColumn {
                    get {
                        return this.columnSheetLocID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn StatusIDColumn {
                    get {
                        return this.columnStatusID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SaleTypeCodeColumn {
                    get {
                        return this.columnSaleTypeCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SaleTypeIDColumn {
                    get {
                        return this.columnSaleTypeID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SaleTypeNameColumn {
                    get {
                        return this.columnSaleTypeName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn LogisticsStatusIDColumn {
                    get {
                        return this.columnLogisticsStatusID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn MonthCodeColumn {
                    get {
                        return this.columnMonthCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn MonthIDColumn {
                    get {
                        return this.columnMonthID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn MonthNameColumn {
                    get {
                        return this.columnMonthName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SaleOrderSheetCodeColumn {
                    get {
                        return this.columnSaleOrderSheetCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RelIDColumn {
                    get {
                        return this.columnRelID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RelCodeColumn {
                    get {
                        return this.columnRelCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RelNameColumn {
                    get {
                        return this.columnRelName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn AddressNameColumn {
                    get {
                        return this.columnAddressName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ContactNameColumn {
                    get {
                        return this.columnContactName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RegionNameColumn {
                    get {
                        return this.columnRegionName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn IsConfirmColumn {
                    get {
                        return this.columnIsConfirm;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn IsCompleteColumn {
                    get {
                        return this.columnIsComplete;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn DescriptionColumn {
                    get {
                        return this.columnDescription;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RemarkColumn {
                    get {
                        return this.columnRemark;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn PeriodDateColumn {
                    get {
                        return this.columnPeriodDate;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn YourRefColumn {
                    get {
                        return this.columnYourRef;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn MyRefColumn {
                    get {
                        return this.columnMyRef;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn TransLocIDColumn {
                    get {
                        return this.columnTransLocID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn TransSheetTypeIDColumn {
                    get {
                        return this.columnTransSheetTypeID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn TransSheetIDColumn {
                    get {
                        return this.columnTransSheetID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn InvAmountColumn {
                    get {
                        return this.columnInvAmount;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn QuantityColumn {
                    get {
                        return this.columnQuantity;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RelTypeIDColumn {
                    get {
                        return this.columnRelTypeID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn PrintCountColumn {
                    get {
                        return this.columnPrintCount;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ConfirmRemarkColumn {
                    get {
                        return this.columnConfirmRemark;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn AmountColumn {
                    get {
                        return this.columnAmount;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SheetPropertyIDColumn {
                    get {
                        return this.columnSheetPropertyID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SheetPropertyCodeColumn {
                    get {
                        return this.columnSheetPropertyCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SheetPropertyNameColumn {
                    get {
                        return this.columnSheetPropertyName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn StoIDColumn {
                    get {
                        return this.columnStoID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn StoCodeColumn {
                    get {
                        return this.columnStoCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn StoNameColumn {
                    get {
                        return this.columnStoName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn BankAccNameColumn {
                    get {
                        return this.columnBankAccName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ThisRecMoneyColumn {
                    get {
                        return this.columnThisRecMoney;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ReduMoneyColumn {
                    get {
                        return this.columnReduMoney;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn OtherCostColumn {
                    get {
                        return this.columnOtherCost;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn HelpCodeColumn {
                    get {
                        return this.columnHelpCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn PriceCodeColumn {
                    get {
                        return this.columnPriceCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn PriceTypeIDColumn {
                    get {
                        return this.columnPriceTypeID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn PriceNameColumn {
                    get {
                        return this.columnPriceName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn PriceHelpCodeColumn {
                    get {
                        return this.columnPriceHelpCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RelAccTypeIDColumn {
                    get {
                        return this.columnRelAccTypeID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RelAccTypeHelpCodeColumn {
                    get {
                        return this.columnRelAccTypeHelpCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RelAccTypeNameColumn {
                    get {
                        return this.columnRelAccTypeName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RelTypeCodeColumn {
                    get {
                        return this.columnRelTypeCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RelTypeNameColumn {
                    get {
                        return this.columnRelTypeName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn CSTypeIDColumn {
                    get {
                        return this.columnCSTypeID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn GuideUserIDColumn {
                    get {
                        return this.columnGuideUserID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn GuideUserCodeColumn {
                    get {
                        return this.columnGuideUserCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn GuideUserNameColumn {
                    get {
                        return this.columnGuideUserName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn UnitTypeIDColumn {
                    get {
                        return this.columnUnitTypeID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn BeforRecAmountColumn {
                    get {
                        return this.columnBeforRecAmount;
                    }
                }





                /// <summary>
                /// Rows.Count counts every row in the collection, including rows marked Deleted but
                /// not yet accepted. A row deleted while still Added is removed at once and not
                /// counted.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.ComponentModel.Browsable(false)]
                public int Count {
                    get {
                        return this.Rows.Count;
                    }
                }

                /// <summary>
                /// Indexes by position in Rows and casts to the typed row. Rows marked Deleted stay
                /// in the list, and reading their current values throws
                /// DeletedRowInaccessibleException.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SaleSendSizeSheetRow this[int index] {
                    get {
                        return ((BDT_SaleSendSizeSheetRow)(this.Rows[index]));
                    }
                }

                /// <summary>
                /// Rows.Add inserts a row made by this table's NewRow. Add throws, and the row
                /// stays detached, if the row already belongs to a table or breaks a constraint
                /// while constraints are enforced.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void AddBDT_SaleSendSizeSheetRow(BDT_SaleSendSizeSheetRow row) {
                    this.Rows.Add(row);
                }
            }
            /// <summary>A row of BDT_SaleSendSizeSheet.</summary>
            public partial class BDT_SaleSendSizeSheetRow : global::System.Data.DataRow {
            
                /// <summary>
                /// Typed reference to the owning table, cast once in the constructor so the row can
                /// reach its table's typed column properties without casting Table each time.
                /// </summary>
                private BDT_SaleSendSizeSheetDataTable tableBDT_SaleSendSizeSheet;
            
                /// <summary>
                /// Internal, so rows of this class are created by the table from a DataRowBuilder
                /// when it makes a new row, not by other code.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SaleSendSizeSheetRow(global::System.Data.DataRowBuilder rb) : 
                        base(rb) {
                    this.tableBDT_SaleSendSizeSheet = ((BDT_SaleSendSizeSheetDataTable)(this.Table));
                }
            }
            /// <summary>
            /// Handler type for the four typed sheet-row events declared on the table above.
            /// </summary>
            public delegate void BDT_SaleSendSizeSheetRowChangeEventHandler(object sender, BDT_SaleSendSizeSheetRowChangeEvent e);
        
            /// <summary>The event argument of a change of a BDT_SaleSendSizeSheet row.</summary>
            public class BDT_SaleSendSizeSheetRowChangeEvent : global::System.EventArgs {
            
                /// <summary>
                /// Row and action are fixed when the argument is built. With getters only, a
                /// handler cannot change what later handlers see.
                /// </summary>
                private BDT_SaleSendSizeSheetRow eventRow;
            
                private global::System.Data.DataRowAction eventAction;
            
                /// <summary>
                /// Wraps one row and the DataRowAction that happened to it, such as Add, Change,
                /// Delete, Commit or Rollback.
                /// </summary>
                public BDT_SaleSendSizeSheetRowChangeEvent(BDT_SaleSendSizeSheetRow row, global::System.Data.DataRowAction action) {
                    this.eventRow = row;
                    this.eventAction = action;
                }
            
                public BDT_SaleSendSizeSheetRow Row {
                    get {
                        return this.eventRow;
                    }
                }
            
                /// <summary>
                /// When the action is Delete and the row is already marked Deleted, its current
                /// values can no longer be read; DataRowVersion.Original still holds them.
                /// </summary>
                public global::System.Data.DataRowAction Action {
                    get {
                        return this.eventAction;
                    }
                }
            }
            public partial class BDT_SaleSendSizeDetailDataTable : global::System.Data.TypedTableBase<BDT_SaleSendSizeDetailRow> {
            
                /// <summary>
                /// TableName is set before the columns because DSF101.InitVars finds this table by
                /// that name. BeginInit and EndInit wrap both column creation and, when asked for,
                /// the expressions.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SaleSendSizeDetailDataTable(bool initExpressions) {
                    this.TableName = "BDT_SaleSendSizeDetail";
                    this.BeginInit();
                    this.InitClass();
                    // Only the true path runs InitExpressions, and it runs after InitClass, so
                    // every column an expression names already exists. DSF101.InitClass asks for
                    // this; a table built with false lacks whatever InitExpressions sets up.
                    if ((initExpressions == true)) {
                        this.InitExpressions();
                    }
                    this.EndInit();
                }

                /// <summary>
                /// As with the sheet table, only the name, prefix and capacity are copied. No
                /// columns are created, and the cached column fields stay null until InitVars runs
                /// against real columns.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SaleSendSizeDetailDataTable(global::System.Data.DataTable table) {
                    this.TableName = table.TableName;
                    this.Prefix = table.Prefix;
                    this.MinimumCapacity = table.MinimumCapacity;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn DetailIDColumn {
                    get {
                        return this.columnDetailID;
                    }
                }

                /// <summary>
                /// Child side of the sheet-to-line relation. It is matched against the sheet's
                /// SheetID by value with no foreign key behind it, so a line may carry a SheetID
                /// that no sheet row has.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SheetIDColumn {
                    get {
                        return this.columnSheetID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SizeNameColumn {
                    get {
                        return this.columnSizeName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn GoodsCodeColumn {
                    get {
                        return this.columnGoodsCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn GoodsNameColumn {
                    get {
                        return this.columnGoodsName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn UnitColumn {
                    get {
                        return this.columnUnit;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn PriceColumn {
                    get {
                        return this.columnPrice;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn CostPriceColumn {
                    get {
                        return this.columnCostPrice;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn DiscountColumn {
                    get {
                        return this.columnDiscount;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn QuantityColumn {
                    get {
                        return this.columnQuantity;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn DiscPriceColumn {
                    get {
                        return this.columnDiscPrice;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ShowOrderColumn {
                    get {
                        return this.columnShowOrder;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RefSheetIDColumn {
                    get {
                        return this.columnRefSheetID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RefSheetCodeColumn {
                    get {
                        return this.columnRefSheetCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RefDetailIDColumn {
                    get {
                        return this.columnRefDetailID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RefSheetTypeIDColumn {
                    get {
                        return this.columnRefSheetTypeID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RefCountColumn {
                    get {
                        return this.columnRefCount;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RefQuantityColumn {
                    get {
                        return this.columnRefQuantity;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn UseQuantityColumn {
                    get {
                        return this.columnUseQuantity;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn InvQuantityColumn {
                    get {
                        return this.columnInvQuantity;
                    }
                }

                /// <summary>
                /// F1Column to F20Column are twenty separate properties with no indexed form. Code
                /// walking all of them has to name each property or reach the columns through the
                /// table's Columns collection.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn F1Column {
                    get {
                        return this.columnF1;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn F2Column {
                    get {
                        return this.columnF2;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn F3Column {
                    get {
                        return this.columnF3;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn F4Column {
                    get {
                        return this.columnF4;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn F5Column {
                    get {
                        return this.columnF5;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn F6Column {
                    get {
                        return this.columnF6;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn F7Column {
                    get {
                        return this.columnF7;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn F8Column {
                    get {
                        return this.columnF8;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn F9Column {
                    get {
                        return this.columnF9;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn F10Column {
                    get {
                        return this.columnF10;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn F11Column {
                    get {
                        return this.columnF11;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn F12Column {
                    get {
                        return this.columnF12;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn F13Column {
                    get {
                        return this.columnF13;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn F14Column {
                    get {
                        return this.columnF14;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn F15Column {
                    get {
                        return this.columnF15;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn F16Column {
                    get {
                        return this.columnF16;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn F17Column {
                    get {
                        return this.columnF17;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn F18Column {
                    get {
                        return this.columnF18;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn F19Column {
                    get {
                        return this.columnF19;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn F20Column {
                    get {
                        return this.columnF20;
                    }
                }

                /// <summary>
                /// With GoodsGroupIDColumn, one of the two parent columns of the detail-to-history
                /// relation. Both values of a line must equal a history row's pair for that row to
                /// count as its child.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ColorIDColumn {
                    get {
                        return this.columnColorID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ColorNameColumn {
                    get {
                        return this.columnColorName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ColorHelpCodeColumn {
                    get {
                        return this.columnColorHelpCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ColorCodeColumn {
                    get {
                        return this.columnColorCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ColorGroupIDColumn {
                    get {
                        return this.columnColorGroupID;
                    }
                }

                /// <summary>
                /// Paired with ColorIDColumn as the parent key towards the history table. Its type
                /// must equal the history table's int GoodsGroupID, or building the relation in
                /// DSF101.InitClass throws.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn GoodsGroupIDColumn {
                    get {
                        return this.columnGoodsGroupID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn GoodsGroupCodeColumn {
                    get {
                        return this.columnGoodsGroupCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn GoodsGroupNameColumn {
                    get {
                        return this.columnGoodsGroupName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SizeGroupIDColumn {
                    get {
                        return this.columnSizeGroupID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn HelpCodeColumn {
                    get {
                        return this.columnHelpCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn AmountColumn {
                    get {
                        return this.columnAmount;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn PriceNameColumn {
                    get {
                        return this.columnPriceName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn PriceHelpCodeColumn {
                    get {
                        return this.columnPriceHelpCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn BalPriceColumn {
                    get {
                        return this.columnBalPrice;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn BalQuantityColumn {
                    get {
                        return this.columnBalQuantity;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RemarkColumn {
                    get {
                        return this.columnRemark;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn BuyPriceColumn {
                    get {
                        return this.columnBuyPrice;
                    }
                }


                /// <summary>
                /// Counts every row in Rows, including ones marked Deleted until AcceptChanges
                /// removes them.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.ComponentModel.Browsable(false)]
                public int Count {
                    get {
                        return this.Rows.Count;
                    }
                }

                /// <summary>
                /// Position-based like the sheet table's indexer; a Deleted row here still occupies
                /// its slot.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SaleSendSizeDetailRow this[int index] {
                    get {
                        return ((BDT_SaleSendSizeDetailRow)(this.Rows[index]));
                    }
                }

                /// <summary>
                /// The sheet-to-line relation brings no foreign key, so adding a line never fails
                /// for want of a matching sheet row.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void AddBDT_SaleSendSizeDetailRow(BDT_SaleSendSizeDetailRow row) {
                    this.Rows.Add(row);
                }
            }
            /// <summary>A row of BDT_SaleSendSizeDetail.</summary>
            public partial class BDT_SaleSendSizeDetailRow : global::System.Data.DataRow {
            
                /// <summary>
                /// Typed owner reference, cast once so the row can use its table's typed columns
                /// without casting Table again.
                /// </summary>
                private BDT_SaleSendSizeDetailDataTable tableBDT_SaleSendSizeDetail;
            
                /// <summary>
                /// Internal, so line rows come only from the table building them from a
                /// DataRowBuilder.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SaleSendSizeDetailRow(global::System.Data.DataRowBuilder rb) : 
                        base(rb) {
                    this.tableBDT_SaleSendSizeDetail = ((BDT_SaleSendSizeDetailDataTable)(this.Table));
                }
            }
            /// <summary>
            /// Handler type for typed line-row events; the handler receives the typed line row and
            /// the action taken on it.
            /// </summary>
            public delegate void BDT_SaleSendSizeDetailRowChangeEventHandler(object sender, BDT_SaleSendSizeDetailRowChangeEvent e);
        
            /// <summary>The event argument of a change of a BDT_SaleSendSizeDetail row.</summary>
            public class BDT_SaleSendSizeDetailRowChangeEvent : global::System.EventArgs {
            
                private BDT_SaleSendSizeDetailRow eventRow;
            
                private global::System.Data.DataRowAction eventAction;
            
                /// <summary>
                /// Stores the typed line row and its DataRowAction unchanged; neither can be
                /// replaced afterwards.
                /// </summary>
                public BDT_SaleSendSizeDetailRowChangeEvent(BDT_SaleSendSizeDetailRow row, global::System.Data.DataRowAction action) {
                    this.eventRow = row;
                    this.eventAction = action;
                }
            
                public BDT_SaleSendSizeDetailRow Row {
                    get {
                        return this.eventRow;
                    }
                }
            
                /// <summary>
                /// Tells a handler what happened to the row, such as Add, Change, Delete, Commit or
                /// Rollback.
                /// </summary>
                public global::System.Data.DataRowAction Action {
                    get {
                        return this.eventAction;
                    }
                }
            }
            public partial class BDT_SaleSendSizeSheet_PayDataTable : global::System.Data.TypedTableBase<BDT_SaleSendSizeSheet_PayRow> {
            
                /// <summary>
                /// TableName is set first because DSF101.InitVars finds the table under this name.
                /// The columns, key and constraint are built between BeginInit and EndInit.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SaleSendSizeSheet_PayDataTable(bool initExpressions) {
                    this.TableName = "BDT_SaleSendSizeSheet_Pay";
                    this.BeginInit();
                    this.InitClass();
                    this.EndInit();
                }

                /// <summary>
                /// Second part of the primary key. DetailID only needs to be unique within one
                /// SheetID, so DetailID 1 can appear under every sheet.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn DetailIDColumn {
                    get {
                        return this.columnDetailID;
                    }
                }

                /// <summary>
                /// First part of the primary key. No relation in DSF101.InitClass joins it to the
                /// sheet table, so a payment row may reference a sheet that is not loaded.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SheetIDColumn {
                    get {
                        return this.columnSheetID;
                    }
                }








                /// <summary>
                /// ShowOrder is a short here, so only values from -32768 to 32767 can be stored;
                /// assigning a larger number throws.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ShowOrderColumn {
                    get {
                        return this.columnShowOrder;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RemarkColumn {
                    get {
                        return this.columnRemark;
                    }
                }







                /// <summary>
                /// Rows.Count includes rows marked Deleted but not yet accepted.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.ComponentModel.Browsable(false)]
                public int Count {
                    get {
                        return this.Rows.Count;
                    }
                }

                /// <summary>
                /// Casts the row at this position in Rows. A Deleted row keeps its place, but its
                /// current values cannot be read.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SaleSendSizeSheet_PayRow this[int index] {
                    get {
                        return ((BDT_SaleSendSizeSheet_PayRow)(this.Rows[index]));
                    }
                }

                /// <summary>
                /// Adding checks the key at once. With rows (7, 1) and (7, 2) present, a further
                /// row (7, 1) throws ConstraintException, and a row with SheetID or DetailID unset
                /// throws NoNullAllowedException.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void AddBDT_SaleSendSizeSheet_PayRow(BDT_SaleSendSizeSheet_PayRow row) {
                    this.Rows.Add(row);
                }

                /// <summary>
                /// Looks a payment row up through the primary key that InitClass declares as
                /// SheetID then DetailID, so the arguments go in that order. It returns null when
                /// no row has the pair.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SaleSendSizeSheet_PayRow FindBySheetIDDetailID(int SheetID, int DetailID) {
                    return ((BDT_SaleSendSizeSheet_PayRow)(this.Rows.Find(new object[] {
                                SheetID, DetailID})));
                }

                /// <summary>
                /// base.Clone copies the columns and key into a new instance from CreateInstance,
                /// without rows. InitVars then points the cached column fields at the copy's own
                /// columns, which the copy's XxxColumn properties return.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public override global::System.Data.DataTable Clone() {
                    BDT_SaleSendSizeSheet_PayDataTable cln = ((BDT_SaleSendSizeSheet_PayDataTable)(base.Clone()));
                    cln.InitVars();
                    return cln;
                }

                /// <summary>
                /// The base class calls this when it needs a new table of the same kind, as in
                /// Clone, so copies keep this typed class and its typed rows.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override global::System.Data.DataTable CreateInstance() {
                    return new BDT_SaleSendSizeSheet_PayDataTable();
                }

                /// <summary>
                /// Finds each of the seventeen columns by name in Columns. A name with no column
                /// leaves that field null rather than throwing, so these names must match the ones
                /// InitClass gives.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal void InitVars() {
                    this.columnDetailID = base.Columns["DetailID"];
                    this.columnSheetID = base.Columns["SheetID"];
                    this.columnPaymentID = base.Columns["PaymentID"];
                    this.columnPaymentName = base.Columns["PaymentName"];
                    this.columnPayAmount = base.Columns["PayAmount"];
                    this.columnChangeAmount = base.Columns["ChangeAmount"];
                    this.columnNoChangeAmount = base.Columns["NoChangeAmount"];
                    this.columnCurrencyAmount = base.Columns["CurrencyAmount"];
                    this.columnPoints = base.Columns["Points"];
                    this.columnShowOrder = base.Columns["ShowOrder"];
                    this.columnRemark = base.Columns["Remark"];
                    this.columnVCSerialNum = base.Columns["VCSerialNum"];
                    this.columnPaymentCode = base.Columns["PaymentCode"];
                    this.columnCardNum = base.Columns["CardNum"];
                    this.columnPaymentType = base.Columns["PaymentType"];
                    this.columnParam1 = base.Columns["Param1"];
                    this.columnParam2 = base.Columns["Param2"];
                }

                /// <summary>
                /// Creates the seventeen columns, then the key on SheetID and DetailID. The key
                /// must come after both columns are in Columns, since a constraint can only name
                /// columns of its own table.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private void InitClass() {
                    // MappingType.Element writes each column as a child element when the table is
                    // saved as XML; every column here uses that mapping.
                    this.columnDetailID = new global::System.Data.DataColumn("DetailID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnDetailID);
                    this.columnSheetID = new global::System.Data.DataColumn("SheetID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnSheetID);
                    this.columnPaymentID = new global::System.Data.DataColumn("PaymentID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnPaymentID);
                    this.columnPaymentName = new global::System.Data.DataColumn("PaymentName", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnPaymentName);
                    this.columnPayAmount = new global::System.Data.DataColumn("PayAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnPayAmount);
                    this.columnChangeAmount = new global::System.Data.DataColumn("ChangeAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnChangeAmount);
                    this.columnNoChangeAmount = new global::System.Data.DataColumn("NoChangeAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnNoChangeAmount);
                    this.columnCurrencyAmount = new global::System.Data.DataColumn("CurrencyAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnCurrencyAmount);
                    this.columnPoints = new global::System.Data.DataColumn("Points", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnPoints);
                    this.columnShowOrder = new global::System.Data.DataColumn("ShowOrder", typeof(short), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnShowOrder);
                    this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnRemark);
                    this.columnVCSerialNum = new global::System.Data.DataColumn("VCSerialNum", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnVCSerialNum);
                    this.columnPaymentCode = new global::System.Data.DataColumn("PaymentCode", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnPaymentCode);
                    this.columnCardNum = new global::System.Data.DataColumn("CardNum", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnCardNum);
                    this.columnPaymentType = new global::System.Data.DataColumn("PaymentType", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnPaymentType);
                    this.columnParam1 = new global::System.Data.DataColumn("Param1", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnParam1);
                    this.columnParam2 = new global::System.Data.DataColumn("Param2", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnParam2);
                    // The true argument makes Constraint1 the table's PrimaryKey, which
                    // FindBySheetIDDetailID and Rows.Find rely on. Without a primary key, Find
                    // throws MissingPrimaryKeyException.
                    this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                    this.columnSheetID, this.columnDetailID}, true));
                    // Both key columns refuse DBNull, so a row missing either value fails with
                    // NoNullAllowedException when it is added.
                    this.columnSheetID.AllowDBNull = false;
                    this.columnDetailID.AllowDBNull = false;
                }

                /// <summary>
                /// NewRow builds the row through NewRowFromBuilder, so the cast holds. The row
                /// stays detached, with column defaults filled in, until it is passed to
                /// AddBDT_SaleSendSizeSheet_PayRow.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SaleSendSizeSheet_PayRow NewBDT_SaleSendSizeSheet_PayRow() {
                    return ((BDT_SaleSendSizeSheet_PayRow)(this.NewRow()));
                }

                /// <summary>
                /// Overridden so every row this table creates, by NewRow, by loading or by merging,
                /// is a BDT_SaleSendSizeSheet_PayRow.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                    return new BDT_SaleSendSizeSheet_PayRow(builder);
                }

                /// <summary>
                /// Tells the base class the row type. Arrays the base creates for this table's
                /// rows, as from Select, are built with this type.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override global::System.Type GetRowType() {
                    return typeof(BDT_SaleSendSizeSheet_PayRow);
                }

                /// <summary>
                /// The base runs first, so handlers of the plain RowChanged event see the change
                /// before the typed handlers. When nobody subscribed to the typed event, it is
                /// skipped and no argument object is made.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowChanged(e);
                    if ((this.BDT_SaleSendSizeSheet_PayRowChanged != null)) {
                        this.BDT_SaleSendSizeSheet_PayRowChanged(this, new BDT_SaleSendSizeSheet_PayRowChangeEvent(((BDT_SaleSendSizeSheet_PayRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Runs before the change is applied. An exception from a handler, plain or typed,
                /// propagates out of the edit that caused it.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowChanging(e);
                    if ((this.BDT_SaleSendSizeSheet_PayRowChanging != null)) {
                        this.BDT_SaleSendSizeSheet_PayRowChanging(this, new BDT_SaleSendSizeSheet_PayRowChangeEvent(((BDT_SaleSendSizeSheet_PayRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// A row that was unchanged or modified is now marked Deleted, so handlers must
                /// read it with DataRowVersion.Original. A row deleted while still Added has no
                /// values left to read.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowDeleted(e);
                    if ((this.BDT_SaleSendSizeSheet_PayRowDeleted != null)) {
                        this.BDT_SaleSendSizeSheet_PayRowDeleted(this, new BDT_SaleSendSizeSheet_PayRowChangeEvent(((BDT_SaleSendSizeSheet_PayRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Runs while the row is still intact, so this is the last point where a handler
                /// can read its current values.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowDeleting(e);
                    if ((this.BDT_SaleSendSizeSheet_PayRowDeleting != null)) {
                        this.BDT_SaleSendSizeSheet_PayRowDeleting(this, new BDT_SaleSendSizeSheet_PayRowChangeEvent(((BDT_SaleSendSizeSheet_PayRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Rows.Remove deletes the row and accepts the deletion in one step, so it leaves
                /// no Deleted row for a later save to send. Call Delete on the row when the removal
                /// must be recorded.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void RemoveBDT_SaleSendSizeSheet_PayRow(BDT_SaleSendSizeSheet_PayRow row) {
                    this.Rows.Remove(row);
                }
            }
            /// <summary>A row of BDT_SaleSendSizeSheet_Pay.</summary>
            public partial class BDT_SaleSendSizeSheet_PayRow : global::System.Data.DataRow {
            
                /// <summary>
                /// Typed owner reference, cast once so the row can reach its table's typed column
                /// properties.
                /// </summary>
                private BDT_SaleSendSizeSheet_PayDataTable tableBDT_SaleSendSizeSheet_Pay;
            
                /// <summary>
                /// Internal, so payment rows come only from the table's NewRowFromBuilder, called
                /// by NewBDT_SaleSendSizeSheet_PayRow or when loading.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SaleSendSizeSheet_PayRow(global::System.Data.DataRowBuilder rb) : 
                        base(rb) {
                    this.tableBDT_SaleSendSizeSheet_Pay = ((BDT_SaleSendSizeSheet_PayDataTable)(this.Table));
                }
            }
            /// <summary>
            /// Handler type for the four typed payment-row events. sender is the table, as the
            /// OnRow overrides above pass this.
            /// </summary>
            public delegate void BDT_SaleSendSizeSheet_PayRowChangeEventHandler(object sender, BDT_SaleSendSizeSheet_PayRowChangeEvent e);
        
            /// <summary>The event argument of a change of a BDT_SaleSendSizeSheet_Pay row.</summary>
            public class BDT_SaleSendSizeSheet_PayRowChangeEvent : global::System.EventArgs {
            
                private BDT_SaleSendSizeSheet_PayRow eventRow;
            
                private global::System.Data.DataRowAction eventAction;
            
                /// <summary>
                /// Built by the OnRow overrides from the DataRowChangeEventArgs they receive: the
                /// row is cast to the typed class and the action is passed through unchanged.
                /// </summary>
                public BDT_SaleSendSizeSheet_PayRowChangeEvent(BDT_SaleSendSizeSheet_PayRow row, global::System.Data.DataRowAction action) {
                    this.eventRow = row;
                    this.eventAction = action;
                }
            
                public BDT_SaleSendSizeSheet_PayRow Row {
                    get {
                        return this.eventRow;
                    }
                }
            
                /// <summary>
                /// Holds the DataRowAction from the base event; for Delete inside the Deleted
                /// handler, read values with DataRowVersion.Original.
                /// </summary>
                public global::System.Data.DataRowAction Action {
                    get {
                        return this.eventAction;
                    }
                }
            }
            public partial class BDT_SaleSendSizeDetail_HistoryDataTable : global::System.Data.TypedTableBase<BDT_SaleSendSizeDetail_HistoryRow> {
            
                /// <summary>
                /// Fourteen cached columns, set by InitClass and set again by InitVars after a
                /// Clone. GoodsGroupID and ColorID are the two the detail-to-history relation
                /// matches on.
                /// </summary>
                private global::System.Data.DataColumn columnSheetType;

                private global::System.Data.DataColumn columnGoodsGroupID;

                private global::System.Data.DataColumn columnColorID;

                private global::System.Data.DataColumn columnQuantity;

                private global::System.Data.DataColumn columnPrice;

                private global::System.Data.DataColumn columnDiscount;

                private global::System.Data.DataColumn columnSheetID;

                private global::System.Data.DataColumn columnSheetCode;

                private global::System.Data.DataColumn columnSheetDate;

                private global::System.Data.DataColumn columnAccDate;

                private global::System.Data.DataColumn columnRelID;

                private global::System.Data.DataColumn columnRelName;

                private global::System.Data.DataColumn columnStoID;

                private global::System.Data.DataColumn columnStoName;

                /// <summary>
                /// Raised by the overrides below, after the base class's own row events, with the
                /// typed row and its action.
                /// </summary>
                public event BDT_SaleSendSizeDetail_HistoryRowChangeEventHandler BDT_SaleSendSizeDetail_HistoryRowChanging;

                public event BDT_SaleSendSizeDetail_HistoryRowChangeEventHandler BDT_SaleSendSizeDetail_HistoryRowChanged;

                public event BDT_SaleSendSizeDetail_HistoryRowChangeEventHandler BDT_SaleSendSizeDetail_HistoryRowDeleting;

                public event BDT_SaleSendSizeDetail_HistoryRowChangeEventHandler BDT_SaleSendSizeDetail_HistoryRowDeleted;

                /// <summary>
                /// Building the table on its own gives the same columns as inside DSF101, through
                /// the flagged constructor with false.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SaleSendSizeDetail_HistoryDataTable() : this(false) {
                }

                /// <summary>
                /// TableName is fixed before the columns are made because DSF101.InitVars looks the
                /// table up under this name.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SaleSendSizeDetail_HistoryDataTable(bool initExpressions) {
                    this.TableName = "BDT_SaleSendSizeDetail_History";
                    this.BeginInit();
                    this.InitClass();
                    this.EndInit();
                }

                /// <summary>
                /// Only the name, prefix and capacity come across; no columns are made, so the
                /// cached column fields stay null until InitVars finds columns to bind.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SaleSendSizeDetail_HistoryDataTable(global::System.Data.DataTable table) {
                    this.TableName = table.TableName;
                    this.Prefix = table.Prefix;
                    this.MinimumCapacity = table.MinimumCapacity;
                }

                /// <summary>
                /// SheetType is stored as text, so filter expressions on it compare against quoted
                /// string values.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SheetTypeColumn {
                    get {
                        return this.columnSheetType;
                    }
                }

                /// <summary>
                /// Child column of the detail-to-history relation, together with ColorID. A history
                /// row belongs to every line whose pair equals its own, so GetParentRows on it can
                /// return several lines.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn GoodsGroupIDColumn {
                    get {
                        return this.columnGoodsGroupID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ColorIDColumn {
                    get {
                        return this.columnColorID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn QuantityColumn {
                    get {
                        return this.columnQuantity;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn PriceColumn {
                    get {
                        return this.columnPrice;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn DiscountColumn {
                    get {
                        return this.columnDiscount;
                    }
                }

                /// <summary>
                /// The history row's own SheetID. No relation uses it, so it is not tied to the
                /// sheet table and may name sheets that are not loaded.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SheetIDColumn {
                    get {
                        return this.columnSheetID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SheetCodeColumn {
                    get {
                        return this.columnSheetCode;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SheetDateColumn {
                    get {
                        return this.columnSheetDate;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn AccDateColumn {
                    get {
                        return this.columnAccDate;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RelIDColumn {
                    get {
                        return this.columnRelID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RelNameColumn {
                    get {
                        return this.columnRelName;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn StoIDColumn {
                    get {
                        return this.columnStoID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn StoNameColumn {
                    get {
                        return this.columnStoName;
                    }
                }

                /// <summary>
                /// Includes rows marked Deleted until they are accepted, like the other tables'
                /// counts.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.ComponentModel.Browsable(false)]
                public int Count {
                    get {
                        return this.Rows.Count;
                    }
                }

                /// <summary>
                /// Position-based access into Rows with a cast to the typed history row.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SaleSendSizeDetail_HistoryRow this[int index] {
                    get {
                        return ((BDT_SaleSendSizeDetail_HistoryRow)(this.Rows[index]));
                    }
                }

                /// <summary>
                /// With no key or unique constraint, Add accepts duplicate rows. Only a row that
                /// already belongs to a table is refused.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void AddBDT_SaleSendSizeDetail_HistoryRow(BDT_SaleSendSizeDetail_HistoryRow row) {
                    this.Rows.Add(row);
                }

                /// <summary>
                /// base.Clone copies the fourteen columns into a new instance from CreateInstance
                /// without rows. InitVars then rebinds the cached fields so the copy's column
                /// properties return its own columns.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public override global::System.Data.DataTable Clone() {
                    BDT_SaleSendSizeDetail_HistoryDataTable cln = ((BDT_SaleSendSizeDetail_HistoryDataTable)(base.Clone()));
                    cln.InitVars();
                    return cln;
                }

                /// <summary>
                /// Lets the base class create copies of this typed class rather than a plain
                /// DataTable, so cloned tables still build typed history rows.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override global::System.Data.DataTable CreateInstance() {
                    return new BDT_SaleSendSizeDetail_HistoryDataTable();
                }

                /// <summary>
                /// Binds the fourteen fields by column name. A column missing from Columns leaves
                /// its field null, and DSF101's relation needs GoodsGroupID and ColorID to be found
                /// here.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal void InitVars() {
                    this.columnSheetType = base.Columns["SheetType"];
                    this.columnGoodsGroupID = base.Columns["GoodsGroupID"];
                    this.columnColorID = base.Columns["ColorID"];
                    this.columnQuantity = base.Columns["Quantity"];
                    this.columnPrice = base.Columns["Price"];
                    this.columnDiscount = base.Columns["Discount"];
                    this.columnSheetID = base.Columns["SheetID"];
                    this.columnSheetCode = base.Columns["SheetCode"];
                    this.columnSheetDate = base.Columns["SheetDate"];
                    this.columnAccDate = base.Columns["AccDate"];
                    this.columnRelID = base.Columns["RelID"];
                    this.columnRelName = base.Columns["RelName"];
                    this.columnStoID = base.Columns["StoID"];
                    this.columnStoName = base.Columns["StoName"];
                }

                /// <summary>
                /// Adds the columns in a fixed order with no key, no unique constraint and no
                /// non-null rule, so every column accepts DBNull and Rows.Find is not available.
                /// Lookups go through Select or the detail-to-history relation instead.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private void InitClass() {
                    this.columnSheetType = new global::System.Data.DataColumn("SheetType", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnSheetType);
                    // int, to pair with the line table's GoodsGroupID in the relation. Changing
                    // this type breaks the relation built in DSF101.InitClass.
                    this.columnGoodsGroupID = new global::System.Data.DataColumn("GoodsGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnGoodsGroupID);
                    this.columnColorID = new global::System.Data.DataColumn("ColorID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnColorID);
                    this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnQuantity);
                    this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnPrice);
                    this.columnDiscount = new global::System.Data.DataColumn("Discount", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnDiscount);
                    this.columnSheetID = new global::System.Data.DataColumn("SheetID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnSheetID);
                    this.columnSheetCode = new global::System.Data.DataColumn("SheetCode", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnSheetCode);
                    // SheetDate and AccDate are typed DateTime, so assigned strings must convert
                    // to dates or the assignment throws.
                    this.columnSheetDate = new global::System.Data.DataColumn("SheetDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnSheetDate);
                    this.columnAccDate = new global::System.Data.DataColumn("AccDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnAccDate);
                    this.columnRelID = new global::System.Data.DataColumn("RelID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnRelID);
                    this.columnRelName = new global::System.Data.DataColumn("RelName", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnRelName);
                    this.columnStoID = new global::System.Data.DataColumn("StoID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnStoID);
                    this.columnStoName = new global::System.Data.DataColumn("StoName", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnStoName);
                }

                /// <summary>
                /// NewRow goes through NewRowFromBuilder, so the cast holds. The new row is
                /// detached until AddBDT_SaleSendSizeDetail_HistoryRow adds it.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SaleSendSizeDetail_HistoryRow NewBDT_SaleSendSizeDetail_HistoryRow() {
                    return ((BDT_SaleSendSizeDetail_HistoryRow)(this.NewRow()));
                }

                /// <summary>
                /// Overridden so rows made by NewRow, by loading or by merging are all
                /// BDT_SaleSendSizeDetail_HistoryRow.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                    return new BDT_SaleSendSizeDetail_HistoryRow(builder);
                }

                /// <summary>
                /// Gives the base class the row type used when it builds arrays of this table's
                /// rows, as from Select or GetChildRows.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override global::System.Type GetRowType() {
                    return typeof(BDT_SaleSendSizeDetail_HistoryRow);
                }

                /// <summary>
                /// Base first, so the plain RowChanged event fires before the typed one. The typed
                /// event is raised only when someone subscribed to it.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowChanged(e);
                    if ((this.BDT_SaleSendSizeDetail_HistoryRowChanged != null)) {
                        this.BDT_SaleSendSizeDetail_HistoryRowChanged(this, new BDT_SaleSendSizeDetail_HistoryRowChangeEvent(((BDT_SaleSendSizeDetail_HistoryRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Runs before the proposed change is applied. An exception from any handler
                /// propagates out of the edit that triggered it.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowChanging(e);
                    if ((this.BDT_SaleSendSizeDetail_HistoryRowChanging != null)) {
                        this.BDT_SaleSendSizeDetail_HistoryRowChanging(this, new BDT_SaleSendSizeDetail_HistoryRowChangeEvent(((BDT_SaleSendSizeDetail_HistoryRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// The row is now marked Deleted, or detached if it was still Added, so its current
                /// values can no longer be read.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowDeleted(e);
                    if ((this.BDT_SaleSendSizeDetail_HistoryRowDeleted != null)) {
                        this.BDT_SaleSendSizeDetail_HistoryRowDeleted(this, new BDT_SaleSendSizeDetail_HistoryRowChangeEvent(((BDT_SaleSendSizeDetail_HistoryRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Last point where handlers can read the row's current values before the deletion
                /// takes effect.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowDeleting(e);
                    if ((this.BDT_SaleSendSizeDetail_HistoryRowDeleting != null)) {
                        this.BDT_SaleSendSizeDetail_HistoryRowDeleting(this, new BDT_SaleSendSizeDetail_HistoryRowChangeEvent(((BDT_SaleSendSizeDetail_HistoryRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Removes the row and accepts the deletion at once, so no Deleted row remains to
                /// be saved.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void RemoveBDT_SaleSendSizeDetail_HistoryRow(BDT_SaleSendSizeDetail_HistoryRow row) {
                    this.Rows.Remove(row);
                }
            }
            /// <summary>A row of BDT_SaleSendSizeDetail_History.</summary>
            public partial class BDT_SaleSendSizeDetail_HistoryRow : global::System.Data.DataRow {
            
                /// <summary>
                /// Typed owner reference, cast once in the constructor for access to the table's
                /// typed columns.
                /// </summary>
                private BDT_SaleSendSizeDetail_HistoryDataTable tableBDT_SaleSendSizeDetail_History;
            
                /// <summary>
                /// Internal, so history rows come only from the table's NewRowFromBuilder.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SaleSendSizeDetail_HistoryRow(global::System.Data.DataRowBuilder rb) : 
                        base(rb) {
                    this.tableBDT_SaleSendSizeDetail_History = ((BDT_SaleSendSizeDetail_HistoryDataTable)(this.Table));
                }
            }
            /// <summary>
            /// Handler type for the four typed history-row events. sender is the table raising the
            /// event.
            /// </summary>
            public delegate void BDT_SaleSendSizeDetail_HistoryRowChangeEventHandler(object sender, BDT_SaleSendSizeDetail_HistoryRowChangeEvent e);
        
            /// <summary>The event argument of a change of a BDT_SaleSendSizeDetail_History row.</summary>
            public class BDT_SaleSendSizeDetail_HistoryRowChangeEvent : global::System.EventArgs {
            
                private BDT_SaleSendSizeDetail_HistoryRow eventRow;
            
                private global::System.Data.DataRowAction eventAction;
            
                /// <summary>
                /// Built in the OnRow overrides from the base event's row, cast to the typed class,
                /// and its action.
                /// </summary>
                public BDT_SaleSendSizeDetail_HistoryRowChangeEvent(BDT_SaleSendSizeDetail_HistoryRow row, global::System.Data.DataRowAction action) {
                    this.eventRow = row;
                    this.eventAction = action;
                }
            
                public BDT_SaleSendSizeDetail_HistoryRow Row {
                    get {
                        return this.eventRow;
                    }
                }
            
                /// <summary>
                /// The DataRowAction of the base event, passed through unchanged.
                /// </summary>
                public global::System.Data.DataRowAction Action {
                    get {
                        return this.eventAction;
                    }
                }
            }
    }
}

#pragma warning restore 1591

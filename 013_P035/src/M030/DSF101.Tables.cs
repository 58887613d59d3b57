#pragma warning disable 1591

namespace P035.M030 {
    
    
    /// <summary>
    /// The data of the size-matrix sales return 35130: the sheet, its lines (sizes in F1..F20;
    /// Quantity, DiscPrice and Amount computed), its sheet events and the price history of a
    /// line's goods and colour for the customer.
    /// </summary>
    public partial class DSF101 : global::System.Data.DataSet {
        
        /// <summary>
        /// These fields are filled by InitClass when the set is built and replaced by InitVars
        /// after a clone. The typed properties return them unchanged.
        /// </summary>
        private BDT_SaleReturnSizeSheetDataTable tableBDT_SaleReturnSizeSheet;
        private BDT_SaleReturnSizeDetailDataTable tableBDT_SaleReturnSizeDetail;
        private BDT_SaleReturnSizeDetail_HistoryDataTable tableBDT_SaleReturnSizeDetail_History;
        /// <summary>
        /// The relation fields are cached so that code can reach each relation without looking it
        /// up by name. Like the table fields, InitVars refreshes them in a copy.
        /// </summary>
        private global::System.Data.DataRelation relationBDT_SaleReturnSizeSheet_BDT_SaleReturnSizeDetail;
        private global::System.Data.DataRelation relationBDT_SaleReturnSizeDetail_BDT_SaleReturnSizeDetail_History;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DSF101() {
            // InitClass runs between BeginInit and EndInit, the set's ISupportInitialize pair, so
            // adding the tables and relations counts as one initialization step that EndInit
            // completes.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Typed access to the sheet table. Browsable(false) hides it from design-time property
        /// lists, and after InitVars it is null if the set holds no table of that name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public BDT_SaleReturnSizeSheetDataTable BDT_SaleReturnSizeSheet {
            get {
                return this.tableBDT_SaleReturnSizeSheet;
            }
        }

        /// <summary>
        /// Typed access to the line table, whose Quantity, DiscPrice and Amount columns are the
        /// computed ones.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public BDT_SaleReturnSizeDetailDataTable BDT_SaleReturnSizeDetail {
            get {
                return this.tableBDT_SaleReturnSizeDetail;
            }
        }

        /// <summary>
        /// Typed access to the history table, the child side of the relation keyed on goods group
        /// and colour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public BDT_SaleReturnSizeDetail_HistoryDataTable BDT_SaleReturnSizeDetail_History {
            get {
                return this.tableBDT_SaleReturnSizeDetail_History;
            }
        }
        
        /// <summary>
        /// base.Clone copies the schema (tables, columns, relations and constraints) without rows
        /// into a new DSF101. InitVars then points the copy's typed fields at the copy's own tables
        /// and relations, found by name, so its properties do not reach back into this set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DSF101 cln = ((DSF101)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The base indexer returns null for an absent table name, and the result is cast to
            // the typed class. A table of that name that is a plain DataTable would make the cast
            // throw InvalidCastException.
            this.tableBDT_SaleReturnSizeSheet = ((BDT_SaleReturnSizeSheetDataTable)(base.Tables["BDT_SaleReturnSizeSheet"]));
            // Each table's own InitVars rebinds its column fields. It is skipped when the table is
            // missing, so the matching property then returns null.
            if ((this.tableBDT_SaleReturnSizeSheet != null)) {
                this.tableBDT_SaleReturnSizeSheet.InitVars();
            }
            this.tableBDT_SaleReturnSizeDetail = ((BDT_SaleReturnSizeDetailDataTable)(base.Tables["BDT_SaleReturnSizeDetail"]));
            if ((this.tableBDT_SaleReturnSizeDetail != null)) {
                this.tableBDT_SaleReturnSizeDetail.InitVars();
            }
            this.tableBDT_SaleReturnSizeDetail_History = ((BDT_SaleReturnSizeDetail_HistoryDataTable)(base.Tables["BDT_SaleReturnSizeDetail_History"]));
            if ((this.tableBDT_SaleReturnSizeDetail_History != null)) {
                this.tableBDT_SaleReturnSizeDetail_History.InitVars();
            }
            // Relations are looked up under the same names InitClass gives them. If a name changes
            // there but not here, the field is null in every clone.
            this.relationBDT_SaleReturnSizeSheet_BDT_SaleReturnSizeDetail = this.Relations["BDT_SaleReturnSizeSheet_BDT_SaleReturnSizeDetail"];
            this.relationBDT_SaleReturnSizeDetail_BDT_SaleReturnSizeDetail_History = this.Relations["BDT_SaleReturnSizeDetail_BDT_SaleReturnSizeDetail_History"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName and Prefix are what the set writes as its XML root name and namespace
            // prefix; an empty prefix writes none.
            this.DataSetName = "DSF101";
            this.Prefix = "";
            // With EnforceConstraints true, the line table's primary key is checked as rows are
            // added or changed. Neither relation below adds a constraint to check.
            this.EnforceConstraints = true;
            // Only the line table is constructed with the flag set to true; that table's
            // InitExpressions defines the computed Quantity, DiscPrice and Amount. The sheet and
            // history tables are constructed with false.
            this.tableBDT_SaleReturnSizeSheet = new BDT_SaleReturnSizeSheetDataTable(false);
            // All three tables are added before any relation, because a relation needs both of its
            // tables to be in this set's Tables collection already.
            base.Tables.Add(this.tableBDT_SaleReturnSizeSheet);
            this.tableBDT_SaleReturnSizeDetail = new BDT_SaleReturnSizeDetailDataTable(true);
            base.Tables.Add(this.tableBDT_SaleReturnSizeDetail);
            this.tableBDT_SaleReturnSizeDetail_History = new BDT_SaleReturnSizeDetail_HistoryDataTable(false);
            base.Tables.Add(this.tableBDT_SaleReturnSizeDetail_History);
            // createConstraints is false, so no unique or foreign key constraint is created. Lines
            // whose SheetID matches no sheet row can be loaded, and deleting a sheet row leaves
            // its lines in place. GetChildRows on a sheet row still returns the lines that carry
            // its SheetID.
            this.relationBDT_SaleReturnSizeSheet_BDT_SaleReturnSizeDetail = new global::System.Data.DataRelation("BDT_SaleReturnSizeSheet_BDT_SaleReturnSizeDetail", new global::System.Data.DataColumn[] {
                        this.tableBDT_SaleReturnSizeSheet.SheetIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableBDT_SaleReturnSizeDetail.SheetIDColumn}, false);
            this.Relations.Add(this.relationBDT_SaleReturnSizeSheet_BDT_SaleReturnSizeDetail);
            // The relation matches two columns by position, GoodsGroupID then ColorID, against the
            // same pair in the history table. Without constraints the pair need not be unique
            // among lines, so two lines with the same goods group and colour reach the same
            // history rows. A constrained relation would demand a unique pair on the line side.
            this.relationBDT_SaleReturnSizeDetail_BDT_SaleReturnSizeDetail_History = new global::System.Data.DataRelation("BDT_SaleReturnSizeDetail_BDT_SaleReturnSizeDetail_History", new global::System.Data.DataColumn[] {
                        this.tableBDT_SaleReturnSizeDetail.GoodsGroupIDColumn, this.tableBDT_SaleReturnSizeDetail.ColorIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableBDT_SaleReturnSizeDetail_History.GoodsGroupIDColumn, this.tableBDT_SaleReturnSizeDetail_History.ColorIDColumn}, false);
            this.Relations.Add(this.relationBDT_SaleReturnSizeDetail_BDT_SaleReturnSizeDetail_History);
            // The helper is called last, with the three tables and both relations already in
            // place, so anything it adds comes after them.
            HX.PublicModule.FormBase.AddSheetEventTable(this);
        }
        
            public partial class BDT_SaleReturnSizeSheetDataTable : global::System.Data.TypedTableBase<BDT_SaleReturnSizeSheetRow> {
            
                /// <summary>
                /// One field per column, read by the column properties below. A field holds the
                /// column created by InitClass or found by name by InitVars, and stays null until
                /// one of them runs.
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

                private global::System.Data.DataColumn columnStoCode;

                private global::System.Data.DataColumn columnStoName;

                private global::System.Data.DataColumn columnStoID;

                private global::System.Data.DataColumn columnAccCourseID;

                private global::System.Data.DataColumn columnAccCourseCode;

                private global::System.Data.DataColumn columnAccCourseName;

                private global::System.Data.DataColumn columnThisRecMoney;

                private global::System.Data.DataColumn columnReduMoney;

                private global::System.Data.DataColumn columnOtherCost;

                private global::System.Data.DataColumn columnHelpCode;

                private global::System.Data.DataColumn columnRelAccTypeID;

                private global::System.Data.DataColumn columnRelAccTypeHelpCode;

                private global::System.Data.DataColumn columnRelAccTypeName;

                private global::System.Data.DataColumn columnRelTypeCode;

                private global::System.Data.DataColumn columnRelTypeName;

                private global::System.Data.DataColumn columnCSTypeID;

                private global::System.Data.DataColumn columnUnitTypeID;

                private global::System.Data.DataColumn columnBeforRecAmount;

                private global::System.Data.DataColumn columnGuideUserID;

                private global::System.Data.DataColumn columnGuideUserCode;

                private global::System.Data.DataColumn columnGuideUserName;

                private global::System.Data.DataColumn columnFromPartSheetCode;

                /// <summary>
                /// Typed events for row changes and deletions. Their argument carries the row
                /// already cast to BDT_SaleReturnSizeSheetRow, together with its DataRowAction.
                /// </summary>
                public event BDT_SaleReturnSizeSheetRowChangeEventHandler BDT_SaleReturnSizeSheetRowChanging;

                public event BDT_SaleReturnSizeSheetRowChangeEventHandler BDT_SaleReturnSizeSheetRowChanged;

                public event BDT_SaleReturnSizeSheetRowChangeEventHandler BDT_SaleReturnSizeSheetRowDeleting;

                public event BDT_SaleReturnSizeSheetRowChangeEventHandler BDT_SaleReturnSizeSheetRowDeleted;

                /// <summary>
                /// The public parameterless constructor delegates with the flag false. It is the
                /// constructor CreateInstance uses when this table is cloned or copied.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SaleReturnSizeSheetDataTable() : this(false) {
                }

                /// <summary>
                /// The name is set before InitClass builds the columns, and InitClass runs inside
                /// the table's own BeginInit and EndInit pair.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SaleReturnSizeSheetDataTable(bool initExpressions) {
                    this.TableName = "BDT_SaleReturnSizeSheet";
                    this.BeginInit();
                    this.InitClass();
                    this.EndInit();
                }

                /// <summary>
                /// Builds an empty shell that copies only the name, XML prefix and minimum capacity
                /// of another table. It adds no columns and does not run InitClass, so the column
                /// fields stay null until InitVars binds them.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SaleReturnSizeSheetDataTable(global::System.Data.DataTable table) {
                    this.TableName = table.TableName;
                    this.Prefix = table.Prefix;
                    this.MinimumCapacity = table.MinimumCapacity;
                }

                /// <summary>
                /// The column properties return the cached DataColumn objects so that binding,
                /// Select and lookups can avoid name strings. Each one is null if its field was
                /// never set.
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
                public global::System.Data.DataColumn StoIDColumn {
                    get {
                        return this.columnStoID;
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


                /// <summary>
                /// Count is Rows.Count, which includes rows marked Deleted but not yet accepted. A
                /// loop from 0 to Count minus 1 through the indexer meets those rows, and reading
                /// their current values throws DeletedRowInaccessibleException.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.ComponentModel.Browsable(false)]
                public int Count {
                    get {
                        return this.Rows.Count;
                    }
                }

                /// <summary>
                /// Casts the row at a position. Indexes outside 0 to Count minus 1 throw, and the
                /// cast expects rows that this table built as BDT_SaleReturnSizeSheetRow.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SaleReturnSizeSheetRow this[int index] {
                    get {
                        return ((BDT_SaleReturnSizeSheetRow)(this.Rows[index]));
                    }
                }

                /// <summary>
                /// Adds a row obtained from this table's NewRow. Rows.Add throws for a row that
                /// belongs to another table or has already been added.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void AddBDT_SaleReturnSizeSheetRow(BDT_SaleReturnSizeSheetRow row) {
                    this.Rows.Add(row);
                }

                /// <summary>
                /// Rows.Find matches on the primary key, so the table needs one set; without it
                /// Find throws MissingPrimaryKeyException. It returns null when no row has that
                /// SheetID.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SaleReturnSizeSheetRow FindBySheetID(int SheetID) {
                    return ((BDT_SaleReturnSizeSheetRow)(this.Rows.Find(new object[] {
                                SheetID})));
                }

                /// <summary>
                /// base.Clone copies the columns and constraints without rows into a table made by
                /// CreateInstance. InitVars then binds the copy's column fields to the copy's own
                /// columns by name.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public override global::System.Data.DataTable Clone() {
                    BDT_SaleReturnSizeSheetDataTable cln = ((BDT_SaleReturnSizeSheetDataTable)(base.Clone()));
                    cln.InitVars();
                    return cln;
                }

                /// <summary>
                /// DataTable calls this factory when it clones or copies, so the copy is a
                /// BDT_SaleReturnSizeSheetDataTable rather than a plain DataTable.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override global::System.Data.DataTable CreateInstance() {
                    return new BDT_SaleReturnSizeSheetDataTable();
                }
            }
            /// <summary>A row of BDT_SaleReturnSizeSheet.</summary>
            public partial class BDT_SaleReturnSizeSheetRow : global::System.Data.DataRow {
            
                /// <summary>
                /// The row caches its table already cast to the typed class. It is set once, in the
                /// constructor.
                /// </summary>
                private BDT_SaleReturnSizeSheetDataTable tableBDT_SaleReturnSizeSheet;
            
                /// <summary>
                /// Rows are built by the table through a DataRowBuilder when NewRow runs; outside
                /// code cannot call this constructor, which is why it is internal.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SaleReturnSizeSheetRow(global::System.Data.DataRowBuilder rb) : 
                        base(rb) {
                    this.tableBDT_SaleReturnSizeSheet = ((BDT_SaleReturnSizeSheetDataTable)(this.Table));
                }
            }
            /// <summary>
            /// Handler signature for the sheet table's typed row events.
            /// </summary>
            public delegate void BDT_SaleReturnSizeSheetRowChangeEventHandler(object sender, BDT_SaleReturnSizeSheetRowChangeEvent e);
        
            /// <summary>The event argument of a change of a BDT_SaleReturnSizeSheet row.</summary>
            public class BDT_SaleReturnSizeSheetRowChangeEvent : global::System.EventArgs {
            
                /// <summary>
                /// The row and action are fixed at construction and exposed read-only. The row
                /// itself can still be edited through the reference.
                /// </summary>
                private BDT_SaleReturnSizeSheetRow eventRow;
            
                private global::System.Data.DataRowAction eventAction;
            
                /// <summary>
                /// The owning table builds the argument from a base DataRowChangeEventArgs, casting
                /// its row and passing its action through.
                /// </summary>
                public BDT_SaleReturnSizeSheetRowChangeEvent(BDT_SaleReturnSizeSheetRow row, global::System.Data.DataRowAction action) {
                    this.eventRow = row;
                    this.eventAction = action;
                }
            
                /// <summary>
                /// The row being changed, added or deleted. During deletion events its current
                /// values may not be readable.
                /// </summary>
                public BDT_SaleReturnSizeSheetRow Row {
                    get {
                        return this.eventRow;
                    }
                }
            
                /// <summary>
                /// What happened to the row: Add, Change, Delete, Commit and so on, taken from the
                /// base event.
                /// </summary>
                public global::System.Data.DataRowAction Action {
                    get {
                        return this.eventAction;
                    }
                }
            }
            public partial class BDT_SaleReturnSizeDetailDataTable : global::System.Data.TypedTableBase<BDT_SaleReturnSizeDetailRow> {
            
                /// <summary>
                /// The line table's column properties return the fields that InitClass fills and
                /// InitVars rebinds, and each property name matches its column name in InitClass.
                /// </summary>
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

                /// <summary>
                /// This Quantity column becomes the sum of the twenty size columns once
                /// InitExpressions has set its expression.
                /// </summary>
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
                public global::System.Data.DataColumn AmountColumn {
                    get {
                        return this.columnAmount;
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
                /// F1 to F20 hold the size quantities of a line. The Quantity expression adds up
                /// exactly these twenty columns, so a size kept anywhere else would not count in
                /// the total.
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
                /// ColorID and GoodsGroupID form the pair the history relation joins on. Changing
                /// either one on a line changes which history rows GetChildRows returns for that
                /// line.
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

                /// <summary>
                /// Rows.Count includes lines marked Deleted but not yet accepted. Their current F
                /// values and computed totals can't be read.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.ComponentModel.Browsable(false)]
                public int Count {
                    get {
                        return this.Rows.Count;
                    }
                }

                /// <summary>
                /// Casts the row at a position to the typed line row, and throws for an index
                /// outside 0 to Count minus 1.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SaleReturnSizeDetailRow this[int index] {
                    get {
                        return ((BDT_SaleReturnSizeDetailRow)(this.Rows[index]));
                    }
                }

                /// <summary>
                /// Adding checks the non-null rule on DetailID and SheetID and the primary key on
                /// the pair, throwing NoNullAllowedException or ConstraintException. No sheet row
                /// needs to exist, because the relation has no constraint.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void AddBDT_SaleReturnSizeDetailRow(BDT_SaleReturnSizeDetailRow row) {
                    this.Rows.Add(row);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SaleReturnSizeDetailRow FindByDetailIDSheetID(int DetailID, int SheetID) {
                    return ((BDT_SaleReturnSizeDetailRow)(this.Rows.Find(new object[] {
                                DetailID, SheetID})));
                }

                /// <summary>
                /// The copy gets the line columns and key but no rows. InitVars then points its
                /// fields at its own columns.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public override global::System.Data.DataTable Clone() {
                    BDT_SaleReturnSizeDetailDataTable cln = ((BDT_SaleReturnSizeDetailDataTable)(base.Clone()));
                    cln.InitVars();
                    return cln;
                }

                /// <summary>
                /// Makes clones and copies of this table come out as
                /// BDT_SaleReturnSizeDetailDataTable.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override global::System.Data.DataTable CreateInstance() {
                    return new BDT_SaleReturnSizeDetailDataTable();
                }

                /// <summary>
                /// Rebinds each column field by name after a clone or copy. A name missing from
                /// Columns leaves its field null, so a column renamed in InitClass must be renamed
                /// here too.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal void InitVars() {
                    this.columnDetailID = base.Columns["DetailID"];
                    this.columnSheetID = base.Columns["SheetID"];
                    this.columnSizeName = base.Columns["SizeName"];
                    this.columnGoodsCode = base.Columns["GoodsCode"];
                    this.columnGCodeCode = base.Columns["GCodeCode"];
                    this.columnGoodsName = base.Columns["GoodsName"];
                    this.columnUnit = base.Columns["Unit"];
                    this.columnPrice = base.Columns["Price"];
                    this.columnCostPrice = base.Columns["CostPrice"];
                    this.columnDiscount = base.Columns["Discount"];
                    this.columnQuantity = base.Columns["Quantity"];
                    this.columnDiscPrice = base.Columns["DiscPrice"];
                    this.columnAmount = base.Columns["Amount"];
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
                    this.columnPriceName = base.Columns["PriceName"];
                    this.columnPriceHelpCode = base.Columns["PriceHelpCode"];
                    this.columnBalPrice = base.Columns["BalPrice"];
                    this.columnBalQuantity = base.Columns["BalQuantity"];
                    this.columnRemark = base.Columns["Remark"];
                }

                /// <summary>
                /// Builds the columns in a fixed order, each with a null expression and mapped as
                /// an XML element. Keys and defaults are set only after all columns exist, and the
                /// computed columns take their formulas from InitExpressions.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private void InitClass() {
                    // The order of column creation is the ItemArray order: ItemArray[0] is
                    // DetailID, [1] is SheetID, and so on. ItemArray assignment and LoadDataRow
                    // fill columns by position.
                    this.columnDetailID = new global::System.Data.DataColumn("DetailID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnDetailID);
                    this.columnSheetID = new global::System.Data.DataColumn("SheetID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnSheetID);
                    this.columnSizeName = new global::System.Data.DataColumn("SizeName", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnSizeName);
                    this.columnGoodsCode = new global::System.Data.DataColumn("GoodsCode", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnGoodsCode);
                    this.columnGCodeCode = new global::System.Data.DataColumn("GCodeCode", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnGCodeCode);
                    this.columnGoodsName = new global::System.Data.DataColumn("GoodsName", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnGoodsName);
                    this.columnUnit = new global::System.Data.DataColumn("Unit", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnUnit);
                    // Price, CostPrice and Discount are plain stored inputs. Quantity, DiscPrice
                    // and Amount are created next to them as ordinary decimals and become computed
                    // only through InitExpressions.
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
                    this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnAmount);
                    // ShowOrder is a short, so it holds -32768 to 32767. Assigning 40000 fails
                    // with an exception while the value is converted.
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
                    // RefCount is also a short, with the same -32768 to 32767 range as ShowOrder.
                    this.columnRefCount = new global::System.Data.DataColumn("RefCount", typeof(short), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnRefCount);
                    this.columnRefQuantity = new global::System.Data.DataColumn("RefQuantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnRefQuantity);
                    this.columnUseQuantity = new global::System.Data.DataColumn("UseQuantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnUseQuantity);
                    this.columnInvQuantity = new global::System.Data.DataColumn("InvQuantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnInvQuantity);
                    // The size columns are decimal, so a size can hold a fractional quantity such
                    // as 0.5, and this class does not refuse negative values.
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
                    // GoodsGroupID is an int with no default. It is added as a plain stored column
                    // and serves as the first key column of the history relation.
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
                    // Constraint1 with isPrimaryKey true makes DetailID plus SheetID the primary
                    // key, in that order, which is the order Rows.Find and FindByDetailIDSheetID
                    // follow. A DetailID may repeat across sheets but not within one sheet.
                    this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                    this.columnDetailID, this.columnSheetID}, true));
                    // Both key columns refuse null, so a new line needs DetailID and SheetID set
                    // before it is added.
                    this.columnDetailID.AllowDBNull = false;
                    this.columnSheetID.AllowDBNull = false;
                    // With Price defaulting to 0 and Discount to 100, a fresh line has DiscPrice 0
                    // and Amount 0 until a price is entered. If Price is then set to 50 and
                    // Discount stays at 100, DiscPrice is 50.
                    this.columnPrice.DefaultValue = ((decimal)(0));
                    // Discount is a percentage: 100 means full price, and 90 means ninety per cent
                    // of Price.
                    this.columnDiscount.DefaultValue = ((decimal)(100));
                }

                /// <summary>
                /// Creates a detached typed row carrying the defaults. It joins the table only
                /// through AddBDT_SaleReturnSizeDetailRow or Rows.Add.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SaleReturnSizeDetailRow NewBDT_SaleReturnSizeDetailRow() {
                    return ((BDT_SaleReturnSizeDetailRow)(this.NewRow()));
                }

                /// <summary>
                /// NewRow and loading both go through this method, so each row the table creates is
                /// a BDT_SaleReturnSizeDetailRow and the indexer's cast holds.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                    return new BDT_SaleReturnSizeDetailRow(builder);
                }

                /// <summary>
                /// Tells the base table which row class it holds.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override global::System.Type GetRowType() {
                    return typeof(BDT_SaleReturnSizeDetailRow);
                }

                /// <summary>
                /// Turns Quantity, DiscPrice and Amount into computed columns. Once set, they are
                /// recalculated whenever a column they read changes, and writing them directly
                /// throws.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private void InitExpressions() {
                    // Null sizes count as 0, so Quantity itself is never null. For example, F1 =
                    // 2, F3 = 1 and the rest null gives 2 + 0 + 1 + 0… = 3.
                    this.QuantityColumn.Expression = "isnull(F1, 0)+isnull(F2, 0)+isnull(F3, 0)+isnull(F4, 0)+isnull(F5, 0)+isnull(F6, 0)+isnull(F7, 0)+isnull(F8, 0)+isnull(F9, 0)+isnull(F10, 0)+isnull(F11, 0)+isnull(F12, 0)+isnull(F13, 0)+isnull(F14, 0)+isnull(F15, 0)+isnull(F16, 0)+isnull(F17, 0)+isnull(F18, 0)+isnull(F19, 0)+isnull(F20, 0)";
                    // Price 120 with Discount 75 gives 120 * 75 / 100 = 90. A null Price or
                    // Discount makes DiscPrice null.
                    this.DiscPriceColumn.Expression = "Price*Discount/100";
                    // Amount recomputes the price from Price and Discount rather than reading
                    // DiscPrice, and nothing rounds it. Price 33.33 with Discount 85 gives
                    // 28.3305, and Quantity 3 then gives 84.9915.
                    this.AmountColumn.Expression = "Price*Discount/100*Quantity";
                }

                /// <summary>
                /// base.OnRowChanged raises the plain RowChanged event first, so untyped handlers
                /// run before the typed one. The typed event is raised only when it has handlers,
                /// with the row cast and the same action.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowChanged(e);
                    if ((this.BDT_SaleReturnSizeDetailRowChanged != null)) {
                        this.BDT_SaleReturnSizeDetailRowChanged(this, new BDT_SaleReturnSizeDetailRowChangeEvent(((BDT_SaleReturnSizeDetailRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Runs before a proposed change is stored. A handler that throws here stops the
                /// change.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowChanging(e);
                    if ((this.BDT_SaleReturnSizeDetailRowChanging != null)) {
                        this.BDT_SaleReturnSizeDetailRowChanging(this, new BDT_SaleReturnSizeDetailRowChangeEvent(((BDT_SaleReturnSizeDetailRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Runs after the row has been marked Deleted. Its current values can't be read at
                /// that point, only its original version.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowDeleted(e);
                    if ((this.BDT_SaleReturnSizeDetailRowDeleted != null)) {
                        this.BDT_SaleReturnSizeDetailRowDeleted(this, new BDT_SaleReturnSizeDetailRowChangeEvent(((BDT_SaleReturnSizeDetailRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Runs before the deletion, while the line's values can still be read.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowDeleting(e);
                    if ((this.BDT_SaleReturnSizeDetailRowDeleting != null)) {
                        this.BDT_SaleReturnSizeDetailRowDeleting(this, new BDT_SaleReturnSizeDetailRowChangeEvent(((BDT_SaleReturnSizeDetailRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Rows.Remove takes the row out at once, unlike Delete, which only marks it
                /// Deleted. A removed line is no longer tracked, so an adapter update sends no
                /// delete for it.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void RemoveBDT_SaleReturnSizeDetailRow(BDT_SaleReturnSizeDetailRow row) {
                    this.Rows.Remove(row);
                }
            }
            /// <summary>A row of BDT_SaleReturnSizeDetail.</summary>
            public partial class BDT_SaleReturnSizeDetailRow : global::System.Data.DataRow {
            
                /// <summary>
                /// The typed table this row belongs to, cast once when the row is built.
                /// </summary>
                private BDT_SaleReturnSizeDetailDataTable tableBDT_SaleReturnSizeDetail;
            
                /// <summary>
                /// Only the table builds rows, through the builder that NewRow passes in.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SaleReturnSizeDetailRow(global::System.Data.DataRowBuilder rb) : 
                        base(rb) {
                    this.tableBDT_SaleReturnSizeDetail = ((BDT_SaleReturnSizeDetailDataTable)(this.Table));
                }
            }
            /// <summary>
            /// Handler signature for the line table's typed row events.
            /// </summary>
            public delegate void BDT_SaleReturnSizeDetailRowChangeEventHandler(object sender, BDT_SaleReturnSizeDetailRowChangeEvent e);
        
            /// <summary>The event argument of a change of a BDT_SaleReturnSizeDetail row.</summary>
            public class BDT_SaleReturnSizeDetailRowChangeEvent : global::System.EventArgs {
            
                /// <summary>
                /// Holds the affected line and the action, both fixed at construction.
                /// </summary>
                private BDT_SaleReturnSizeDetailRow eventRow;
            
                private global::System.Data.DataRowAction eventAction;
            
                /// <summary>
                /// Built by the line table's event overrides from the base event's row and action.
                /// </summary>
                public BDT_SaleReturnSizeDetailRowChangeEvent(BDT_SaleReturnSizeDetailRow row, global::System.Data.DataRowAction action) {
                    this.eventRow = row;
                    this.eventAction = action;
                }
            
                public BDT_SaleReturnSizeDetailRow Row {
                    get {
                        return this.eventRow;
                    }
                }
            
                public global::System.Data.DataRowAction Action {
                    get {
                        return this.eventAction;
                    }
                }
            }
            public partial class BDT_SaleReturnSizeDetail_HistoryDataTable : global::System.Data.TypedTableBase<BDT_SaleReturnSizeDetail_HistoryRow> {
            
                /// <summary>
                /// Fourteen column fields, set by InitClass at construction and rebound by
                /// InitVars. The history table has no key, no constraint and no defaults.
                /// </summary>
                private global::System.Data.DataColumn columnSheetType;

                /// <summary>
                /// GoodsGroupID and ColorID are the child side of the relation from the line table.
                /// Both are int, matching the parent columns, as DataRelation requires.
                /// </summary>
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
                /// Typed events that the overrides below raise after the base events, carrying a
                /// BDT_SaleReturnSizeDetail_HistoryRow.
                /// </summary>
                public event BDT_SaleReturnSizeDetail_HistoryRowChangeEventHandler BDT_SaleReturnSizeDetail_HistoryRowChanging;

                public event BDT_SaleReturnSizeDetail_HistoryRowChangeEventHandler BDT_SaleReturnSizeDetail_HistoryRowChanged;

                public event BDT_SaleReturnSizeDetail_HistoryRowChangeEventHandler BDT_SaleReturnSizeDetail_HistoryRowDeleting;

                public event BDT_SaleReturnSizeDetail_HistoryRowChangeEventHandler BDT_SaleReturnSizeDetail_HistoryRowDeleted;

                /// <summary>
                /// The parameterless constructor is used by CreateInstance for clones and copies.
                /// It passes false.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SaleReturnSizeDetail_HistoryDataTable() : this(false) {
                }

                /// <summary>
                /// The set's InitClass passes false here. The body names the table, then builds its
                /// columns between BeginInit and EndInit.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SaleReturnSizeDetail_HistoryDataTable(bool initExpressions) {
                    this.TableName = "BDT_SaleReturnSizeDetail_History";
                    this.BeginInit();
                    this.InitClass();
                    this.EndInit();
                }

                /// <summary>
                /// An empty shell that copies only the name, prefix and capacity. It has no
                /// columns, and the column fields stay null until InitVars.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SaleReturnSizeDetail_HistoryDataTable(global::System.Data.DataTable table) {
                    this.TableName = table.TableName;
                    this.Prefix = table.Prefix;
                    this.MinimumCapacity = table.MinimumCapacity;
                }

                /// <summary>
                /// The column properties return the cached fields, which are null only if InitVars
                /// found no column of that name.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SheetTypeColumn {
                    get {
                        return this.columnSheetType;
                    }
                }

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
                /// Count includes rows marked Deleted that have not been accepted yet.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.ComponentModel.Browsable(false)]
                public int Count {
                    get {
                        return this.Rows.Count;
                    }
                }

                /// <summary>
                /// Casts the row at a position to the typed history row, and throws for an index
                /// outside 0 to Count minus 1.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SaleReturnSizeDetail_HistoryRow this[int index] {
                    get {
                        return ((BDT_SaleReturnSizeDetail_HistoryRow)(this.Rows[index]));
                    }
                }

                /// <summary>
                /// With no key or unique constraint, adding accepts duplicate rows and null in any
                /// column.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void AddBDT_SaleReturnSizeDetail_HistoryRow(BDT_SaleReturnSizeDetail_HistoryRow row) {
                    this.Rows.Add(row);
                }

                /// <summary>
                /// The copy gets the fourteen columns but no rows, and InitVars then binds its
                /// fields.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public override global::System.Data.DataTable Clone() {
                    BDT_SaleReturnSizeDetail_HistoryDataTable cln = ((BDT_SaleReturnSizeDetail_HistoryDataTable)(base.Clone()));
                    cln.InitVars();
                    return cln;
                }

                /// <summary>
                /// Makes clones and copies of the history table come out as
                /// BDT_SaleReturnSizeDetail_HistoryDataTable.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override global::System.Data.DataTable CreateInstance() {
                    return new BDT_SaleReturnSizeDetail_HistoryDataTable();
                }

                /// <summary>
                /// Rebinds the fields by name. These names must match the ones in InitClass, and
                /// the two relation columns must keep their names for the set's relation lookup to
                /// work.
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
                /// Adds the columns in order, with no constraint, default or expression. Because
                /// there is no key, the table has no Find method.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private void InitClass() {
                    // SheetType is stored as a string, unlike the numeric type IDs used in the
                    // line table.
                    this.columnSheetType = new global::System.Data.DataColumn("SheetType", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnSheetType);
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
                    // SheetDate and AccDate are DateTime columns that accept null.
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
                /// Creates a detached typed history row, which joins the table through
                /// AddBDT_SaleReturnSizeDetail_HistoryRow.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SaleReturnSizeDetail_HistoryRow NewBDT_SaleReturnSizeDetail_HistoryRow() {
                    return ((BDT_SaleReturnSizeDetail_HistoryRow)(this.NewRow()));
                }

                /// <summary>
                /// Called by NewRow and by loading, so each history row is typed.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                    return new BDT_SaleReturnSizeDetail_HistoryRow(builder);
                }

                /// <summary>
                /// Reports the row class to the base table.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override global::System.Type GetRowType() {
                    return typeof(BDT_SaleReturnSizeDetail_HistoryRow);
                }

                /// <summary>
                /// The base RowChanged handlers run first, then the typed event if anything is
                /// subscribed.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowChanged(e);
                    if ((this.BDT_SaleReturnSizeDetail_HistoryRowChanged != null)) {
                        this.BDT_SaleReturnSizeDetail_HistoryRowChanged(this, new BDT_SaleReturnSizeDetail_HistoryRowChangeEvent(((BDT_SaleReturnSizeDetail_HistoryRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Runs before the change is stored; a handler that throws stops it.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowChanging(e);
                    if ((this.BDT_SaleReturnSizeDetail_HistoryRowChanging != null)) {
                        this.BDT_SaleReturnSizeDetail_HistoryRowChanging(this, new BDT_SaleReturnSizeDetail_HistoryRowChangeEvent(((BDT_SaleReturnSizeDetail_HistoryRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Runs after the row has been marked Deleted, when only its original values remain
                /// readable.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowDeleted(e);
                    if ((this.BDT_SaleReturnSizeDetail_HistoryRowDeleted != null)) {
                        this.BDT_SaleReturnSizeDetail_HistoryRowDeleted(this, new BDT_SaleReturnSizeDetail_HistoryRowChangeEvent(((BDT_SaleReturnSizeDetail_HistoryRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Runs before the deletion, while the row's values can still be read.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowDeleting(e);
                    if ((this.BDT_SaleReturnSizeDetail_HistoryRowDeleting != null)) {
                        this.BDT_SaleReturnSizeDetail_HistoryRowDeleting(this, new BDT_SaleReturnSizeDetail_HistoryRowChangeEvent(((BDT_SaleReturnSizeDetail_HistoryRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Takes the row out of the collection at once rather than marking it Deleted, so
                /// it is not tracked afterwards.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void RemoveBDT_SaleReturnSizeDetail_HistoryRow(BDT_SaleReturnSizeDetail_HistoryRow row) {
                    this.Rows.Remove(row);
                }
            }
            /// <summary>A row of BDT_SaleReturnSizeDetail_History.</summary>
            public partial class BDT_SaleReturnSizeDetail_HistoryRow : global::System.Data.DataRow {
            
                /// <summary>
                /// The typed history table, cast once when the row is constructed.
                /// </summary>
                private BDT_SaleReturnSizeDetail_HistoryDataTable tableBDT_SaleReturnSizeDetail_History;
            
                /// <summary>
                /// Built only by the table, through the builder that NewRow supplies.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SaleReturnSizeDetail_HistoryRow(global::System.Data.DataRowBuilder rb) : 
                        base(rb) {
                    this.tableBDT_SaleReturnSizeDetail_History = ((BDT_SaleReturnSizeDetail_HistoryDataTable)(this.Table));
                }
            }
            /// <summary>
            /// Handler signature for the history table's typed row events.
            /// </summary>
            public delegate void BDT_SaleReturnSizeDetail_HistoryRowChangeEventHandler(object sender, BDT_SaleReturnSizeDetail_HistoryRowChangeEvent e);
        
            /// <summary>The event argument of a change of a BDT_SaleReturnSizeDetail_History row.</summary>
            public class BDT_SaleReturnSizeDetail_HistoryRowChangeEvent : global::System.EventArgs {
            
                /// <summary>
                /// Holds the affected history row and the action, both fixed at construction.
                /// </summary>
                private BDT_SaleReturnSizeDetail_HistoryRow eventRow;
            
                private global::System.Data.DataRowAction eventAction;
            
                /// <summary>
                /// Built by the history table's event overrides from the base event's row and
                /// action.
                /// </summary>
                public BDT_SaleReturnSizeDetail_HistoryRowChangeEvent(BDT_SaleReturnSizeDetail_HistoryRow row, global::System.Data.DataRowAction action) {
                    this.eventRow = row;
                    this.eventAction = action;
                }
            
                /// <summary>
                /// The history row the event concerns.
                /// </summary>
                public BDT_SaleReturnSizeDetail_HistoryRow Row {
                    get {
                        return this.eventRow;
                    }
                }
            
                /// <summary>
                /// The DataRowAction taken from the base event, for example Add, Change or Delete.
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

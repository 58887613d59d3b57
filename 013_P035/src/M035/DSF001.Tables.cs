/*
 * Describes a typed ADO.NET DataSet with two tables: a sheet header table keyed by a unique,
 * non-null integer SheetID, and a detail table. A DataRelation links the two through their SheetID
 * columns. The DataSet and each typed table build their schema in InitClass when constructed;
 * after a Clone, InitVars finds the same tables, columns and relation again by name, so the typed
 * fields always point at objects held in the current instance. Each table's row-change overrides
 * run the base DataTable handling first, then raise a typed event whose argument carries the typed
 * row and the DataRowAction. Warning 1591 (missing XML comment on a visible member) is suppressed
 * until the matching restore at the end.
 */
#pragma warning disable 1591

namespace P035.M035 {
    
    
    /// <summary>
    /// A sales price-difference sheet and its lines: a goods and colour's old and new price.
    /// </summary>
    public partial class DSF001 : global::System.Data.DataSet {
        
        /// <summary>
        /// Typed handle on the header table. InitClass sets it and InitVars resets it after a
        /// Clone; the BDT_SalePriceDiffSheet property only returns this field.
        /// </summary>
        private BDT_SalePriceDiffSheetDataTable tableBDT_SalePriceDiffSheet;
        /// <summary>
        /// Typed handle on the detail table, kept in step with Tables in the same way as the header
        /// field above.
        /// </summary>
        private BDT_SalePriceDiffDetailDataTable tableBDT_SalePriceDiffDetail;
        /// <summary>
        /// Relation from the header's SheetID to the detail's SheetID. It is built in InitClass and
        /// found again by name in InitVars.
        /// </summary>
        private global::System.Data.DataRelation relationBDT_SalePriceDiffSheet_BDT_SalePriceDiffDetail;
        
        /// <summary>
        /// Builds the whole schema inside the DataSet's BeginInit/EndInit pair, so the tables and
        /// the relation are added as one initialization step.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DSF001() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Browsable(false) hides the table from designer property grids. The value is null only if
        /// InitVars found no table of that name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public BDT_SalePriceDiffSheetDataTable BDT_SalePriceDiffSheet {
            get {
                return this.tableBDT_SalePriceDiffSheet;
            }
        }

        /// <summary>
        /// Returns the detail table. It is null only when InitVars found no table named
        /// BDT_SalePriceDiffDetail.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public BDT_SalePriceDiffDetailDataTable BDT_SalePriceDiffDetail {
            get {
                return this.tableBDT_SalePriceDiffDetail;
            }
        }
        
        /// <summary>
        /// base.Clone copies the schema into a new DSF001 without the rows. InitVars then rebinds
        /// the copy's typed fields by name, so its properties return the tables and relation it
        /// really holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DSF001 cln = ((DSF001)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Rebinds each typed field by name, in the order header table, detail table, relation. A
        /// missing table leaves its field null, and that table's own InitVars is skipped. A table
        /// of that name that is not the typed class makes the cast throw InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableBDT_SalePriceDiffSheet = ((BDT_SalePriceDiffSheetDataTable)(base.Tables["BDT_SalePriceDiffSheet"]));
            if ((this.tableBDT_SalePriceDiffSheet != null)) {
                this.tableBDT_SalePriceDiffSheet.InitVars();
            }
            this.tableBDT_SalePriceDiffDetail = ((BDT_SalePriceDiffDetailDataTable)(base.Tables["BDT_SalePriceDiffDetail"]));
            if ((this.tableBDT_SalePriceDiffDetail != null)) {
                this.tableBDT_SalePriceDiffDetail.InitVars();
            }
            // The DataRelationCollection string indexer returns null when no relation has this
            // name, so the field can be null after a Clone of a changed schema.
            this.relationBDT_SalePriceDiffSheet_BDT_SalePriceDiffDetail = this.Relations["BDT_SalePriceDiffSheet_BDT_SalePriceDiffDetail"];
        }
        
        /// <summary>
        /// Sets the DataSet's name and prefix, then adds the two tables and the relation, in that
        /// order. Relations.Add needs both tables to be in this DataSet already, so the table adds
        /// must come first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DSF001";
            this.Prefix = "";
            // With EnforceConstraints true, the header table's unique constraint on SheetID is
            // checked whenever a row is added or changed.
            this.EnforceConstraints = true;
            this.tableBDT_SalePriceDiffSheet = new BDT_SalePriceDiffSheetDataTable(false);
            base.Tables.Add(this.tableBDT_SalePriceDiffSheet);
            this.tableBDT_SalePriceDiffDetail = new BDT_SalePriceDiffDetailDataTable(false);
            base.Tables.Add(this.tableBDT_SalePriceDiffDetail);
            // Parent columns are the header's SheetID and child columns are the detail's SheetID.
            // The final false means the relation adds no unique or foreign-key constraint. So
            // deleting a header row does not cascade to its detail rows, and a detail row may
            // carry a SheetID that no header row has. Example: a detail row with SheetID 9 can be
            // added while the header table is empty.
            this.relationBDT_SalePriceDiffSheet_BDT_SalePriceDiffDetail = new global::System.Data.DataRelation("BDT_SalePriceDiffSheet_BDT_SalePriceDiffDetail", new global::System.Data.DataColumn[] {
                        this.tableBDT_SalePriceDiffSheet.SheetIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableBDT_SalePriceDiffDetail.SheetIDColumn}, false);
            this.Relations.Add(this.relationBDT_SalePriceDiffSheet_BDT_SalePriceDiffDetail);
        }
        
            public partial class BDT_SalePriceDiffSheetDataTable : global::System.Data.TypedTableBase<BDT_SalePriceDiffSheetRow> {
            
                /// <summary>
                /// Integer key column of the header. InitClass makes it unique and non-null, and
                /// FindBySheetID searches on it.
                /// </summary>
                private global::System.Data.DataColumn columnSheetID;

                private global::System.Data.DataColumn columnSheetCode;

                /// <summary>
                /// SheetDate and AccDate are both DateTime columns. Nothing shown here sets a
                /// default, so new rows hold DBNull in them until assigned.
                /// </summary>
                private global::System.Data.DataColumn columnSheetDate;

                private global::System.Data.DataColumn columnAccDate;

                private global::System.Data.DataColumn columnSheetLocID;

                private global::System.Data.DataColumn columnRelID;

                private global::System.Data.DataColumn columnStoID;

                private global::System.Data.DataColumn columnStatusID;

                private global::System.Data.DataColumn columnMakerID;

                private global::System.Data.DataColumn columnAuditorID;

                /// <summary>
                /// Free-text string column, last in the column order at ordinal 10.
                /// </summary>
                private global::System.Data.DataColumn columnRemark;

                /// <summary>
                /// The four typed events fire from the row-change overrides below, after the base
                /// DataTable events for the same change. A null event means no one is subscribed,
                /// and nothing is raised.
                /// </summary>
                public event BDT_SalePriceDiffSheetRowChangeEventHandler BDT_SalePriceDiffSheetRowChanging;

                public event BDT_SalePriceDiffSheetRowChangeEventHandler BDT_SalePriceDiffSheetRowChanged;

                public event BDT_SalePriceDiffSheetRowChangeEventHandler BDT_SalePriceDiffSheetRowDeleting;

                public event BDT_SalePriceDiffSheetRowChangeEventHandler BDT_SalePriceDiffSheetRowDeleted;

                /// <summary>
                /// Calls the internal constructor with false. CreateInstance uses this constructor,
                /// so copies made by the base class get the full schema too.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SalePriceDiffSheetDataTable() : this(false) {
                }

                /// <summary>
                /// Sets TableName before InitClass. DSF001.InitVars looks the table up by exactly
                /// this name, so renaming it breaks that lookup after a Clone.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SalePriceDiffSheetDataTable(bool initExpressions) {
                    this.TableName = "BDT_SalePriceDiffSheet";
                    this.BeginInit();
                    this.InitClass();
                    this.EndInit();
                }

                /// <summary>
                /// Copies only the name, prefix and minimum capacity from the given table. No
                /// columns are created and InitClass is not called, so the column fields stay null
                /// until InitVars runs.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SalePriceDiffSheetDataTable(global::System.Data.DataTable table) {
                    this.TableName = table.TableName;
                    this.Prefix = table.Prefix;
                    this.MinimumCapacity = table.MinimumCapacity;
                }

                /// <summary>
                /// Each column property returns its field. The field is set by InitClass or
                /// InitVars and is null if neither has found that column.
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
                public global::System.Data.DataColumn SheetLocIDColumn {
                    get {
                        return this.columnSheetLocID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RelIDColumn {
                    get {
                        return this.columnRelID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn StoIDColumn {
                    get {
                        return this.columnStoID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn StatusIDColumn {
                    get {
                        return this.columnStatusID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn MakerIDColumn {
                    get {
                        return this.columnMakerID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn AuditorIDColumn {
                    get {
                        return this.columnAuditorID;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RemarkColumn {
                    get {
                        return this.columnRemark;
                    }
                }

                /// <summary>
                /// Rows.Count also counts rows marked Deleted until AcceptChanges removes them. So
                /// this can be larger than the number of live rows.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.ComponentModel.Browsable(false)]
                public int Count {
                    get {
                        return this.Rows.Count;
                    }
                }

                /// <summary>
                /// Casts the row at the index to the typed row. An index outside 0 to Count-1
                /// throws from Rows.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SalePriceDiffSheetRow this[int index] {
                    get {
                        return ((BDT_SalePriceDiffSheetRow)(this.Rows[index]));
                    }
                }

                /// <summary>
                /// The row must come from NewBDT_SalePriceDiffSheetRow on this table. A SheetID
                /// equal to an existing row's throws ConstraintException, and a null SheetID throws
                /// NoNullAllowedException. Example: adding two rows both with SheetID 5 fails on
                /// the second add.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void AddBDT_SalePriceDiffSheetRow(BDT_SalePriceDiffSheetRow row) {
                    this.Rows.Add(row);
                }

                /// <summary>
                /// Rows.Find searches the primary key, which the unique constraint made in
                /// InitClass sets to SheetID. The method returns null when no row matches. Example:
                /// FindBySheetID(7) returns the row whose SheetID is 7, or null if there is none.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SalePriceDiffSheetRow FindBySheetID(int SheetID) {
                    return ((BDT_SalePriceDiffSheetRow)(this.Rows.Find(new object[] {
                                SheetID})));
                }

                /// <summary>
                /// Like the DataSet's Clone: the base copies the schema without rows, and InitVars
                /// rebinds the column fields to the copy's own columns by name.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public override global::System.Data.DataTable Clone() {
                    BDT_SalePriceDiffSheetDataTable cln = ((BDT_SalePriceDiffSheetDataTable)(base.Clone()));
                    cln.InitVars();
                    return cln;
                }

                /// <summary>
                /// The base DataTable calls this when it needs a new table of the same kind, such
                /// as in Clone or Copy, so the result is again this typed class.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override global::System.Data.DataTable CreateInstance() {
                    return new BDT_SalePriceDiffSheetDataTable();
                }

                /// <summary>
                /// Looks up all eleven column fields by name. A name not in Columns leaves its
                /// field null, and every property that reads that field then returns null.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal void InitVars() {
                    this.columnSheetID = base.Columns["SheetID"];
                    this.columnSheetCode = base.Columns["SheetCode"];
                    this.columnSheetDate = base.Columns["SheetDate"];
                    this.columnAccDate = base.Columns["AccDate"];
                    this.columnSheetLocID = base.Columns["SheetLocID"];
                    this.columnRelID = base.Columns["RelID"];
                    this.columnStoID = base.Columns["StoID"];
                    this.columnStatusID = base.Columns["StatusID"];
                    this.columnMakerID = base.Columns["MakerID"];
                    this.columnAuditorID = base.Columns["AuditorID"];
                    this.columnRemark = base.Columns["Remark"];
                }

                /// <summary>
                /// Adds the columns in a fixed order, which sets their ordinals: SheetID is 0,
                /// SheetCode 1, and so on up to Remark 10. SheetID, SheetLocID, RelID, StoID,
                /// StatusID, MakerID and AuditorID are int, the two dates are DateTime, and
                /// SheetCode and Remark are string.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private void InitClass() {
                    this.columnSheetID = new global::System.Data.DataColumn("SheetID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnSheetID);
                    this.columnSheetCode = new global::System.Data.DataColumn("SheetCode", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnSheetCode);
                    this.columnSheetDate = new global::System.Data.DataColumn("SheetDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnSheetDate);
                    this.columnAccDate = new global::System.Data.DataColumn("AccDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnAccDate);
                    this.columnSheetLocID = new global::System.Data.DataColumn("SheetLocID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnSheetLocID);
                    this.columnRelID = new global::System.Data.DataColumn("RelID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnRelID);
                    this.columnStoID = new global::System.Data.DataColumn("StoID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnStoID);
                    this.columnStatusID = new global::System.Data.DataColumn("StatusID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnStatusID);
                    this.columnMakerID = new global::System.Data.DataColumn("MakerID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnMakerID);
                    this.columnAuditorID = new global::System.Data.DataColumn("AuditorID", typeof(int), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnAuditorID);
                    this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                    base.Columns.Add(this.columnRemark);
                    // The constraint's third argument, true, makes SheetID the table's primary
                    // key, which FindBySheetID depends on. The constraint name Constraint1 is how
                    // it can be found again in Constraints.
                    this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                    this.columnSheetID}, true));
                    // Every header row must have a SheetID before it can be added. Together with
                    // the unique constraint, that means one distinct, non-null SheetID per row.
                    this.columnSheetID.AllowDBNull = false;
                }

                /// <summary>
                /// Returns a detached row with this table's schema, built through
                /// NewRowFromBuilder. The row is not in Rows until AddBDT_SalePriceDiffSheetRow
                /// adds it.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SalePriceDiffSheetRow NewBDT_SalePriceDiffSheetRow() {
                    return ((BDT_SalePriceDiffSheetRow)(this.NewRow()));
                }

                /// <summary>
                /// Every row the base class creates for this table becomes a
                /// BDT_SalePriceDiffSheetRow. The casts in NewBDT_SalePriceDiffSheetRow, the
                /// indexer and the event overrides all depend on this.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                    return new BDT_SalePriceDiffSheetRow(builder);
                }

                /// <summary>
                /// Tells the base class the typed row type, which it uses when it builds arrays of
                /// rows.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override global::System.Type GetRowType() {
                    return typeof(BDT_SalePriceDiffSheetRow);
                }

                /// <summary>
                /// Calls base first, so plain DataTable.RowChanged handlers run before the typed
                /// BDT_SalePriceDiffSheetRowChanged event. The typed event gets the same row and
                /// action, wrapped in a new event argument.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowChanged(e);
                    if ((this.BDT_SalePriceDiffSheetRowChanged != null)) {
                        this.BDT_SalePriceDiffSheetRowChanged(this, new BDT_SalePriceDiffSheetRowChangeEvent(((BDT_SalePriceDiffSheetRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Same order as OnRowChanged, but for the Changing notification, which the base
                /// raises before the change is committed.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowChanging(e);
                    if ((this.BDT_SalePriceDiffSheetRowChanging != null)) {
                        this.BDT_SalePriceDiffSheetRowChanging(this, new BDT_SalePriceDiffSheetRowChangeEvent(((BDT_SalePriceDiffSheetRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Raises the typed Deleted event after the base event, with the row and the
                /// DataRowAction.Delete action passed through unchanged.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowDeleted(e);
                    if ((this.BDT_SalePriceDiffSheetRowDeleted != null)) {
                        this.BDT_SalePriceDiffSheetRowDeleted(this, new BDT_SalePriceDiffSheetRowChangeEvent(((BDT_SalePriceDiffSheetRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Raises the typed Deleting event after the base Deleting notification for the
                /// same row.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowDeleting(e);
                    if ((this.BDT_SalePriceDiffSheetRowDeleting != null)) {
                        this.BDT_SalePriceDiffSheetRowDeleting(this, new BDT_SalePriceDiffSheetRowChangeEvent(((BDT_SalePriceDiffSheetRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Rows.Remove takes the row out of the table completely instead of marking it
                /// Deleted. Unlike row.Delete, no deleted version is kept for later change
                /// tracking.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void RemoveBDT_SalePriceDiffSheetRow(BDT_SalePriceDiffSheetRow row) {
                    this.Rows.Remove(row);
                }
            }
            /// <summary>A row of BDT_SalePriceDiffSheet.</summary>
            public partial class BDT_SalePriceDiffSheetRow : global::System.Data.DataRow {
            
                /// <summary>
                /// The owning table, cast to its typed class once when the row is built.
                /// </summary>
                private BDT_SalePriceDiffSheetDataTable tableBDT_SalePriceDiffSheet;
            
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SalePriceDiffSheetRow(global::System.Data.DataRowBuilder rb) : 
                        base(rb) {
                    // this.Table is the table whose NewRowFromBuilder created this row, so the
                    // cast matches the builder in BDT_SalePriceDiffSheetDataTable.
                    this.tableBDT_SalePriceDiffSheet = ((BDT_SalePriceDiffSheetDataTable)(this.Table));
                }
            }
            /// <summary>
            /// Signature of the four typed header-row events: the sender is the table, and the
            /// argument carries the typed row and its action.
            /// </summary>
            public delegate void BDT_SalePriceDiffSheetRowChangeEventHandler(object sender, BDT_SalePriceDiffSheetRowChangeEvent e);
        
            /// <summary>The event argument of a change of a BDT_SalePriceDiffSheet row.</summary>
            public class BDT_SalePriceDiffSheetRowChangeEvent : global::System.EventArgs {
            
                /// <summary>
                /// The row that the change applies to, fixed when the argument is created.
                /// </summary>
                private BDT_SalePriceDiffSheetRow eventRow;
            
                /// <summary>
                /// The DataRowAction the base DataTable reported, such as Add, Change or Delete,
                /// copied unchanged from DataRowChangeEventArgs.
                /// </summary>
                private global::System.Data.DataRowAction eventAction;
            
                /// <summary>
                /// Stores the row and action as given. The table's overrides pass e.Row cast to the
                /// typed row, and e.Action.
                /// </summary>
                public BDT_SalePriceDiffSheetRowChangeEvent(BDT_SalePriceDiffSheetRow row, global::System.Data.DataRowAction action) {
                    this.eventRow = row;
                    this.eventAction = action;
                }
            
                public BDT_SalePriceDiffSheetRow Row {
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
            public partial class BDT_SalePriceDiffDetailDataTable : global::System.Data.TypedTableBase<BDT_SalePriceDiffDetailRow> {
            
                /// <summary>
                /// Column fields of the detail table, one per column. The class's column properties
                /// read them directly.
                /// </summary>
                private global::System.Data.DataColumn columnDetailID;

                /// <summary>
                /// Matched against the header's SheetID by the DataSet's relation. Because that
                /// relation has no constraints, values here are not checked against the header
                /// table.
                /// </summary>
                private global::System.Data.DataColumn columnSheetID;

                private global::System.Data.DataColumn columnGoodsCode;

                private global::System.Data.DataColumn columnGoodsName;

                private global::System.Data.DataColumn columnUnit;

                /// <summary>
                /// Price, Discount and DiscPrice hold the old values, next to the NewPrice,
                /// NewDiscount and NewDiscPrice fields further down.
                /// </summary>
                private global::System.Data.DataColumn columnPrice;

                private global::System.Data.DataColumn columnCostPrice;

                private global::System.Data.DataColumn columnDiscount;

                private global::System.Data.DataColumn columnQuantity;

                private global::System.Data.DataColumn columnDiscPrice;

                private global::System.Data.DataColumn columnNewPrice;

                private global::System.Data.DataColumn columnNewDiscount;

                private global::System.Data.DataColumn columnNewDiscPrice;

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
                /// ColorID with its name, help code, code and group columns identify the colour of
                /// the goods on this line.
                /// </summary>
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

                /// <summary>
                /// OldAmount and NewAmount sit beside Amount as separate columns. Nothing shown
                /// here computes any of the three.
                /// </summary>
                private global::System.Data.DataColumn columnOldAmount;

                private global::System.Data.DataColumn columnNewAmount;

                /// <summary>
                /// Calls the internal constructor with false, the same path CreateInstance would
                /// take for a new instance of this table.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public BDT_SalePriceDiffDetailDataTable() : this(false) {
                }

                /// <summary>
                /// Sets TableName to the name DSF001.InitVars looks up, then builds the columns
                /// inside BeginInit/EndInit.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SalePriceDiffDetailDataTable(bool initExpressions) {
                    this.TableName = "BDT_SalePriceDiffDetail";
                    this.BeginInit();
                    this.InitClass();
                    this.EndInit();
                }

                /// <summary>
                /// Copies only the name, prefix and minimum capacity from the given table. No
                /// columns are created here.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SalePriceDiffDetailDataTable(global::System.Data.DataTable table) {
                    this.TableName = table.TableName;
                    this.Prefix = table.Prefix;
                    this.MinimumCapacity = table.MinimumCapacity;
                }

                /// <summary>
                /// Returns the DetailID column field, which is null until a column of that name has
                /// been bound.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn DetailIDColumn {
                    get {
                        return this.columnDetailID;
                    }
                }

                /// <summary>
                /// DSF001.InitClass uses this as the child column of the sheet-to-detail relation.
                /// It must therefore be set before the DataSet builds that relation, or the
                /// relation cannot be created.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SheetIDColumn {
                    get {
                        return this.columnSheetID;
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

                /// <summary>
                /// PriceColumn, DiscountColumn and DiscPriceColumn expose the old-value columns as
                /// plain DataColumn objects, for use in expressions, sorts and bindings.
                /// </summary>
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




                /// <summary>
                /// Returns the ShowOrder column. Nothing shown here sorts rows by it; that is up to
                /// callers such as a DataView.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ShowOrderColumn {
                    get {
                        return this.columnShowOrder;
                    }
                }

                /// <summary>
                /// The Ref* columns hold references to another sheet and one of its lines. None of
                /// them takes part in a DataRelation in this DataSet.
                /// </summary>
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
                /// Returns the colour id column. Colour values are stored on each detail row, not
                /// looked up through a relation.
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

                /// <summary>
                /// Every row the base creates for the detail table becomes a
                /// BDT_SalePriceDiffDetailRow, which the casts in the event overrides depend on.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                    return new BDT_SalePriceDiffDetailRow(builder);
                }

                /// <summary>
                /// Tells the base class which row type to use when it builds typed row arrays for
                /// this table.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override global::System.Type GetRowType() {
                    return typeof(BDT_SalePriceDiffDetailRow);
                }

                /// <summary>
                /// Base handling runs first, then the typed Changed event, if it has subscribers,
                /// gets the same row and action.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowChanged(e);
                    if ((this.BDT_SalePriceDiffDetailRowChanged != null)) {
                        this.BDT_SalePriceDiffDetailRowChanged(this, new BDT_SalePriceDiffDetailRowChangeEvent(((BDT_SalePriceDiffDetailRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Raises the typed Changing event after the base Changing notification, while the
                /// change is not yet committed.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowChanging(e);
                    if ((this.BDT_SalePriceDiffDetailRowChanging != null)) {
                        this.BDT_SalePriceDiffDetailRowChanging(this, new BDT_SalePriceDiffDetailRowChangeEvent(((BDT_SalePriceDiffDetailRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Raises the typed Deleted event after the base Deleted notification for the same
                /// row.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowDeleted(e);
                    if ((this.BDT_SalePriceDiffDetailRowDeleted != null)) {
                        this.BDT_SalePriceDiffDetailRowDeleted(this, new BDT_SalePriceDiffDetailRowChangeEvent(((BDT_SalePriceDiffDetailRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Raises the typed Deleting event after the base Deleting notification, before the
                /// delete is applied.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                    base.OnRowDeleting(e);
                    if ((this.BDT_SalePriceDiffDetailRowDeleting != null)) {
                        this.BDT_SalePriceDiffDetailRowDeleting(this, new BDT_SalePriceDiffDetailRowChangeEvent(((BDT_SalePriceDiffDetailRow)(e.Row)), e.Action));
                    }
                }

                /// <summary>
                /// Rows.Remove takes the detail row out of the table completely. No header row is
                /// checked or touched, because the relation carries no constraints.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void RemoveBDT_SalePriceDiffDetailRow(BDT_SalePriceDiffDetailRow row) {
                    this.Rows.Remove(row);
                }
            }
            /// <summary>A row of BDT_SalePriceDiffDetail.</summary>
            public partial class BDT_SalePriceDiffDetailRow : global::System.Data.DataRow {
            
                /// <summary>
                /// The owning detail table, cast to its typed class once when the row is built.
                /// </summary>
                private BDT_SalePriceDiffDetailDataTable tableBDT_SalePriceDiffDetail;
            
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal BDT_SalePriceDiffDetailRow(global::System.Data.DataRowBuilder rb) : 
                        base(rb) {
                    // The cast matches the builder in
                    // BDT_SalePriceDiffDetailDataTable.NewRowFromBuilder, which is how every
                    // detail row is created.
                    this.tableBDT_SalePriceDiffDetail = ((BDT_SalePriceDiffDetailDataTable)(this.Table));
                }
            }
            /// <summary>
            /// Signature of the typed detail-row events: the sender is the table, and the argument
            /// carries the typed row and its action.
            /// </summary>
            public delegate void BDT_SalePriceDiffDetailRowChangeEventHandler(object sender, BDT_SalePriceDiffDetailRowChangeEvent e);
        
            /// <summary>The event argument of a change of a BDT_SalePriceDiffDetail row.</summary>
            public class BDT_SalePriceDiffDetailRowChangeEvent : global::System.EventArgs {
            
                /// <summary>
                /// The detail row the change applies to, set once in the constructor.
                /// </summary>
                private BDT_SalePriceDiffDetailRow eventRow;
            
                /// <summary>
                /// The DataRowAction copied from the base event arguments.
                /// </summary>
                private global::System.Data.DataRowAction eventAction;
            
                /// <summary>
                /// Stores the row and action as given by the detail table's overrides, with no
                /// checks.
                /// </summary>
                public BDT_SalePriceDiffDetailRowChangeEvent(BDT_SalePriceDiffDetailRow row, global::System.Data.DataRowAction action) {
                    this.eventRow = row;
                    this.eventAction = action;
                }
            
                public BDT_SalePriceDiffDetailRow Row {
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
    }
}

#pragma warning restore 1591

/*
 * Builds a data set of 35 named tables, each an instance of its own small subclass of MasterTable,
 * and two relations from FOT_RelatedUnit to its address and contact tables over a RelID column.
 * The constructor wraps InitClass in BeginInit and EndInit. InitClass creates each table, stores
 * it in its field and adds it to Tables. It then adds RelID to the three related-unit tables
 * before building the relations, because those tables start with no columns. MasterTable gives
 * every subclass one constructor that takes only a name and one that copies column names and types
 * from a loaded table.
 */
using System;
using System.Data;

namespace P095.M050
{
    /// <summary>
    /// Completes the fragment DSF001.Designer.cs (master data of the goods, locations, related
    /// units, cards and guides; no form of the tree uses it): the tables under the names the
    /// fragment reads back, and the two relations of a related unit's addresses and contacts.
    /// </summary>
    public partial class DSF001
    {
        /// <summary>
        /// Holds SchemaSerializationMode.IncludeSchema, the mode under which a serialized data set
        /// carries its schema along with its data.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;
        /// <summary>
        /// There is one field per table, set once in InitClass, so code in this class reaches a
        /// table directly instead of looking it up by name in Tables.
        /// </summary>
        private FGD_BrandDataTable tableFGD_Brand;
        private FGD_BrandBigTypeDataTable tableFGD_BrandBigType;
        private FGD_BrandSmallTypeDataTable tableFGD_BrandSmallType;
        private FGD_GoodsSizeGroupDataTable tableFGD_GoodsSizeGroup;
        private FGR_GoodsGroupSizeDataTable tableFGR_GoodsGroupSize;
        private FGD_BrandMidTypeDataTable tableFGD_BrandMidType;
        private FGD_PostSeasonTypeDataTable tableFGD_PostSeasonType;
        private FGD_SeasonTypeDataTable tableFGD_SeasonType;
        private FGD_DivisionTypeDataTable tableFGD_DivisionType;
        private FGD_DecadeTypeDataTable tableFGD_DecadeType;
        private FGD_SeriesTypeDataTable tableFGD_SeriesType;
        private FGD_BrandSmallType1DataTable tableFGD_BrandSmallType1;
        private FGD_GenderTypeDataTable tableFGD_GenderType;
        private FOT_LocationDataTable tableFOT_Location;
        private FOT_StorageDataTable tableFOT_Storage;
        private FOT_PosDataTable tableFOT_Pos;
        private FOT_UserDataTable tableFOT_User;
        private FGT_GoodsDataTable tableFGT_Goods;
        private FGD_ChannelTypeDataTable tableFGD_ChannelType;
        private FGD_StoryTypeDataTable tableFGD_StoryType;
        private FGD_GoodsProperty1DataTable tableFGD_GoodsProperty1;
        private FGD_GoodsProperty2DataTable tableFGD_GoodsProperty2;
        private FGD_GoodsProperty3DataTable tableFGD_GoodsProperty3;
        private FOD_AreaDataTable tableFOD_Area;
        private FOD_RegionDataTable tableFOD_Region;
        private FOD_CompanyDataTable tableFOD_Company;
        private FGT_GoodsCodeDataTable tableFGT_GoodsCode;
        private FOT_RelatedUnitDataTable tableFOT_RelatedUnit;
        private FOT_RelatedUnitAddressDataTable tableFOT_RelatedUnitAddress;
        private FOT_RelatedUnitContactDataTable tableFOT_RelatedUnitContact;
        private FCT_CardDataTable tableFCT_Card;
        private FCT_VIPDataTable tableFCT_VIP;
        private PosSheetDataTable tablePosSheet;
        private FOT_PosGuideDataTable tableFOT_PosGuide;
        private FGT_FabricDataTable tableFGT_Fabric;
        /// <summary>
        /// The two relations are kept in fields after InitClass adds them to Relations; both link
        /// FOT_RelatedUnit.RelID to a child table's RelID.
        /// </summary>
        private DataRelation relationFK_FOT_ADD_REFERENCE_FOT_REL;
        private DataRelation relationFK_FOT_CON_REFERENCE_FOT_REL;

        /// <summary>
        /// BeginInit and EndInit are the ISupportInitialize pair of DataSet, and they bracket the
        /// whole setup in InitClass as one initialization.
        /// </summary>
        public DSF001()
        {
            BeginInit();
            InitClass();
            EndInit();
        }

        /// <summary>
        /// The order matters: every table is added before the RelID columns and the relations. A
        /// DataRelation needs existing columns, and Relations.Add accepts only tables that belong
        /// to this data set.
        /// </summary>
        private void InitClass()
        {
            // The set's own name, which is separate from the 35 table names given by the
            // subclasses below.
            DataSetName = "DSF001";
            tableFGD_Brand = new FGD_BrandDataTable();
            // Tables.Add rejects a second table with the same name. All 35 subclasses use distinct
            // fixed names, so every add here succeeds.
            base.Tables.Add(tableFGD_Brand);
            tableFGD_BrandBigType = new FGD_BrandBigTypeDataTable();
            base.Tables.Add(tableFGD_BrandBigType);
            tableFGD_BrandSmallType = new FGD_BrandSmallTypeDataTable();
            base.Tables.Add(tableFGD_BrandSmallType);
            tableFGD_GoodsSizeGroup = new FGD_GoodsSizeGroupDataTable();
            base.Tables.Add(tableFGD_GoodsSizeGroup);
            tableFGR_GoodsGroupSize = new FGR_GoodsGroupSizeDataTable();
            base.Tables.Add(tableFGR_GoodsGroupSize);
            tableFGD_BrandMidType = new FGD_BrandMidTypeDataTable();
            base.Tables.Add(tableFGD_BrandMidType);
            tableFGD_PostSeasonType = new FGD_PostSeasonTypeDataTable();
            base.Tables.Add(tableFGD_PostSeasonType);
            tableFGD_SeasonType = new FGD_SeasonTypeDataTable();
            base.Tables.Add(tableFGD_SeasonType);
            tableFGD_DivisionType = new FGD_DivisionTypeDataTable();
            base.Tables.Add(tableFGD_DivisionType);
            tableFGD_DecadeType = new FGD_DecadeTypeDataTable();
            base.Tables.Add(tableFGD_DecadeType);
            tableFGD_SeriesType = new FGD_SeriesTypeDataTable();
            base.Tables.Add(tableFGD_SeriesType);
            tableFGD_BrandSmallType1 = new FGD_BrandSmallType1DataTable();
            base.Tables.Add(tableFGD_BrandSmallType1);
            tableFGD_GenderType = new FGD_GenderTypeDataTable();
            base.Tables.Add(tableFGD_GenderType);
            tableFOT_Location = new FOT_LocationDataTable();
            base.Tables.Add(tableFOT_Location);
            tableFOT_Storage = new FOT_StorageDataTable();
            base.Tables.Add(tableFOT_Storage);
            tableFOT_Pos = new FOT_PosDataTable();
            base.Tables.Add(tableFOT_Pos);
            tableFOT_User = new FOT_UserDataTable();
            base.Tables.Add(tableFOT_User);
            tableFGT_Goods = new FGT_GoodsDataTable();
            base.Tables.Add(tableFGT_Goods);
            tableFGD_ChannelType = new FGD_ChannelTypeDataTable();
            base.Tables.Add(tableFGD_ChannelType);
            tableFGD_StoryType = new FGD_StoryTypeDataTable();
            base.Tables.Add(tableFGD_StoryType);
            tableFGD_GoodsProperty1 = new FGD_GoodsProperty1DataTable();
            base.Tables.Add(tableFGD_GoodsProperty1);
            tableFGD_GoodsProperty2 = new FGD_GoodsProperty2DataTable();
            base.Tables.Add(tableFGD_GoodsProperty2);
            tableFGD_GoodsProperty3 = new FGD_GoodsProperty3DataTable();
            base.Tables.Add(tableFGD_GoodsProperty3);
            tableFOD_Area = new FOD_AreaDataTable();
            base.Tables.Add(tableFOD_Area);
            tableFOD_Region = new FOD_RegionDataTable();
            base.Tables.Add(tableFOD_Region);
            tableFOD_Company = new FOD_CompanyDataTable();
            base.Tables.Add(tableFOD_Company);
            tableFGT_GoodsCode = new FGT_GoodsCodeDataTable();
            base.Tables.Add(tableFGT_GoodsCode);
            tableFOT_RelatedUnit = new FOT_RelatedUnitDataTable();
            base.Tables.Add(tableFOT_RelatedUnit);
            tableFOT_RelatedUnitAddress = new FOT_RelatedUnitAddressDataTable();
            base.Tables.Add(tableFOT_RelatedUnitAddress);
            tableFOT_RelatedUnitContact = new FOT_RelatedUnitContactDataTable();
            base.Tables.Add(tableFOT_RelatedUnitContact);
            tableFCT_Card = new FCT_CardDataTable();
            base.Tables.Add(tableFCT_Card);
            tableFCT_VIP = new FCT_VIPDataTable();
            base.Tables.Add(tableFCT_VIP);
            tablePosSheet = new PosSheetDataTable();
            base.Tables.Add(tablePosSheet);
            tableFOT_PosGuide = new FOT_PosGuideDataTable();
            base.Tables.Add(tableFOT_PosGuide);
            tableFGT_Fabric = new FGT_FabricDataTable();
            base.Tables.Add(tableFGT_Fabric);
            // The tables were made with the name-only constructor and have no columns yet. Without
            // these three columns, Columns["RelID"] would return null and the relations below
            // could not be built. Each table gets RelID as its only column here.
            tableFOT_RelatedUnit.Columns.Add("RelID", typeof(int));
            tableFOT_RelatedUnitAddress.Columns.Add("RelID", typeof(int));
            tableFOT_RelatedUnitContact.Columns.Add("RelID", typeof(int));
            // The last argument is false, so no unique constraint is put on the parent RelID and
            // no foreign key on the child. Addresses may carry a RelID that no related unit has,
            // and duplicate parent RelIDs are allowed. For example, a unit with RelID 7 and two
            // address rows with RelID 7 gets both rows from GetChildRows.
            relationFK_FOT_ADD_REFERENCE_FOT_REL = new DataRelation("FK_FOT_ADD_REFERENCE_FOT_REL",
                tableFOT_RelatedUnit.Columns["RelID"], tableFOT_RelatedUnitAddress.Columns["RelID"], false);
            Relations.Add(relationFK_FOT_ADD_REFERENCE_FOT_REL);
            // The same unconstrained link for contacts: a unit's contacts are the
            // FOT_RelatedUnitContact rows whose RelID equals the unit's RelID.
            relationFK_FOT_CON_REFERENCE_FOT_REL = new DataRelation("FK_FOT_CON_REFERENCE_FOT_REL",
                tableFOT_RelatedUnit.Columns["RelID"], tableFOT_RelatedUnitContact.Columns["RelID"], false);
            Relations.Add(relationFK_FOT_CON_REFERENCE_FOT_REL);
            InitExpressions();
        }

        private void InitExpressions()
        {
        }

        /// <summary>A table of the data set: its name, and from a loaded table its columns.</summary>
        public class MasterTable : DataTable
        {
            /// <summary>
            /// A table made this way has its name but no columns, so it cannot hold data until
            /// columns are added, as InitClass does for RelID.
            /// </summary>
            public MasterTable(string name) : base(name) { }

            /// <summary>
            /// Copies only the name and type of each column, in order: no rows, key, constraint,
            /// default or expression come along. The new table also takes the source table's name,
            /// not a fixed one. For example, a source with columns RelID int and RelName string
            /// gives an empty table with those two columns.
            /// </summary>
            public MasterTable(DataTable table) : base(table.TableName)
            {
                foreach (DataColumn c in table.Columns) Columns.Add(c.ColumnName, c.DataType);
            }

            internal void InitVars() { }
        }

        /// <summary>
        /// Each subclass fixes the name its table has in this data set: FGD_BrandDataTable is
        /// "FGD_Brand". The copying constructor instead keeps the loaded table's name, so passing a
        /// table named "Table" gives a FGD_BrandDataTable named "Table".
        /// </summary>
        public class FGD_BrandDataTable : MasterTable { public FGD_BrandDataTable() : base("FGD_Brand") { } public FGD_BrandDataTable(DataTable t) : base(t) { } }
        public class FGD_BrandBigTypeDataTable : MasterTable { public FGD_BrandBigTypeDataTable() : base("FGD_BrandBigType") { } public FGD_BrandBigTypeDataTable(DataTable t) : base(t) { } }
        public class FGD_BrandSmallTypeDataTable : MasterTable { public FGD_BrandSmallTypeDataTable() : base("FGD_BrandSmallType") { } public FGD_BrandSmallTypeDataTable(DataTable t) : base(t) { } }
        public class FGD_GoodsSizeGroupDataTable : MasterTable { public FGD_GoodsSizeGroupDataTable() : base("FGD_GoodsSizeGroup") { } public FGD_GoodsSizeGroupDataTable(DataTable t) : base(t) { } }
        public class FGR_GoodsGroupSizeDataTable : MasterTable { public FGR_GoodsGroupSizeDataTable() : base("FGR_GoodsGroupSize") { } public FGR_GoodsGroupSizeDataTable(DataTable t) : base(t) { } }
        public class FGD_BrandMidTypeDataTable : MasterTable { public FGD_BrandMidTypeDataTable() : base("FGD_BrandMidType") { } public FGD_BrandMidTypeDataTable(DataTable t) : base(t) { } }
        public class FGD_PostSeasonTypeDataTable : MasterTable { public FGD_PostSeasonTypeDataTable() : base("FGD_PostSeasonType") { } public FGD_PostSeasonTypeDataTable(DataTable t) : base(t) { } }
        public class FGD_SeasonTypeDataTable : MasterTable { public FGD_SeasonTypeDataTable() : base("FGD_SeasonType") { } public FGD_SeasonTypeDataTable(DataTable t) : base(t) { } }
        public class FGD_DivisionTypeDataTable : MasterTable { public FGD_DivisionTypeDataTable() : base("FGD_DivisionType") { } public FGD_DivisionTypeDataTable(DataTable t) : base(t) { } }
        public class FGD_DecadeTypeDataTable : MasterTable { public FGD_DecadeTypeDataTable() : base("FGD_DecadeType") { } public FGD_DecadeTypeDataTable(DataTable t) : base(t) { } }
        public class FGD_SeriesTypeDataTable : MasterTable { public FGD_SeriesTypeDataTable() : base("FGD_SeriesType") { } public FGD_SeriesTypeDataTable(DataTable t) : base(t) { } }
        public class FGD_BrandSmallType1DataTable : MasterTable { public FGD_BrandSmallType1DataTable() : base("FGD_BrandSmallType1") { } public FGD_BrandSmallType1DataTable(DataTable t) : base(t) { } }
        /// <summary>
        /// Like every class in this list, this one adds nothing to MasterTable but its fixed table
        /// name, so a table's columns come only from the copying constructor or from code that adds
        /// them.
        /// </summary>
        public class FGD_GenderTypeDataTable : MasterTable { public FGD_GenderTypeDataTable() : base("FGD_GenderType") { } public FGD_GenderTypeDataTable(DataTable t) : base(t) { } }
        /// <summary>
        /// The table is named FOT_Location; InitClass gives it no columns, so it stays empty until
        /// columns are added.
        /// </summary>
        public class FOT_LocationDataTable : MasterTable { public FOT_LocationDataTable() : base("FOT_Location") { } public FOT_LocationDataTable(DataTable t) : base(t) { } }
        /// <summary>
        /// The table is named FOT_Storage, the same name the other screens' data sets use for their
        /// storages, though here it starts with no columns.
        /// </summary>
        public class FOT_StorageDataTable : MasterTable { public FOT_StorageDataTable() : base("FOT_Storage") { } public FOT_StorageDataTable(DataTable t) : base(t) { } }
        public class FOT_PosDataTable : MasterTable { public FOT_PosDataTable() : base("FOT_Pos") { } public FOT_PosDataTable(DataTable t) : base(t) { } }
        public class FOT_UserDataTable : MasterTable { public FOT_UserDataTable() : base("FOT_User") { } public FOT_UserDataTable(DataTable t) : base(t) { } }
        /// <summary>
        /// The table is named FGT_Goods; InitClass gives it no columns, unlike the goods table of
        /// the goods screen, which has fixed columns.
        /// </summary>
        public class FGT_GoodsDataTable : MasterTable { public FGT_GoodsDataTable() : base("FGT_Goods") { } public FGT_GoodsDataTable(DataTable t) : base(t) { } }
        public class FGD_ChannelTypeDataTable : MasterTable { public FGD_ChannelTypeDataTable() : base("FGD_ChannelType") { } public FGD_ChannelTypeDataTable(DataTable t) : base(t) { } }
        public class FGD_StoryTypeDataTable : MasterTable { public FGD_StoryTypeDataTable() : base("FGD_StoryType") { } public FGD_StoryTypeDataTable(DataTable t) : base(t) { } }
        public class FGD_GoodsProperty1DataTable : MasterTable { public FGD_GoodsProperty1DataTable() : base("FGD_GoodsProperty1") { } public FGD_GoodsProperty1DataTable(DataTable t) : base(t) { } }
        public class FGD_GoodsProperty2DataTable : MasterTable { public FGD_GoodsProperty2DataTable() : base("FGD_GoodsProperty2") { } public FGD_GoodsProperty2DataTable(DataTable t) : base(t) { } }
        public class FGD_GoodsProperty3DataTable : MasterTable { public FGD_GoodsProperty3DataTable() : base("FGD_GoodsProperty3") { } public FGD_GoodsProperty3DataTable(DataTable t) : base(t) { } }
        public class FOD_AreaDataTable : MasterTable { public FOD_AreaDataTable() : base("FOD_Area") { } public FOD_AreaDataTable(DataTable t) : base(t) { } }
        public class FOD_RegionDataTable : MasterTable { public FOD_RegionDataTable() : base("FOD_Region") { } public FOD_RegionDataTable(DataTable t) : base(t) { } }
        public class FOD_CompanyDataTable : MasterTable { public FOD_CompanyDataTable() : base("FOD_Company") { } public FOD_CompanyDataTable(DataTable t) : base(t) { } }
        public class FGT_GoodsCodeDataTable : MasterTable { public FGT_GoodsCodeDataTable() : base("FGT_GoodsCode") { } public FGT_GoodsCodeDataTable(DataTable t) : base(t) { } }
        /// <summary>
        /// InitClass creates this table with the name-only constructor, so RelID, added afterwards,
        /// is its only column and the parent key of both relations.
        /// </summary>
        public class FOT_RelatedUnitDataTable : MasterTable { public FOT_RelatedUnitDataTable() : base("FOT_RelatedUnit") { } public FOT_RelatedUnitDataTable(DataTable t) : base(t) { } }
        /// <summary>
        /// The child of FK_FOT_ADD_REFERENCE_FOT_REL; its RelID comes from InitClass, not from this
        /// class.
        /// </summary>
        public class FOT_RelatedUnitAddressDataTable : MasterTable { public FOT_RelatedUnitAddressDataTable() : base("FOT_RelatedUnitAddress") { } public FOT_RelatedUnitAddressDataTable(DataTable t) : base(t) { } }
        /// <summary>
        /// The child of FK_FOT_CON_REFERENCE_FOT_REL; its RelID is also added in InitClass.
        /// </summary>
        public class FOT_RelatedUnitContactDataTable : MasterTable { public FOT_RelatedUnitContactDataTable() : base("FOT_RelatedUnitContact") { } public FOT_RelatedUnitContactDataTable(DataTable t) : base(t) { } }
        public class FCT_CardDataTable : MasterTable { public FCT_CardDataTable() : base("FCT_Card") { } public FCT_CardDataTable(DataTable t) : base(t) { } }
        public class FCT_VIPDataTable : MasterTable { public FCT_VIPDataTable() : base("FCT_VIP") { } public FCT_VIPDataTable(DataTable t) : base(t) { } }
        /// <summary>
        /// The table name is "PosSheet", the only name in the list without an underscore prefix,
        /// and code that looks the table up in Tables must use that exact name.
        /// </summary>
        public class PosSheetDataTable : MasterTable { public PosSheetDataTable() : base("PosSheet") { } public PosSheetDataTable(DataTable t) : base(t) { } }
        public class FOT_PosGuideDataTable : MasterTable { public FOT_PosGuideDataTable() : base("FOT_PosGuide") { } public FOT_PosGuideDataTable(DataTable t) : base(t) { } }
        /// <summary>
        /// The last of the 35 tables; InitClass adds it just before the RelID columns and relations
        /// are set up.
        /// </summary>
        public class FGT_FabricDataTable : MasterTable { public FGT_FabricDataTable() : base("FGT_Fabric") { } public FGT_FabricDataTable(DataTable t) : base(t) { } }
    }
}

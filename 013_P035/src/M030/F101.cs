/*
 * Runs a sales-return sheet editor on top of FormBillEdit. InitData hands the base class its SQL
 * templates, table names and controls, then binds the header fields and sets up the lookup popups.
 * The warehouse on the header picks a PosID from a preloaded POS table, and that PosID filters the
 * guide lookup. Moving between detail rows, or changing a row's ColorID, loads up to five recent
 * posted sale or price-difference lines for that style, colour and relation unit into a history
 * grid. Scanned and imported rows are priced from the latest such line. When system option "1022"
 * is "y", posting, unposting and the unpost check also read and write message rows in this
 * database and in the relation unit's own database.
 */
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using HX.PublicModule;
using P035;
using DBUtil;
using RemotingUtility;
using ClientUtility;
using DevExpress.XtraEditors.Controls;
using ClientSys;
using DevReport;
using P001.M080;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
namespace P035.M030
{
    public partial class F101 : HX.PublicModule.FormBillEdit
    {
        #region ***********************成员变量*****************************
        /// <summary>
        /// The PosID whose DefaultStoID equals the sheet's StoID. It is 0 when StoID is empty or no
        /// POS row matches, and it is spliced into the guide popup's WhereSql.
        /// </summary>
        int PosID = 0;
        /// <summary>
        /// Holds a single table, "Pos", loaded from FOT_Pos in InitData. ReadDetail and
        /// SheetTable_ColumnChanged search it by DefaultStoID.
        /// </summary>
        DataSet dsPos = new DataSet();
        /// <summary>
        /// Chained to bsDetail through a relation in InitData, so gc_History lists only the history
        /// rows linked to the current detail row.
        /// </summary>
        BindingSource bsDetailHistory = new BindingSource();
        #endregion
        #region *********************构造方法*******************************
        // 为设计器支持所必需的
        public F101()
        {
            // InitializeComponent must come first because InitData touches the controls and
            // binding sources it creates.
            InitializeComponent();
            InitData();
        }


        /// <summary>
        /// Opens a sheet that a list form already holds: its dataset is copied in and the caller's
        /// row position is reused.
        /// </summary>
        public F101(DSF101 ds, BindingSource bs)
        {
            InitializeComponent();
            InitData();
            // InitData may already have started a blank sheet when permission SheetCode + "999" is
            // granted. Clearing first keeps that row from mixing with the merged rows.
            this.ds.Clear();
            this.ds.Merge(ds);
            // Aligns bsMain with the caller's binding source, so the parameterless base ReadDetail
            // loads the detail of the same sheet the caller had selected.
            bsMain.Position = bs.Position;
            ReadDetail();
        }

        /// <summary>
        /// Opens one stored sheet by its ID through the base ReadHeader.
        /// </summary>
        public F101(string SheetID)
        {
            InitializeComponent();
            InitData();
            ReadHeader(SheetID);
        }

        /// <summary>
        /// Starts a sheet from an existing header row and detail table through the base Copy.
        /// </summary>
        public F101(DataRowView drvMain, DataTable dtDetail)
        {
            InitializeComponent();

            InitData();

            Copy(drvMain, dtDetail);
        }

        /// <summary>
        /// Loads the detail through the base class, then recomputes PosID from the loaded header so
        /// the guide lookup offers that warehouse's guides.
        /// </summary>
        protected override void ReadDetail(string SheetID)
        {
            base.ReadDetail(SheetID);
            // The reset keeps a sheet with no matching POS from inheriting the previous sheet's
            // PosID.
            PosID = 0;
            DataRowView drvMain = (DataRowView)bsMain.Current;
            // Both DBNull and an empty string skip the lookup. Either would otherwise leave the
            // Select filter as "DefaultStoID=" with no value.
            if (drvMain["StoID"] != DBNull.Value && drvMain["StoID"].ToString() != "")
            {
                // The filter is built by concatenation: StoID 12 gives "DefaultStoID=12". If
                // several POS rows share a warehouse, the first one returned is taken.
                DataRow[] dr = dsPos.Tables["Pos"].Select("DefaultStoID=" + drvMain["StoID"]);
                // The cast requires the PosID column of the loaded table to be Int32.
                if (dr.Length > 0) PosID = (int)dr[0]["PosID"];
            }
            // For PosID 3 the filter becomes "where PosID = 3 and IsDeleted = 0 and Code like
            // '%##%'". The '##' token stays in place, as in the other lookup filters on this form.
            // SheetTable_ColumnChanged builds the same string, so change both together.
            txt_Guide.SDI.SMI.WhereSql = "where PosID = " + PosID + " and IsDeleted = 0 and Code like '%##%'";
        }


        #endregion


        #region 方法参数

        /// <summary>
        /// Fills in every setting the base class reads during base.InitData. The assignments above
        /// the base.InitData call must stay above it.
        /// </summary>
        public override void InitData()
        {
            // SheetCode is also the prefix of the permission keys checked on this form: SheetCode
            // + "021", "999" and "012".
            this.SheetCode = "35130";
            this.SheetNameNoCode = "销售退货单";
            this.SheetName = "35130、销售退货单";
            this.SheetListCode = "35131";
            this.Name = "F101";
            // The base class replaces {0} with a SheetID, and GetDataSet reuses this template
            // through Replace. The joins add the names and codes the header controls bind to or
            // look up. For example, GuideUserCode and GuideUserName match txt_Guide's InputMember
            // and ShowMember, and StoCode and StoName match txt_StoName.
            this.SheetSQLFormat = @"Select BDT_SaleReturnSizeSheet.*,
                                    FAT_RelAccountType.HelpCode RelAccTypeHelpCode,FAT_RelAccountType.Name RelAccTypeName,
                                    FOD_UnitType.Name  RelTypeName,FOD_UnitType.Code RelTypeCode,FOD_UnitType.CSTypeID,FOD_UnitType.UnitTypeID,
                                    a.StoCode as StoCode,
                                    a.StoName as StoName,
                                    b.Name as AccCourseName,
                                    b.Code as AccCourseCode,
                                    Maker.UserName AS MakerName,
                                    Auditor.UserName AS AuditorName,
                                    BD_SaleType.Name AS SaleTypeName,
                                    BD_SaleType.Code AS SaleTypeCode,
                                    BCT_ContractMonth.MonthName,
                                    BCT_ContractMonth.MonthCode,
                                    FOT_RelatedUnit.RelName,
                                    FOT_RelatedUnit.RelCode,
                                    FOD_Region.Name RegionName,
                                    BD_SheetProperty.Code SheetPropertyCode,
                                    BD_SheetProperty.Name SheetPropertyName,
                                    FOT_PosGuide.Code GuideUserCode,
                                    FOT_PosGuide.Name GuideUserName 
                                from BDT_SaleReturnSizeSheet
                                    left join FOT_User AS Maker on BDT_SaleReturnSizeSheet.MakerID = Maker.UserID  
                                    left join FOT_User AS Auditor on BDT_SaleReturnSizeSheet.AuditorID = Auditor.UserID 
                                    left join BD_SaleType on BDT_SaleReturnSizeSheet.SaleTypeID = BD_SaleType.ID 
                                    left join BCT_ContractMonth on BDT_SaleReturnSizeSheet.MonthID = BCT_ContractMonth.MonthID 
                                    left join FOT_RelatedUnit on BDT_SaleReturnSizeSheet.RelID = FOT_RelatedUnit.RelID 
                                    left join FOD_Region on FOD_Region.ID=FOT_RelatedUnit.RegionID 
                                    left join FOT_Storage AS a on a.StoID=BDT_SaleReturnSizeSheet.StoID
                                    left join FAD_AccountingCourse as b on b.ID = BDT_SaleReturnSizeSheet.AccCourseID
                                    left join BD_SheetProperty on BD_SheetProperty.ID=BDT_SaleReturnSizeSheet.SheetPropertyID 
                                    left join FAT_RelAccountType on FAT_RelAccountType.ID = BDT_SaleReturnSizeSheet.RelAccTypeID
                                    left join FOD_UnitType on FOD_UnitType.ID =  BDT_SaleReturnSizeSheet.RelTypeID
                                    left join FOT_PosGuide on FOT_PosGuide.ID=BDT_SaleReturnSizeSheet.GuideUserID
                                where SheetID = '{0}'";
            // Adds the display columns the detail grid binds to (HelpCode, ColorHelpCode,
            // ColorName, GoodsGroupName, Unit). Rows are ordered by DetailID within the sheet.
            this.DetailSQLFormat = @"Select BDT_SaleReturnSizeDetail.*,
                                        GoodsGroup.ColorGroupID ColorGroupID,
                                        Color.HelpCode AS ColorHelpCode,
                                        Color.Name AS ColorName,
                                        GoodsGroup.GoodsGroupCode GoodsGroupCode,
                                        GoodsGroup.GoodsGroupName GoodsGroupName,
                                        GoodsGroup.Unit Unit,
                                        GoodsGroup.HelpCode  HelpCode,
                                        GoodsGroup.GSizeGID SizeGroupID,
                                        GoodsGroup.ColorGroupID ColorGroupID  
                                from BDT_SaleReturnSizeDetail
                                         left join FGD_GoodsColor AS Color on BDT_SaleReturnSizeDetail.ColorID=Color.ID
                                         left join FGT_GoodsGroup AS GoodsGroup on BDT_SaleReturnSizeDetail.GoodsGroupID=GoodsGroup.GoodsGroupID
                                         left join FGD_GoodsSizeGroup AS SizeGroup on BDT_SaleReturnSizeDetail.SizeGroupID=SizeGroup.ID
                                         where SheetID = '{0}' Order by BDT_SaleReturnSizeDetail.SheetID desc,BDT_SaleReturnSizeDetail.DetailID";
            // Amount is computed in SQL as Price*Discount/100*Quantity; for example, Price 200,
            // Discount 80 and Quantity 3 give 480. The query starts from View_ArchiveGoods, but
            // the filter on Detail.SheetID keeps only goods that have a detail line on this sheet.
            // {0} is not quoted, so the SheetID is inserted as a bare value.
            this.DetailPrintSQLFormat = @" select Detail.*,Detail.Price*Detail.Discount/100*Detail.Quantity Amount,Detail.Price*Detail.Discount/100 BuyPrice,Detail.Discount BuyDiscount  ,v.GoodsGroupName GoodsGroupName,v.ColorName, v.BBTypeName BBTypeName,v.BSTypeName BSTypeName,v.BrandName,SizeGroup.Name SizeGroupName,Size.N1 N1,Size.N2 N2,Size.N3 N3,Size.N4 N4,Size.N5 N5,Size.N6 N6,Size.N7 N7,Size.N8 N8,Size.N9 N9,Size.N10 N10,Size.N11 N11,Size.N12 N12,Size.N13 N13,Size.N14 N14,Size.N15 N15,Size.N16 N16,Size.N17 N17,Size.N18 N18,Size.N19 N19,Size.N20 N20  ,v.GoodsCode vGoodsCode,v.GoodsName vGoodsName,v.ColorName vColorName,v.ColorCode vColorCode,v.GoodsGroupCode vGoodsGroupCode,v.GoodsGroupName vGoodsGroupName,v.FactoryCode vFactoryCode,v.Unit vUnit,v.CostType vCostType,v.OnLineDate vOnLineDate,v.IsNoGoods vIsNoGoods,v.IsDeleted vIsDeleted,v.GoodsProperty1 vGoodsProperty1,v.GoodsProperty2 vGoodsProperty2,v.GoodsProperty3 vGoodsProperty3,v.Remark1 vRemark1,v.Remark2 vRemark2,v.Remark3 vRemark3,v.AddDate vAddDate, v.ImportDate vImportDate,v.HelpCode vHelpCode,v.BackCycle vBackCycle,v.BrandName vBrandName,v.BrandCode vBrandCode,v.BBTypeCode vBBTypeCode,v.BBTypeName vBBTypeName,v.BMTypeCOde vBMTypeCOde,v.BMTypeName vBMTypeName,v.BSTypeCode vBSTypeCode,v.BSTypeName vBSTypeName,v.SeriesCode vSeriesCode,v.SeriesName vSeriesName,v.PosSeasonCode vPosSeasonCode,v.PosSeasonName vPosSeasonName,v.DecadeCode vDecadeCode,v.DecadeName vDecadeName,v.SeasonCode vSeasonCode,v.SeasonName vSeasonName,v.GenderCode vGenderCode,v.GenderName vGenderName,sheet.RelID relRelID,u.RelCode relRelCode,u.RelName relRelName,v.ColorHelpCode vColorHelpCode ,gci.BalQuantity gciBalQuantity,gci.AdjBalQuantity gciAdjBalQuantity,gci.BalPrice gciBalPrice,gci.BuyPrice gciBuyPrice,gci.BuyDiscount gciBuyDiscount,gci.Price gciPrice,gci.FristBuyDate gciFristBuyDate,gci.FristBuyQuantity gciFristBuyQuantity,gci.FristBuyPrice gciFristBuyPrice,gci.LastBuyDate gciLastBuyDate,gci.LastBuyQuantity gciLastBuyQuantity,gci.LastBuyPrice gciLastBuyPrice,gci.BuyCount gciBuyCount ,rua.AddressCode relAddressCode,sheet.AddressName relAddressName,ruc.ContactCode relContactCode,sheet.ContactName relContactName,ruc.Tel relTel  ,sheet.BeforRecAmount,sheet.AfterRecAmount,RelAccType.Name RelAccTypeName  from View_ArchiveGoods  v   left join FGD_GoodsSizeGroup SizeGroup on SizeGroup.ID=v.SizeGroupID   left join BDT_SaleReturnSizeDetail Detail on Detail.GoodsGroupID=v.GoodsGroupID and Detail.ColorID=v.ColorID   left join View_ArchiveGoodsSizeGroup Size on Size.GroupID=Detail.SizeGroupID   left join BDT_SaleReturnSizeSheet sheet on sheet.SheetID=Detail.SheetID   left join View_GoodsColorInfo gci on gci.GoodsGroupID=v.GoodsGroupID and gci.ColorID=v.ColorID and gci.StoID=sheet.StoID   left join FOT_RelatedUnit u on sheet.RelID = u.RelID    left join FOT_RelatedUnitAddress rua on sheet.RelID= rua.RelID and rua.IsDefault = 1   left join FOT_RelatedUnitContact ruc on sheet.RelID= ruc.RelID and ruc.IsDefault = 1   left join FAT_RelAccountType RelAccType on RelAccType.ID = sheet.RelAccTypeID where  Detail.SheetID={0}"; 
            this.GridFirstEditFieldName = "HelpCode";
            this.ReportTemplateName = "";
            // Pairs are separated by '|', and each pair holds a field name followed by its
            // qualified source column.
            this.SheetSumFieldFormat = "Quantity,BDT_SaleReturnSizeDetail.Quantity|Amount,BDT_SaleReturnSizeDetail.Amount";
            this.SizeBandShowIndex = 6;
            this.SheetMastField = "StoID|仓库";
            this.StoIDFieldName = "StoID";
            // These hand the designer's controls to the base class, so its shared sheet-code,
            // status, barcode and grid logic runs against this form's controls.
            this.txt_SheetCodeControl = this.txt_SheetCode;
            this.icbe_StatusControl = this.icbe_Status;
            this.txt_BarCodeControl = this.txt_BarCode;
            this.gc_DetailControl = this.gc_Detail;
            this.gv_DetailControl = this.gv_Detail;
            // Each decimal editor gets its own DecimalType code, replacing the empty value set in
            // the designer.
            this.rite_Quantity.DecimalType = "1001";
            this.rite_Price.DecimalType = "1002";
            this.rite_Amount.DecimalType = "1003";
            this.rite_Count.DecimalType = "1004";
            this.FormCheckOut = true;

            // The table names must match the tables in DSF101 and the relation names used for
            // bsDetail and bsDetailHistory below.
            this.Tables = new string[] { "BDT_SaleReturnSizeSheet", "BDT_SaleReturnSizeDetail", "BP_SheetEvent" };
            this.MainTableName = "BDT_SaleReturnSizeSheet";
            this.DetailTableName = "BDT_SaleReturnSizeDetail";
            // The typed dataset must be in place before the relation-based DataMember below and
            // base.InitData, and before the ColumnChanged handler is attached.
            this.ds = new DSF101();

            // DataMember is a relation name, so bsDetail follows the sheet currently selected in
            // bsMain.
            bsDetail.DataMember = "BDT_SaleReturnSizeSheet_BDT_SaleReturnSizeDetail";
            // The history binding is chained after this call, once the base class has finished
            // setting up bsDetail.
            base.InitData();
            bsDetailHistory.DataSource = bsDetail;
            // This second relation runs from the detail table to the history table. The history
            // rows come from the Merge in bsDetail_CurrentChanged.
            bsDetailHistory.DataMember = "BDT_SaleReturnSizeDetail_BDT_SaleReturnSizeDetail_History";
            gc_History.DataSource = bsDetailHistory;

            // Each header binding uses formatting and points at a column produced by
            // SheetSQLFormat or written by a lookup mapping.
            this.txt_AddressName.DataBindings.Add(new System.Windows.Forms.Binding("Text",this.bsMain, "AddressName", true));
            this.txt_ContactName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "ContactName", true));
            this.de_SheetDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMain, "SheetDate", true));
            this.de_PeriodDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMain, "PeriodDate", true));
            this.icbe_Status.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMain, "StatusID", true));
            this.txt_AuditorName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "AuditorName", true));
            this.txt_MakerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "MakerName", true));
            this.txt_Remark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "Remark", true));
            this.txt_SheetCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "SheetCode", true));
            // BeforRecAmount is filled by the txt_RelID popup, which maps RecAmount to
            // BeforRecAmount, and it is shown read-only.
            this.txt_BeforRecAmount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMain, "BeforRecAmount", true));
            //参数变量
            this.dictSMI["HelpCode"] = new HX.PublicModule.SelectDataInfo(
                new HX.PublicModule.SelectModulesInfo("选择商品", "FGT_GoodsGroup"
                    , @"Select FGT_GoodsGroup.*, GoodsGroupID,GoodsGroupCode,GoodsGroupName,ColorGroupID,GSizeGID,Unit,FGT_GoodsGroup.HelpCode, FGT_GoodsGroup.RelID, FOT_RelatedUnit.RelName from FGT_GoodsGroup left join FOT_RelatedUnit on FGT_GoodsGroup.RelID=FOT_RelatedUnit.RelID"
                    , " where FGT_GoodsGroup.GoodsStatusID=0 and FGT_GoodsGroup.HelpCode like '%##%'"
                    , " order by OnLineDate desc"
                    , new String[] {"GoodsGroupCode:款号","GoodsGroupName:描述",  "HelpCode:助记码", "Unit:单位" }
                    , new String[] {"HelpCode:HelpCode","GoodsGroupID:GoodsGroupID", "GoodsGroupCode:GoodsGroupCode", "GoodsGroupName:GoodsGroupName", "ColorGroupID:ColorGroupID", "GSizeGID:SizeGroupID", "Unit:Unit", "Discount:Discount"}
                    , "select * from View_GoodsColorInfo "
                    , " where StoID=#StoID and GoodsGroupID=#GoodsGroupID and ColorID=#ColorID "
                    , new string[] { "BalPrice:BalPrice", "BalQuantity:UseQuantity", "BuyDiscount:BuyDiscount" }
                    ), this.bsDetail, this.bsMain);

            // The colour lookup lists only colours in the row's ColorGroupID. Its second query
            // fills BalPrice, BalQuantity, Price and Discount. The "top 1 ... order by AccDate
            // desc" subquery takes the newest posted sale or price-difference line for the same
            // warehouse, relation unit, style and colour, and "on 1=1" attaches that single row,
            // or nulls, to the stock row. With no such line, Price falls back to PresetPrice1 and
            // Discount to 100: PresetPrice1 150 gives Price 150 and Discount 100.
            this.dictSMI["ColorHelpCode"] = new HX.PublicModule.SelectDataInfo(
                new HX.PublicModule.SelectModulesInfo("选择商品颜色", "FGT_GoodsGroup"
                , "select FGD_GoodsColor.* from FGD_GoodsColor left join FGD_GoodsColorGroupMap on FGD_GoodsColorGroupMap.ColorID = FGD_GoodsColor.ID "
                , " where ColorGroupID=#ColorGroupID and HelpCode like '%##%' and IsDeleted = 0 "
                , ""
                , new String[] { "Code:颜色代码", "Name:颜色名称", "HelpCode:助记码" }
                , new String[] { "HelpCode:ColorHelpCode", "ID:ColorID", "Code:ColorCode", "Name:ColorName" }
                , "select vgci.StoID,vgci.GoodsGroupID,vgci.ColorID,vgci.BalPrice,vgci.BalQuantity,vgci.PresetPrice1,vgci.PresetPrice2,vgci.PresetPrice3,vgci.Presetprice4,vgci.PresetPrice5,vgci.VIPPrice,vgci.SpecialPrice "
                +",isnull(l.Price,vgci.PresetPrice1) Price,isnull(l.Discount,100) Discount " 
                +@"
                 from View_GoodsColorInfo vgci left join ( 
                    select top 1 * from
                    (
                        select d.Price,d.Discount,s.RelID,s.AccDate from BDT_SaleSendSizeDetail d 
                        left join BDT_SaleSendSizeSheet s on s.SheetID=d.SheetID 
                        left join FOT_RelatedUnit u on u.RelID = s.RelID  
                        where s.StoID =#StoID and s.RelID =#RelID 
                        and d.GoodsGroupID=#GoodsGroupID and d.ColorID=#ColorID and s.StatusID=1 
                        union
                        select d.NewPrice Price,d.NewDiscount Discount,s.RelID,s.AccDate from BDT_SalePriceDiffDetail d 
                        left join BDT_SalePriceDiffSheet s on s.SheetID=d.SheetID 
                        left join FOT_RelatedUnit u on u.RelID = s.RelID  
                        where s.StoID =#StoID and s.RelID =#RelID 
                        and d.GoodsGroupID=#GoodsGroupID and d.ColorID=#ColorID and s.StatusID=1 
                    ) p order by AccDate desc
                 ) l on 1=1
                 where vgci.StoID =#StoID and vgci.GoodsGroupID=#GoodsGroupID and vgci.ColorID=#ColorID"
                 , ""
                 , new string[] { "BalPrice:BalPrice", "BalQuantity:BalQuantity", "Discount:Discount","Price:Price" }

                ), this.bsDetail, this.bsMain);
            // Without permission SheetCode + "021", the Price column gets an input-box popup. With
            // the permission, no Price entry is added here.
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "021", false))
                dictSMI["Price"] = new HX.PublicModule.SelectDataInfo(SelectPopupType.InputBox, this.bsDetail, this.bsMain);
                
            this.txt_RelTypeID.SDI = new SelectDataInfo(SelectPopupType.RelUnitType, bsMain);
            // The relation unit lookup keeps units that are unlocked and not deleted. A unit
            // qualifies either when it is unshared and in the user's location, or shared and in
            // the user's organisation. Either way it must match the sheet's CSTypeID and
            // UnitTypeID, which NewSheet defaults to 1. The mapping also copies the default
            // contact, default address and receivable amount (into BeforRecAmount) onto the
            // header.
            this.txt_RelID.SDI = new HX.PublicModule.SelectDataInfo(new SelectModulesInfo("选择往来单位", "FOT_RelatedUnit"
                            , @"Select * from ( Select Rel.RelID,Rel.RelCode,Rel.HelpCode,Rel.RelName,View_RecAcc.Amount RecAmount, 
                    (select top 1 ContactName from FOT_RelatedUnitContact where IsDefault=1 and RelID=Rel.RelID) ContactName,
                    (select top 1 AddressName from FOT_RelatedUnitAddress where IsDefault=1 and RelID=Rel.RelID) AddressName  
                from FOT_RelatedUnit Rel Left Join FOT_Location On Rel.LocID = FOT_Location.LocID 
                    left join View_RecAcc on View_RecAcc.SheetLocID=Rel.LocID and View_RecAcc.RelID=Rel.RelID "
                            , " where (Rel.isLocked = 0 and Rel.IsDeleted = 0 and ((Rel.LocID = '" + ClientSys.User.LocationID
                            + @"' and IsShare=0 and Rel.CSTypeID=#CSTypeID and Rel.UnitTypeID=#UnitTypeID) or (FOT_Location.OrgID='" + ClientSys.User.OrganizationID
                            + "' and IsShare=1 and Rel.CSTypeID =#CSTypeID and Rel.UnitTypeID =#UnitTypeID)))) Rel where Rel.HelpCode like '%##%' or Rel.RelCode like '%##%' or Rel.RelName like '%##%' ", ""
                            , new string[] { "RelCode:代码", "RelName:名称" }
                            , new string[] { "RelID:RelID", "RelCode:RelCode", "RelName:RelName", "ContactName:ContactName", "AddressName:AddressName","RecAmount:BeforRecAmount" })
                , bsMain);
            // The account-type and warehouse lookups use the predefined popup types.
            txt_RelAccTypeID.SDI = new SelectDataInfo(SelectPopupType.RelAccountType, bsMain);
            txt_StoName.SDI = new SelectDataInfo(SelectPopupType.Storage, bsMain);
            //导购员
            txt_Guide.SDI = new SelectDataInfo(SelectPopupType.PosGuide, bsMain, true);
            // Guides are filtered with PosID 0 until a warehouse sets a real PosID through
            // ReadDetail or SheetTable_ColumnChanged.
            txt_Guide.SDI.SMI.WhereSql = "where PosID = 0 and IsDeleted = 0 and Code like '%##%'";

            // The address and contact popups use the predefined types and write into the header
            // columns bound above.
            txt_AddressName.SDI = new SelectDataInfo(SelectPopupType.RelAddress, bsMain);
            txt_ContactName.SDI = new SelectDataInfo(SelectPopupType.RelContact, bsMain);
            // FOT_Pos is loaded once per form, so POS changes made elsewhere are not seen until
            // the form is opened again.
            string strSql = "select * from FOT_Pos";
            dsPos.Merge(da.DataSetLoad(ClientSys.User.HostName, "Pos", strSql));

            // The handler is attached to the typed dataset's header table. The Clear and Merge in
            // the DSF101 constructor keep the same table object, so the handler stays attached.
            this.ds.Tables["BDT_SaleReturnSizeSheet"].ColumnChanged += new DataColumnChangeEventHandler(SheetTable_ColumnChanged);
            // With permission SheetCode + "999", a blank sheet is started right away. The DSF101
            // constructor then clears it.
            if (ClientUtility.PermissionManage.Permission(this.SheetCode + "999", false))
            {
                this.NewSheet();
            }
        }

        /// <summary>
        /// After the base class creates the row, the relation type defaults to "FX"/分销 with
        /// CSTypeID and UnitTypeID 1. The txt_RelID lookup filters on those two values.
        /// </summary>
        public override bool NewSheet()
        {
            if (!base.NewSheet())
                return false;

            DataRowView dr = (DataRowView)this.bsMain.Current;
            dr["RelTypeID"] = 1;
            dr["RelTypeCode"] = "FX";
            dr["RelTypeName"] = "分销";
            this.txt_RelTypeID.Text = "分销";
            dr["CSTypeID"] = 1;
            dr["UnitTypeID"] = 1;
            return true;
        }

        /// <summary>
        /// Runs on every header column change but acts only for StoID. It repeats the PosID lookup
        /// from ReadDetail.
        /// </summary>
        void SheetTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "StoID" && bsMain.Current!=null)
            {
                PosID = 0;
                // Reads the current row rather than e.Row, so the handler relies on the changed
                // row being the current sheet.
                DataRowView drvMain = (DataRowView)bsMain.Current;
                if (drvMain["StoID"] != DBNull.Value && drvMain["StoID"].ToString() != "")
                {
                    // For example, StoID 5 with a Pos row having DefaultStoID 5 and PosID 2 sets
                    // PosID to 2, and the guide filter becomes "where PosID = 2 ...".
                    DataRow[] dr = dsPos.Tables["Pos"].Select("DefaultStoID=" + drvMain["StoID"]);
                    if (dr.Length > 0) PosID = (int)dr[0]["PosID"];
                }
                txt_Guide.SDI.SMI.WhereSql = "where PosID = " + PosID + " and IsDeleted = 0 and Code like '%##%'";
            }
        }

        /// <summary>
        /// The detail handlers are attached only after base.LoadForm has run.
        /// </summary>
        public override void LoadForm()
        {
            base.LoadForm();
            // Every move to another detail row may trigger a history query.
            this.bsDetail.CurrentChanged += new EventHandler(bsDetail_CurrentChanged);
            this.ds.Tables[this.DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(DetailTable_ColumnChanged);
        }
        /// <summary>
        /// Choosing a colour on the current row does not move the position, so CurrentChanged is
        /// not raised. Calling the handler here loads history for the new colour.
        /// </summary>
        void DetailTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "ColorID")
            {
                // Null arguments are passed because the handler reads neither sender nor e.
                bsDetail_CurrentChanged(null, null);
            }
        }

        /// <summary>
        /// 过账后的操作
        /// </summary>
        protected override void PostFinshBill()
        {
            // The whole cross-database message exchange runs only when option "1022" equals "y",
            // compared case-insensitively.
            if (ClientUtility.SysOptionManage.GetStringOption("1022").ToLower() == "y")
            {
                // When DBHelper.IsParticipate() is true, nothing is written.
                if (DBHelper.IsParticipate())
                    return;

                // GetIDb(null) returns this form's own database. The relation unit's database is
                // opened separately below.
                IDbAccess dbAccess = DBHelper.GetIDb(null);
                DataRowView drMain = (DataRowView)bsMain.Current;
                string sheetId = drMain["SheetID"].ToString();
                string sheetCode = drMain["SheetCode"].ToString();
                string relId = drMain["RelID"].ToString();
                // An empty or whitespace DBConn for the relation unit means it has no linked
                // database, so no messages are written.
                string relDbconn = dbAccess.GetFirstColumnString("select DBConn from FOT_RelatedUnit where RelID='" + QuoteSqlText(relId) + "'");
                if (string.IsNullOrWhiteSpace(relDbconn))
                {
                    return;
                }

                // The query returns a row only when the stored sheet has a FromPartSheetID, that
                // is, when it was created from the relation unit's side.
                string selSql = "select * from BDT_SaleReturnSizeSheet where SheetID='" + QuoteSqlText(sheetId) + "' and " +
                                "  FromPartSheetID is not null and FromPartSheetID <>''";
                DataTable dt = dbAccess.GetDataTable(selSql);
                // One timestamp, with milliseconds, is shared by every row written in this call,
                // so the inbox and outbox entries carry identical times.
                string dateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                //若是总部发起，则生成相应单据
                if (dt.Rows.Count == 0)
                {
                    // int.Parse needs RelID to be numeric; an empty value throws FormatException.
                    IDbAccess participateAccess = DBHelper.GetParticipateIDb(int.Parse(relId));
                    #region 更新下游单据
                    // A return-notice message goes into the relation unit's BDT_MessageBox. Its ID
                    // comes from __proc_generateid run in that database, and the header remark is
                    // carried as the text.
                    Hashtable ha = new Hashtable();
                    ha.Add("ID", participateAccess.GetFirstColumnString("exec __proc_generateid \"BDT_MessageBox\",\"ID\""));
                    ha.Add("FromRelID", 1);//发起方ID  加盟商端为1 总部端为配送中心id
                    ha.Add("FromSheetId", sheetId);//发起方单据id
                    ha.Add("FromSheetCode", sheetCode);//发起方单据号
                    ha.Add("CreateTime", dateTime);//创建时间
                    ha.Add("MessageType", "退货通知");//信息类型
                    ha.Add("Remark", txt_Remark.Text);//信息
                    participateAccess.AddData("BDT_MessageBox", ha);
                    #endregion

                    #region 更新上游单据
                    // A matching outbox row goes into the local database with state 已发出. Its ID is
                    // generated locally, and it records the sending user.
                    ha = new Hashtable();
                    ha.Add("ID", dbAccess.GetFirstColumnString("exec __proc_generateid \"BDT_MessageBox_Out\",\"ID\""));
                    ha.Add("RelID", relId);
                    ha.Add("SheetId", sheetId);
                    ha.Add("SheetCode", sheetCode);
                    ha.Add("CreateTime", dateTime);//创建时间
                    ha.Add("MessageType", "退货通知");//信息类型
                    ha.Add("MessageState", "已发出");//状态
                    ha.Add("MessageStateTime", dateTime);//状态对应的时间
                    ha.Add("Remark", txt_Remark.Text);//信息
                    ha.Add("CreateUserID", ClientSys.User.UserID);
                    dbAccess.AddData("BDT_MessageBox_Out", ha);
                    #endregion
                }
                else//总部反馈给加盟商
                {
                    // This sheet answers a message from the relation unit. First the local inbox
                    // message that triggered it is closed with a finish time and user.
                    string fromPartTriggerMsgId = dt.Rows[0]["FromPartTriggerMsgID"].ToString();
                    //更新消息收箱完结时间
                    dbAccess.ExecuteSql("update BDT_MessageBox set FinishTime='" + dateTime + "',FinishUserID='"
                                        + ClientSys.User.UserID + "' where ID='" + QuoteSqlText(fromPartTriggerMsgId) + "'");
                    // FromPartSheetID identifies the relation unit's own sheet. Its outbox row is
                    // found next.
                    string fromPartSheetId = dt.Rows[0]["FromPartSheetID"].ToString();

                    IDbAccess participateAccess = DBHelper.GetParticipateIDb(int.Parse(relId));
                    //更新消息发件箱完结时间
                    fromPartTriggerMsgId = participateAccess.GetFirstColumnString("select ID from BDT_MessageBox_Out where SheetID='" + QuoteSqlText(fromPartSheetId) + "' and MessageState='已提取' order by ID desc");
                    // The newest outbox row for that sheet in state 已提取 becomes 已过账, with both its
                    // state time and finish time set to now.
                    participateAccess.ExecuteSql("update BDT_MessageBox_Out set MessageState='已过账',MessageStateTime='" + dateTime + "',FinishTime='" + dateTime + "' where ID='" + QuoteSqlText(fromPartTriggerMsgId) + "'");
                }
            }
        }

        /// <summary>
        /// Reverses the posting messages after a sheet is unposted, under the same option and
        /// participation checks as PostFinshBill.
        /// </summary>
        protected override void PostFinshDeleteBill()
        {
            if (ClientUtility.SysOptionManage.GetStringOption("1022").ToLower() == "y")
            {
                if (DBHelper.IsParticipate())
                    return;

                IDbAccess dbAccess = DBHelper.GetIDb(null);
                DataRowView drMain = (DataRowView)bsMain.Current;
                string sheetId = drMain["SheetID"].ToString();
                string sheetCode = drMain["SheetCode"].ToString();
                // RelID is re-read from the stored sheet rather than from the bound row.
                string sql = "select * from BDT_SaleReturnSizeSheet where SheetID='" + QuoteSqlText(sheetId) + "'";
                DataTable dtTmp = dbAccess.GetDataTable(sql);
                string relId = dtTmp.Rows[0]["RelID"].ToString();
                string relDbconn = dbAccess.GetFirstColumnString("select DBConn from FOT_RelatedUnit where RelID='" + QuoteSqlText(relId) + "'");
                if (string.IsNullOrWhiteSpace(relDbconn))
                    return;

                // Takes the newest outbox row for this sheet (highest ID) and marks it 已撤销.
                string fromPartTriggerMsgId = dbAccess.GetFirstColumnString("select ID from BDT_MessageBox_Out where SheetID='" + QuoteSqlText(sheetId) + "' order by ID desc");

                //将消息发件箱的状态变为已撤销
                dbAccess.ExecuteSql("update BDT_MessageBox_Out set MessageStateTime='"
                   + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "',MessageState='已撤销'"
                   + " where ID='" + QuoteSqlText(fromPartTriggerMsgId) + "'");
                // The relation unit's database is opened here with its DBConn string, while
                // PostFinshBill uses GetParticipateIDb with the RelID.
                IDbAccess participateAccess = DBHelper.GetIDb(relDbconn);
                //将消息收箱的完结时间置空，置id为-1
                fromPartTriggerMsgId = participateAccess.GetFirstColumnString("select ID from BDT_MessageBox where FromSheetID='" + QuoteSqlText(sheetId) + "' order by ID desc");
                // The newest inbox message from this sheet gets FinishUserID '-1' and the current
                // time. Then any BBT_BuyReturnSizeSheet created from that message gets StatusID 2.
                participateAccess.ExecuteSql("update BDT_MessageBox set FinishUserID='-1'"
                    + ",FinishTime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' where ID='" + QuoteSqlText(fromPartTriggerMsgId) + "'");
                //若存在, 则把对应的单据的状态置为不提交
                participateAccess.ExecuteSql("update BBT_BuyReturnSizeSheet set StatusID=2 where FromPartTriggerMsgID='" + QuoteSqlText(fromPartTriggerMsgId) + "'");


                // A new revoke message (撤销退货通知) is posted to the relation unit's inbox. It has no
                // Remark, unlike the posting message.
                Hashtable ha = new Hashtable();
                ha.Add("ID", participateAccess.GetFirstColumnString("exec __proc_generateid \"BDT_MessageBox\",\"ID\""));
                ha.Add("FromRelID", 1);//发起方ID  加盟商端为1 总部端为配送中心id
                ha.Add("FromSheetId", sheetId);//发起方单据id
                ha.Add("FromSheetCode", sheetCode);//发起方单据号
                ha.Add("CreateTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));//创建时间
                ha.Add("MessageType", "撤销退货通知");//信息类型
                participateAccess.AddData("BDT_MessageBox", ha);
            }
        }

        /// <summary>
        /// Returning null allows the unpost, and returning text blocks it with that message. The
        /// checks run in order, and the first one that decides ends the method.
        /// </summary>
        protected override string CheckDeleteBill()
        {
            // With the option off, unposting is allowed.
            if (ClientUtility.SysOptionManage.GetStringOption("1022").ToLower() == "y")
            {
                if (DBHelper.IsParticipate())
                    return null;

                IDbAccess dbAccess = DBHelper.GetIDb(null);
                DataRowView drMain = (DataRowView)bsMain.Current;
                string sheetId = drMain["SheetID"].ToString();
                string sql = "select * from BDT_SaleReturnSizeSheet where SheetID='" + QuoteSqlText(sheetId) + "'";
                DataTable dtTmp = dbAccess.GetDataTable(sql);
                string relId = dtTmp.Rows[0]["RelID"].ToString();
                string relDbconn = dbAccess.GetFirstColumnString("select DBConn from FOT_RelatedUnit where RelID='" + QuoteSqlText(relId) + "'");
                // A relation unit without a linked database is allowed through.
                if (string.IsNullOrWhiteSpace(relDbconn))
                    return null;

                // A sheet created from the relation unit's side (FromPartSheetID set) is blocked
                // at once.
                string toPartSheetId = dtTmp.Rows[0]["FromPartSheetID"].ToString();
                if (!string.IsNullOrWhiteSpace(toPartSheetId))
                    return "由加盟商发起的销售退货单不能撤销过账!";


                //销售端查最新的一个发件箱状态
                dtTmp = dbAccess.GetDataTable("select top 1 * from BDT_MessageBox_Out where SheetID='" + QuoteSqlText(sheetId) + "' order by ID desc");
                // Rows[0] is read only when an outbox row exists for the sheet.
                if (dtTmp.Rows.Count > 0 && !string.IsNullOrWhiteSpace(dtTmp.Rows[0]["FinishTime"].ToString()))
                    return "加盟商已经完成过账,无法撤销!";

                // Next the relation unit's database is checked. The newest inbox message from this
                // sheet points to the purchase-return sheet built from it.
                IDbAccess participateAccess = DBHelper.GetIDb(relDbconn);
                sql = string.Format("select ID from BDT_MessageBox where FromSheetID='{0}' order by id desc", QuoteSqlText(sheetId));
                string fromPartTriggerMsgId = participateAccess.GetFirstColumnString(sql);
                //加盟商端提交了的退货单不能进行撤销过账
                dtTmp = participateAccess.GetDataTable("select * from BBT_BuyReturnSizeSheet where FromPartTriggerMsgID ='" + QuoteSqlText(fromPartTriggerMsgId) + "'");
                // If no purchase-return sheet was created from the message, unposting is allowed.
                if (dtTmp.Rows.Count == 0)
                    return null;

                // A purchase-return sheet with an empty AccDate is allowed.
                string accTime = dtTmp.Rows[0]["AccDate"].ToString();
                if (string.IsNullOrWhiteSpace(accTime))
                    return null;

                // StatusID "0" is allowed. For example, AccDate set with StatusID 1 falls through
                // to the blocking message below.
                string status = dtTmp.Rows[0]["StatusID"].ToString();
                if (status == "0")
                    return null;

                return "加盟商已经着手过账,无法撤销!";
            }
            else
                return null;
        }
        #endregion

        /// <summary>
        /// Loads purchase history for the current detail row into BDT_SaleReturnSizeDetail_History,
        /// which feeds gc_History. Any exception raised while checking or loading is caught and
        /// dropped, leaving the history table as it was.
        /// </summary>
        private void bsDetail_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                // Fires with no current row when the detail list is emptied.
                if (bsDetail.Current == null)
                    return;

                // The detail row supplies style and colour, and the header supplies relation unit
                // and warehouse.
                DataRowView dr = (DataRowView)bsDetail.Current;
                DataRowView drm = (DataRowView)bsMain.Current;
                // All four IDs must be positive. For example, a new row whose ColorID is still
                // DBNull returns here. The (int) casts require Int32 columns.
                if ((dr["GoodsGroupID"] == DBNull.Value
                    || (int)dr["GoodsGroupID"] <= 0
                    || dr["ColorID"] == DBNull.Value
                    || (int)dr["ColorID"] <= 0
                    || drm["RelID"] == DBNull.Value
                    || (int)drm["RelID"] <= 0
                    || drm["StoID"] == DBNull.Value
                    || (int)drm["StoID"] <= 0))
                    return;

                // Counts cached history rows for the same style, colour, relation unit and
                // warehouse. A count above zero skips the query, so two detail rows with the same
                // style and colour query only once per loaded dataset.
                object obj = ds.Tables["BDT_SaleReturnSizeDetail_History"].Compute("count(GoodsGroupID)", string.Format("GoodsGroupID={0} and ColorID={1} and RelID={2} and StoID={3}", dr["GoodsGroupID"], dr["ColorID"], drm["RelID"], drm["StoID"]));
                if (!(obj != null && int.Parse(obj.ToString()) > 0))
                {
                    // Takes up to five posted sale lines and up to five posted price-difference
                    // lines for the style, colour and relation unit. It unions them, which also
                    // drops identical rows, and keeps the five newest by AccDate. Price-difference
                    // lines report NewPrice and NewDiscount as Price and Discount. The SQL does
                    // not filter by warehouse; each row carries its own StoID and StoName.
                    string sql = string.Format(@"select top 5 * from (
select * from (select TOP(5) '销售单' SheetType,BDT_SaleSendSizeDetail.GoodsGroupID,BDT_SaleSendSizeDetail.ColorID,BDT_SaleSendSizeDetail.Quantity,
BDT_SaleSendSizeDetail.Price,BDT_SaleSendSizeDetail.Discount,BDT_SaleSendSizeSheet.SheetID,BDT_SaleSendSizeSheet.SheetCode,BDT_SaleSendSizeSheet.SheetDate,BDT_SaleSendSizeSheet.AccDate,
BDT_SaleSendSizeSheet.RelID,FOT_RelatedUnit.RelName,BDT_SaleSendSizeSheet.StoID,FOT_Storage.StoName 
from BDT_SaleSendSizeDetail
left join BDT_SaleSendSizeSheet on BDT_SaleSendSizeDetail.SheetID=BDT_SaleSendSizeSheet.SheetID
left join FOT_RelatedUnit on FOT_RelatedUnit.RelID = BDT_SaleSendSizeSheet.RelID
left join FOT_Storage on FOT_Storage.StoID = BDT_SaleSendSizeSheet.StoID
where BDT_SaleSendSizeSheet.StatusID = 1 and BDT_SaleSendSizeDetail.GoodsGroupID={0} and BDT_SaleSendSizeDetail.ColorID={1} 
and FOT_RelatedUnit.RelID = {2} 
order by AccDate desc) A
union
select * from (select TOP(5) '销售差价单' SheetType,BDT_SalePriceDiffDetail.GoodsGroupID,BDT_SalePriceDiffDetail.ColorID,BDT_SalePriceDiffDetail.Quantity,
BDT_SalePriceDiffDetail.NewPrice Price,BDT_SalePriceDiffDetail.NewDiscount Discount,BDT_SalePriceDiffSheet.SheetID,BDT_SalePriceDiffSheet.SheetCode,BDT_SalePriceDiffSheet.SheetDate,BDT_SalePriceDiffSheet.AccDate,
BDT_SalePriceDiffSheet.RelID,FOT_RelatedUnit.RelName,BDT_SalePriceDiffSheet.StoID,FOT_Storage.StoName 
from BDT_SalePriceDiffDetail
left join BDT_SalePriceDiffSheet on BDT_SalePriceDiffDetail.SheetID=BDT_SalePriceDiffSheet.SheetID
left join FOT_RelatedUnit on FOT_RelatedUnit.RelID = BDT_SalePriceDiffSheet.RelID
left join FOT_Storage on FOT_Storage.StoID = BDT_SalePriceDiffSheet.StoID
where BDT_SalePriceDiffSheet.StatusID = 1 and BDT_SalePriceDiffDetail.GoodsGroupID={0} and BDT_SalePriceDiffDetail.ColorID={1} 
and FOT_RelatedUnit.RelID = {2}
order by AccDate desc) B ) H order by AccDate desc"
                        , dr["GoodsGroupID"], dr["ColorID"], drm["RelID"]);
                    // Merge appends the rows to the history table, where the relation makes them
                    // visible under the current detail row.
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BDT_SaleReturnSizeDetail_History", sql));
                }
            }
            catch (Exception)
            {

            }
        }
        #region ************************打印*******************************

        /// <summary>
        /// Assembles the report source from four named tables: Detail, Sheet, PrintInfo and
        /// RelAccInfo. All are keyed on the current sheet's SheetID.
        /// </summary>
        protected override System.Data.DataSet GetDataSet()
        {
            DataSet rptDataSource = new DataSet();

            DataRow[] drs = this.ds.Tables[this.DetailTableName].Select(string.Format("SheetID={0}", ((DataRowView)this.bsMain.Current).Row["SheetID"]));
            // The header is reloaded from the database with the same template used to open the
            // sheet, under the table name "Sheet".
            DataSet dsSheetInfo = this.da.DataSetLoad(User.HostName, "Sheet", this.SheetSQLFormat.Replace("{0}", ((DataRowView)this.bsMain.Current).Row["SheetID"].ToString()));

            // Lists the current-account entries recorded for the sheet. The left joins return one
            // all-null row for a sheet that has none.
            string relaccSql = string.Format(@"Select RecC.RelAccTypeID,RelAccType.Name RelAccTypeName,RecC.RelAccAmount 
                                        from BDT_SaleReturnSizeSheet
                                            left join BVT_RecCurtAccDetail RecC on BDT_SaleReturnSizeSheet.SheetID = RecC.SheetID 
									        left join FAT_RelAccountType RelAccType on RecC.RelAccTypeID = RelAccType.ID 
                                     where BDT_SaleReturnSizeSheet.SheetID = '{0}'",((DataRowView)this.bsMain.Current).Row["SheetID"].ToString());

            DataSet dsRelAcc = this.da.DataSetLoad(User.HostName, "RelAccInfo",relaccSql);

            // The detail rows come with the computed Amount and BuyPrice from
            // DetailPrintSQLFormat.
            rptDataSource.Merge(this.da.DataSetLoad(ClientSys.User.HostName, "Detail", this.DetailPrintSQLFormat.Replace("{0}", ((DataRowView)this.bsMain.Current).Row["SheetID"].ToString())));

            // The row is added before the columns. Columns added later extend the existing row, so
            // each value can be set straight after its column.
            DataTable dtPrintInfo = new DataTable();
            dtPrintInfo.TableName = "PrintInfo";
            dtPrintInfo.Rows.Add();
            dtPrintInfo.Columns.Add("PrintDate", Type.GetType("System.DateTime"));
            dtPrintInfo.Rows[0]["PrintDate"] = DateTime.Now;
            dtPrintInfo.Columns.Add("SheetNameNoCode", Type.GetType("System.String"));
            dtPrintInfo.Rows[0]["SheetNameNoCode"] = this.SheetNameNoCode;
            dtPrintInfo.Columns.Add("Printer", Type.GetType("System.String"));
            dtPrintInfo.Rows[0]["Printer"] = User.UserName;
            // Merge adds each source table under its own name, giving the report one dataset.
            rptDataSource.Merge(dsSheetInfo);
            rptDataSource.Merge(dtPrintInfo);
            rptDataSource.Merge(dsRelAcc);
            return rptDataSource;
        }

        #endregion


        #region 控制编辑
        /// <summary>
        /// The sheet date is editable only when the sheet is editable and permission SheetCode +
        /// "012" is granted. The other header fields simply follow canedit. The base call comes
        /// last.
        /// </summary>
        protected override void SetControlEditStatus(bool canedit)
        {
            this.de_SheetDate.Properties.Enabled = canedit && ClientUtility.PermissionManage.Permission(this.SheetCode + "012", false);

            this.txt_MakerName.Properties.ReadOnly = !canedit;

            this.txt_ContactName.Properties.ReadOnly = !canedit;
            this.txt_RelID.Properties.ReadOnly = !canedit;
            this.txt_AddressName.Properties.ReadOnly = !canedit;
            this.txt_BarCode.Properties.ReadOnly = !canedit;
            this.txt_StoName.Properties.ReadOnly = !canedit;
            this.txt_RelAccTypeID.Properties.ReadOnly = !canedit;
            this.txt_AddressName.Properties.ReadOnly = !canedit;
            this.txt_ContactName.Properties.ReadOnly = !canedit;
            this.txt_Guide.Properties.ReadOnly = !canedit;
            this.txt_RelTypeID.Properties.ReadOnly = !canedit;

            base.SetControlEditStatus(canedit);
        }
        #endregion


        #region ************************退出检查*****************************
        /// <summary>
        /// Merges detail rows that share GoodsGroupID and ColorID, handing over the twenty size
        /// columns F1–F20, before the base checks run. Any exception during the merge returns
        /// false, so base.CheckData is not reached.
        /// </summary>
        public override bool CheckData()
        {
            try
            {
                if (ds != null)
                    this.MergeRepeatDetail(new string[] { "GoodsGroupID", "ColorID" }, new string[] { "F1", "F2", "F3", "F4", "F5", "F6", "F7", "F8", "F9", "F10", "F11", "F12", "F13", "F14", "F15", "F16", "F17", "F18", "F19", "F20" });
            }
            catch { return false; }
            return base.CheckData();
        }
        #endregion

        /// <summary>
        /// Prices a row added by barcode from the relation unit's latest posted sale or
        /// price-difference line for the same warehouse, style and colour. The cast requires the
        /// header StoID to be a non-null Int32.
        /// </summary>
        protected override void BarCodeRowUpdateEx(DataRow rowDetail, DataRow rowGoodsInfo)
        {
            DataRowView drm = (DataRowView)this.bsMain.Current;
            if (rowDetail != null && (int)drm["StoID"] >= 0)
            {
                              // SaleReturnPrice falls back from the latest line's Price to
                              // PresetPrice1 and then to 0, and Discount falls back to 100. For
                              // example, a line at 120 with 90 gives 120 and 90, while no line and
                              // PresetPrice1 100 gives 100 and 100.
                              string sql =
@"select vgci.StoID,vgci.GoodsGroupID,vgci.ColorID,vgci.BalPrice,vgci.BalQuantity
,vgci.PresetPrice1,vgci.PresetPrice2,vgci.PresetPrice3,vgci.Presetprice4,vgci.PresetPrice5,vgci.VIPPrice,vgci.SpecialPrice 
,ISNULL(isnull(l.Price,vgci.PresetPrice1),0) SaleReturnPrice,ISNULL(l.Discount,100) Discount,vgci.BalPrice   
from View_GoodsColorInfo vgci  
left join  
(                            select top 1 * from
                        (
                        select d.Price,d.Discount,s.RelID,s.AccDate from BDT_SaleSendSizeDetail d 
                        left join BDT_SaleSendSizeSheet s on s.SheetID=d.SheetID 
                        left join FOT_RelatedUnit u on u.RelID = s.RelID  
                        where s.StoID ={3} and s.RelID ={2} 
                        and d.GoodsGroupID={0} and d.ColorID={1} and s.StatusID=1 
                        union
                        select d.NewPrice Price,d.NewDiscount Discount,s.RelID,s.AccDate from BDT_SalePriceDiffDetail d 
                        left join BDT_SalePriceDiffSheet s on s.SheetID=d.SheetID 
                        left join FOT_RelatedUnit u on u.RelID = s.RelID  
                        where s.StoID ={3} and s.RelID ={2} 
                        and d.GoodsGroupID={0} and d.ColorID={1} and s.StatusID=1 
                    ) p order by AccDate desc) l on 1=1 
where vgci.StoID ={3} and vgci.GoodsGroupID={0} and vgci.ColorID={1}";
                // The placeholders are filled unquoted: {0} is GoodsGroupID, {1} is ColorID, {2}
                // is RelID and {3} is StoID.
                sql = string.Format(sql, rowDetail["GoodsGroupID"], rowDetail["ColorID"], drm["RelID"], drm["StoID"]);
                // This local ds hides the form's ds field inside the method.
                DataSet ds = da.DataSetLoad(User.HostName, "GetReturnPrice", sql);
                // When no stock row exists for that warehouse, style and colour, Price becomes 0
                // and Discount keeps its earlier value.
                if (ds.Tables["GetReturnPrice"].Rows.Count > 0)
                {
                    rowDetail["Discount"] = ds.Tables["GetReturnPrice"].Rows[0]["Discount"];
                    rowDetail["Price"] = ds.Tables["GetReturnPrice"].Rows[0]["SaleReturnPrice"];
                }
                else
                {
                    rowDetail["Price"] = 0;
                }
            }
        }

        /// <summary>
        /// Sets Price and Discount on imported rows by matching each row's GCodeCode against
        /// barcodes priced in one query for the whole batch.
        /// </summary>
        protected override DataTable ImportRowUpdateEx(DataTable table)
        {            
            DataRowView drm = (DataRowView)this.bsMain.Current;

            string barCodeString = "";
            string returnString = "";

            if (drm != null)
            {
                foreach (DataRow drime in table.Rows)
                {
                    // Builds a quoted IN list with single quotes doubled. For example, A1 and B'2
                    // give 'A1','B''2', with a trailing comma.
                    barCodeString += "'" + drime["GCodeCode"].ToString().Replace("'", "''") + "',";
                }
                // Removes only the last comma, leaving a list ready for "BarCode in (...)".
                returnString = barCodeString.Remove(barCodeString.LastIndexOf(","), 1);
            }


            // Takes the latest posted sale or price-difference price for the customer and
            // warehouse for each style and colour of the imported barcodes.
            // Price falls back to PresetPrice1 and then to 0, and Discount falls back to 100.
            string sqlString = string.Format(@"SELECT vgci.StoID, vgci.GoodsGroupID, vgci.ColorID, vgci.GoodsID, 
                                             vgci.BalQuantity, vgci.BalPrice, 
                                             vgci.PresetPrice1, vgci.PresetPrice2, vgci.PresetPrice3, vgci.Presetprice4, vgci.PresetPrice5, 
                                             vgci.VIPPrice, vgci.SpecialPrice, ISNULL(l.Discount,100) Discount,
                                             ISNULL(ISNULL(l.Price, vgci.PresetPrice1),0) AS Price, FGT_GoodsCode.BarCode
                                              FROM View_GoodsColorInfo AS vgci LEFT OUTER JOIN
		                                                                  ( select * from (select p.*, ROW_NUMBER() over (partition by p.GoodsGroupID, p.ColorID order by p.AccDate desc) RowNo from
                                                                                    (
                                                                                        select d.GoodsGroupID,d.ColorID,d.Price,d.Discount,d.BalPrice,s.RelID,s.AccDate from BDT_SaleSendSizeDetail d 
                                                                                        left join BDT_SaleSendSizeSheet s on s.SheetID=d.SheetID 
                                                                                        left join FOT_RelatedUnit u on u.RelID = s.RelID  
                                                                                        left join FGT_Goods g on d.GoodsGroupID=g.GoodsGroupID and d.ColorID=g.ColorID
                                                                                        left join FGT_GoodsCode gc on g.GoodsID=gc.GoodsID 
                                                                                        where s.StoID ={2} and s.RelID ={1} and gc.BarCode in ({0}) and s.StatusID=1 
                                                                                        union
                                                                                        select d.GoodsGroupID,d.ColorID,d.NewPrice Price,d.NewDiscount Discount,d.BalPrice,s.RelID,s.AccDate from BDT_SalePriceDiffDetail d 
                                                                                        left join BDT_SalePriceDiffSheet s on s.SheetID=d.SheetID 
                                                                                        left join FOT_RelatedUnit u on u.RelID = s.RelID  
                                                                                        left join FGT_Goods g on d.GoodsGroupID=g.GoodsGroupID and d.ColorID=g.ColorID
                                                                                        left join FGT_GoodsCode gc on g.GoodsID=gc.GoodsID 
                                                                                        where s.StoID ={2} and s.RelID ={1} and gc.BarCode in ({0}) and s.StatusID=1 
                                                                                    ) p ) r where RowNo = 1
	                                                                ) l ON l.GoodsGroupID=vgci.GoodsGroupID and l.ColorID=vgci.ColorID
			                                            LEFT OUTER JOIN FGT_GoodsCode ON FGT_GoodsCode.GoodsID = vgci.GoodsID
                                            WHERE     (vgci.StoID = {2}) AND (FGT_GoodsCode.BarCode IN ({0}))", returnString,drm["RelID"],drm["StoID"]);
            // ROW_NUMBER per style and colour keeps one latest line each, so every barcode of that
            // style and colour gets the same price.
            DataSet ds = da.DataSetLoad(User.HostName, "GetSalePrice", sqlString);
            if (ds.Tables["GetSalePrice"].Rows.Count > 0)
            {
                // Matching is by exact barcode text. If several result rows share a barcode, the
                // last one matched wins.
                foreach (DataRow dr in table.Rows)
                {
                    foreach (DataRow dre in ds.Tables["GetSalePrice"].Rows)
                    {
                        if(dre["BarCode"].ToString() == dr["GCodeCode"].ToString())
                        {
                            dr["Discount"] = dre["Discount"];
                            dr["Price"] = dre["Price"];
                        }
                    }
                }
            }
            // The same table instance passed in is returned, updated in place.
            return table;
        }

        /// <summary>
        /// Blocks saving with a message box on the first failed check: a missing warehouse, a
        /// missing relation unit, no detail rows, or any row of this sheet with Quantity at or
        /// below zero.
        /// </summary>
        protected override bool CheckOK()
        {
            DataRowView dr = (DataRowView)this.bsMain.Current;
            //判断仓库是否录入
            if (dr["StoID"].ToString() == "-1")
            {
                MessageBox.Show("仓库不能为空");
                return false;
            }

            //判断往来单位是否录入
            if (dr["RelID"].ToString() == "0")
            {
                MessageBox.Show("往来单位不能为空");
                return false;
            }

            //判断单据明细是否存在

            if (this.bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }

            // For example, a row with ShowOrder 3 and Quantity 0 is caught here, and the message
            // names row [3].
            string sqlStr = "SheetID = '" + dr["SheetID"].ToString() + "' and (Quantity <= 0)";
            DataRow[] drs = this.ds.Tables[this.DetailTableName].Select(sqlStr);

            if (drs.Length > 0)
            {
                MessageBox.Show("序号为[" + drs[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n商品（必选）\r\n数量（大于零）\r\n仓库（必选）");
                return false;
            }      
      
            return true;          
        }
        /// <summary>
        /// Empties the whole dataset, header included, then reports the failing row number.
        /// </summary>
        private void BatchRollBacks(int rows)
        {
            this.ds.Clear();            
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }

        /// <summary>
        /// Discards only the pending changes in the detail table, leaving the header untouched,
        /// then reports the failing row number.
        /// </summary>
        private void RollBack(int rows)
        {
                this.ds.Tables[this.DetailTableName].RejectChanges();
                MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: a'b becomes
        /// a''b. Null is returned as null.
        /// </summary>
        private static string QuoteSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Prints one barcode label per unit returned. An active sheet (StatusID 0) is saved first,
        /// so the query reads the stored detail.
        /// </summary>
        private void btn_PrintBarCode_Click(object sender, EventArgs e)
        {
            DataRowView drm = (DataRowView)bsMain.Current;
            // Convert.ToInt32 throws if StatusID is empty.
            if (System.Convert.ToInt32(drm["StatusID"].ToString()) == 0) this.Save(true);
            //取商品条码信息
            string sql = string.Format(@"select FGT_GoodsCode.GCodeID, FGT_GoodsCode.BarCode, 
View_ArchiveGoods.*,FGR_GoodsGroupSize.SizeCode, FGR_GoodsGroupSize.SizeName, 
ISNULL(FGT_GoodsCode_StoPrice.Price, FGT_GoodsCode.Price * FGT_GoodsCode.Discount / 100.0) Price, 
case FGR_GoodsGroupSize.ShowOrder when 1 then BDT_SaleReturnSizeDetail.F1
when 2 then BDT_SaleReturnSizeDetail.F2 when 3 then BDT_SaleReturnSizeDetail.F3 
when 4 then BDT_SaleReturnSizeDetail.F4 when 5 then BDT_SaleReturnSizeDetail.F5 
when 6 then BDT_SaleReturnSizeDetail.F6 when 7 then BDT_SaleReturnSizeDetail.F7 
when 8 then BDT_SaleReturnSizeDetail.F8 when 9 then BDT_SaleReturnSizeDetail.F9 
when 10 then BDT_SaleReturnSizeDetail.F10 when 11 then BDT_SaleReturnSizeDetail.F11 
when 12 then BDT_SaleReturnSizeDetail.F12 when 13 then BDT_SaleReturnSizeDetail.F13 
when 14 then BDT_SaleReturnSizeDetail.F14 when 15 then BDT_SaleReturnSizeDetail.F15 
when 16 then BDT_SaleReturnSizeDetail.F16 when 17 then BDT_SaleReturnSizeDetail.F17 
when 18 then BDT_SaleReturnSizeDetail.F18 when 19 then BDT_SaleReturnSizeDetail.F19 
when 20 then BDT_SaleReturnSizeDetail.F20 end Quantity, 0 'Index', '{1}' PrintDate 
from BDT_SaleReturnSizeDetail
left join View_ArchiveGoods on BDT_SaleReturnSizeDetail.GoodsGroupID=View_ArchiveGoods.GoodsGroupID and View_ArchiveGoods.ColorID=BDT_SaleReturnSizeDetail.ColorID
left join FGT_GoodsCode on FGT_GoodsCode.GoodsID=View_ArchiveGoods.GoodsID 
left join FGR_GoodsGroupSize on FGR_GoodsGroupSize.GroupID=BDT_SaleReturnSizeDetail.SizeGroupID and FGR_GoodsGroupSize.SizeID=FGT_GoodsCode.GSizeID
left join BDT_SaleReturnSizeSheet on BDT_SaleReturnSizeSheet.SheetID=BDT_SaleReturnSizeDetail.SheetID
left join FGT_GoodsCode_StoPrice on FGT_GoodsCode_StoPrice.GCodeID=FGT_GoodsCode.GCodeID and FGT_GoodsCode_StoPrice.StoID=BDT_SaleReturnSizeSheet.StoID
where BDT_SaleReturnSizeDetail.SheetID={0} order by BDT_SaleReturnSizeDetail.ShowOrder, FGR_GoodsGroupSize.SizeName", drm["SheetID"], DateTime.Now.ToShortDateString());
            DataSet ds_GCode = da.DataSetLoad(ClientSys.User.HostName, "R5080", sql);
            // The merge gives ds an R5080 table with the query's schema. Clearing its rows keeps
            // only the expanded copies added below, including on a second print.
            this.ds.Merge(ds_GCode.Tables["R5080"]);
            this.ds.Tables["R5080"].Rows.Clear();
            int index = 1;
            foreach (DataRow dr in ds_GCode.Tables["R5080"].Rows)
            {
                // Sizes with no quantity produce no labels. The (decimal) cast requires the
                // Quantity column to come back as decimal.
                if (dr["Quantity"] == DBNull.Value) continue;
                // Each line is copied Quantity times with a running Index. For example, quantities
                // 2 and 1 give Index 1, 2 and 3.
                for (int i = 0; i < (decimal)dr["Quantity"]; i++)
                {
                    DataRow dr_tmp = this.ds.Tables["R5080"].NewRow();
                    foreach (DataColumn dc in this.ds.Tables["R5080"].Columns)
                        if (dc.ColumnName != "Index") dr_tmp[dc] = dr[dc.ColumnName];
                    dr_tmp["Index"] = index++;
                    this.ds.Tables["R5080"].Rows.Add(dr_tmp);
                }
            }
            // Prints template "5080" from the expanded R5080 rows in ds.
            DevPrint.PrintDevReport_Tempalte(PrintOperateType.None, "5080", "R005.M080.R5080", this.ds);
            // After printing, every style on this sheet is flagged IsUse=1. The update runs
            // through DataSetLoad.
            sql = "update FGT_GoodsGroup set IsUse=1 where GoodsGroupID in ( select distinct BDT_SaleReturnSizeDetail.GoodsGroupID from BDT_SaleReturnSizeDetail where BDT_SaleReturnSizeDetail.sheetid=" + drm["SheetID"] + ")";
            da.DataSetLoad(ClientSys.User.HostName, "FGT_GoodsGroup", sql);
        }
    }
}

/*
 * Sets up the sales sheet edit form on top of a shared bill-editing base form. InitData does three
 * things in order. First it fills in the sheet codes, the SQL templates, the table names and the
 * control references. Then it calls base.InitData. Last, it adds the data bindings, the lookup
 * popups, permission-based tweaks, the POS list load and a listener on the main table. NewSheet
 * writes default partner, sale-type and price-type values into a new header row. LoadForm hooks
 * the detail grid's current-row and column-change events once the base form has loaded.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using HX.PublicModule;
using ClientSys;
using ClientUtility;
using DevExpress.XtraGrid.Columns;
using DBUtil;

namespace P035.M020
{
    /// <summary>
    /// 销售单
    /// </summary>
    public partial class F101 : HX.PublicModule.FormBillEdit
    {
        #region 自动生成代码

        #region 自动生成的方法
        /// <summary>
        /// Every property assigned before base.InitData, including ds and bsDetail.DataMember, is
        /// set first. The history binding, field bindings and popups come after it, and they use
        /// bsMain and bsDetail as they stand once the base call returns.
        /// </summary>
        public override void InitData()
        {
            // SheetCode is also a prefix for the permission checks further down. "35120" plus
            // "021" gives "35120021", and "35120" plus "999" gives "35120999".
            this.SheetCode = "35120";
            this.SheetNameNoCode = "销售单";
            this.SheetName = "35120、销售单";
            this.SheetListCode = "35121";
            this.Name = "F101";
            // Reads one header row joined to its lookup names. The {0} sheet id appears twice,
            // once unquoted in the payment subquery and once quoted in the outer where. The
            // subquery keeps only the top payment row by PaymentCode, so ExpressRecvAmount and
            // ExpressBankAccName show that single payment, or null if the sheet has no payment
            // rows.
            this.SheetSQLFormat = @" Select BDT_SaleSendSizeSheet.IsParticipate,BD_Dict.Code PriceCode,BD_Dict.Name PriceName,BD_Dict.HelpCode PriceHelpCode,
                                    FAT_RelAccountType.HelpCode RelAccTypeHelpCode,FAT_RelAccountType.Name RelAccTypeName,
                                    FOD_UnitType.Name  RelTypeName,FOD_UnitType.Code RelTypeCode,FOD_UnitType.CSTypeID,FOD_UnitType.UnitTypeID,
                                    BDT_SaleSendSizeSheet.*,
                                    a.StoCode as StoCode,
                                    a.StoName as StoName,
                                    Maker.UserName AS MakerName,
                                    Auditor.UserName AS AuditorName,
                                    BD_SaleType.Name AS SaleTypeName,
                                    BD_SaleType.Code AS SaleTypeCode,
                                    BCT_ContractMonth.MonthName,
                                    BCT_ContractMonth.MonthCode,
                                    FOT_RelatedUnit.RelName,
                                    FOT_RelatedUnit.RelCode,
                                    FOD_Region.Name RegionName,
                                    wlds.PayAmount ExpressRecvAmount, wlds.PaymentName ExpressBankAccName,
                                    BDT_SaleOrderSizeSheet.SheetCode TransSheetCode,
                                    FOT_PosGuide.Code GuideUserCode,
                                    FOT_PosGuide.Name GuideUserName 
                            from BDT_SaleSendSizeSheet
                                    left join FOT_User AS Maker on BDT_SaleSendSizeSheet.MakerID = Maker.UserID  
                                    left join FOT_User AS Auditor on BDT_SaleSendSizeSheet.AuditorID = Auditor.UserID 
                                    left join BD_SaleType on BDT_SaleSendSizeSheet.SaleTypeID = BD_SaleType.ID 
                                    left join BCT_ContractMonth on BDT_SaleSendSizeSheet.MonthID = BCT_ContractMonth.MonthID 
                                    left join FOT_RelatedUnit on BDT_SaleSendSizeSheet.RelID = FOT_RelatedUnit.RelID 
                                    left join FOD_Region on FOD_Region.ID=FOT_RelatedUnit.RegionID 
                                    left join FOT_Storage AS a on a.StoID=BDT_SaleSendSizeSheet.StoID
                                    left join BD_Dict on BD_Dict.TypeID=BDT_SaleSendSizeSheet.PriceTypeID
                                    left join FAT_RelAccountType on FAT_RelAccountType.ID = BDT_SaleSendSizeSheet.RelAccTypeID
                                    left join FOD_UnitType on FOD_UnitType.ID =  BDT_SaleSendSizeSheet.RelTypeID
                                    left join BDT_SaleOrderSizeSheet on BDT_SaleOrderSizeSheet.SheetID=BDT_SaleSendSizeSheet.TransSheetID
                                    left join FOT_PosGuide on FOT_PosGuide.ID=BDT_SaleSendSizeSheet.GuideUserID
                                    left join (
                                        SELECT top 1 sp.SheetID, sp.PayAmount, pp.PaymentName FROM BDT_SaleSendSizeSheet_Pay sp
                                        left join FOT_PosPayment pp on sp.PaymentID=pp.PaymentID where sp.SheetID={0} order by pp.PaymentCode ) wlds on wlds.SheetID=BDT_SaleSendSizeSheet.SheetID
                              where BDT_SaleSendSizeSheet.SheetID = '{0}'";

            // Loads the detail lines of one sheet, ordered by DetailID. GoodsGroup.GSizeGID is
            // aliased to SizeGroupID, which matches the "GSizeGID:SizeGroupID" mapping used by the
            // goods popup.
            this.DetailSQLFormat = @"Select BDT_SaleSendSizeDetail.*,
                                    GoodsGroup.ColorGroupID ColorGroupID,
                                    Color.HelpCode AS ColorHelpCode,
                                    Color.Name AS ColorName,
                                    GoodsGroup.GoodsGroupCode GoodsGroupCode,
                                    GoodsGroup.GoodsGroupName GoodsGroupName,
                                    GoodsGroup.Unit Unit,
                                    GoodsGroup.HelpCode  HelpCode,
                                    GoodsGroup.GSizeGID SizeGroupID ,
                                    GoodsGroup.ColorGroupID ColorGroupID
                                from BDT_SaleSendSizeDetail
                                    left join FGD_GoodsColor AS Color on BDT_SaleSendSizeDetail.ColorID=Color.ID
                                    left join FGT_GoodsGroup AS GoodsGroup on BDT_SaleSendSizeDetail.GoodsGroupID=GoodsGroup.GoodsGroupID
                                    left join FGD_GoodsSizeGroup AS SizeGroup on BDT_SaleSendSizeDetail.SizeGroupID=SizeGroup.ID
                                    where SheetID = '{0}' Order by BDT_SaleSendSizeDetail.SheetID desc,BDT_SaleSendSizeDetail.DetailID"
;

            // The print query works out line values with Discount as a percentage. For Price 200,
            // Discount 80 and Quantity 3, BuyPrice is 200*80/100 = 160 and Amount is 160*3 = 480.
            // The address and contact joins only pick rows flagged IsDefault = 1 for the sheet's
            // partner.
            this.DetailPrintSQLFormat = @"select Detail.*,Detail.Price*Detail.Discount/100*Detail.Quantity Amount,Detail.Price*Detail.Discount/100 BuyPrice,Detail.Discount BuyDiscount  ,v.GoodsGroupName GoodsGroupName,v.ColorName, v.BBTypeName BBTypeName,v.BSTypeName BSTypeName,v.BrandName,SizeGroup.Name SizeGroupName,Size.N1 N1,Size.N2 N2,Size.N3 N3,Size.N4 N4,Size.N5 N5,Size.N6 N6,Size.N7 N7,Size.N8 N8,Size.N9 N9,Size.N10 N10,Size.N11 N11,Size.N12 N12,Size.N13 N13,Size.N14 N14,Size.N15 N15,Size.N16 N16,Size.N17 N17,Size.N18 N18,Size.N19 N19,Size.N20 N20  ,v.GoodsCode vGoodsCode,v.GoodsName vGoodsName,v.ColorName vColorName,v.ColorCode vColorCode,v.GoodsGroupCode vGoodsGroupCode,v.GoodsGroupName vGoodsGroupName,v.FactoryCode vFactoryCode,v.Unit vUnit,v.CostType vCostType,v.OnLineDate vOnLineDate,v.IsNoGoods vIsNoGoods,v.IsDeleted vIsDeleted,v.GoodsProperty1 vGoodsProperty1,v.GoodsProperty2 vGoodsProperty2,v.GoodsProperty3 vGoodsProperty3,v.Remark1 vRemark1,v.Remark2 vRemark2,v.Remark3 vRemark3,v.AddDate vAddDate, v.ImportDate vImportDate,v.HelpCode vHelpCode,v.BackCycle vBackCycle,v.BrandName vBrandName,v.BrandCode vBrandCode,v.BBTypeCode vBBTypeCode,v.BBTypeName vBBTypeName,v.BMTypeCOde vBMTypeCOde,v.BMTypeName vBMTypeName,v.BSTypeCode vBSTypeCode,v.BSTypeName vBSTypeName,v.SeriesCode vSeriesCode,v.SeriesName vSeriesName,v.PosSeasonCode vPosSeasonCode,v.PosSeasonName vPosSeasonName,v.DecadeCode vDecadeCode,v.DecadeName vDecadeName,v.SeasonCode vSeasonCode,v.SeasonName vSeasonName,v.GenderCode vGenderCode,v.GenderName vGenderName,sheet.RelID relRelID,u.RelCode relRelCode,u.RelName relRelName,v.ColorHelpCode vColorHelpCode ,gci.BalQuantity gciBalQuantity,gci.AdjBalQuantity gciAdjBalQuantity,gci.BalPrice gciBalPrice,gci.BuyPrice gciBuyPrice,gci.BuyDiscount gciBuyDiscount,gci.Price gciPrice,gci.FristBuyDate gciFristBuyDate,gci.FristBuyQuantity gciFristBuyQuantity,gci.FristBuyPrice gciFristBuyPrice,gci.LastBuyDate gciLastBuyDate,gci.LastBuyQuantity gciLastBuyQuantity,gci.LastBuyPrice gciLastBuyPrice,gci.BuyCount gciBuyCount ,rua.AddressCode relAddressCode,sheet.AddressName relAddressName,ruc.ContactCode relContactCode,sheet.ContactName relContactName,ruc.Tel relTel  ,sheet.BeforRecAmount,sheet.AfterRecAmount,RelAccType.Name RelAccTypeName  from BDT_SaleSendSizeDetail Detail   left join View_ArchiveGoods  v on Detail.GoodsGroupID=v.GoodsGroupID and Detail.ColorID=v.ColorID   left join FGD_GoodsSizeGroup SizeGroup on SizeGroup.ID=v.SizeGroupID   left join View_ArchiveGoodsSizeGroup Size on Size.GroupID=Detail.SizeGroupID   left join BDT_SaleSendSizeSheet sheet on sheet.SheetID=Detail.SheetID   left join View_GoodsColorInfo gci on gci.GoodsGroupID=v.GoodsGroupID and gci.ColorID=v.ColorID and gci.StoID=sheet.StoID   left join FOT_RelatedUnit u on sheet.RelID = u.RelID    left join FOT_RelatedUnitAddress rua on sheet.RelID= rua.RelID and rua.IsDefault = 1   left join FOT_RelatedUnitContact ruc on sheet.RelID= ruc.RelID and ruc.IsDefault = 1   left join FAT_RelAccountType RelAccType on RelAccType.ID = sheet.RelAccTypeID  where  Detail.SheetID={0}";
            // HelpCode is also the key of the goods lookup registered in dictSMI below.
            this.GridFirstEditFieldName = "HelpCode";
            this.ReportTemplateName = "";
            // The value holds pipe-separated entries, each a field name and a table-qualified
            // column joined by a comma.
            this.SheetSumFieldFormat = @"Quantity,BDT_SaleSendSizeDetail.Quantity|Amount,BDT_SaleSendSizeDetail.Amount";
            this.SizeBandShowIndex = 6;
            // The value alternates field names and their display captions, separated by pipes.
            this.SheetMastField = @"StoID|仓库|PriceTypeID|价格类型";
            this.StoIDFieldName = "StoID";
            this.IsShowStoWarning = true;
            // The base form gets references to these concrete controls through the *Control
            // properties.
            this.txt_SheetCodeControl = this.txt_SheetCode;
            this.icbe_StatusControl = this.icbe_Status;
            this.txt_BarCodeControl = this.txt_BarCode;

            this.gc_DetailControl = this.gc_Detail;
            // Two statements share this line. The second one, together with the next three lines,
            // gives each numeric repository editor its own DecimalType code.
            this.gv_DetailControl = this.gv_Detail; rite_Quantity.DecimalType = "1001";
            rite_Price.DecimalType = "1002";
            rite_Amount.DecimalType = "1003";
            rite_Count.DecimalType = "1004";
            this.FormCheckOut = true;
            // The first two names match MainTableName and DetailTableName. The payment table and
            // the event table make up the rest of the four.
            this.Tables = new string[] { "BDT_SaleSendSizeSheet", "BDT_SaleSendSizeDetail", "BDT_SaleSendSizeSheet_Pay", "BP_SheetEvent" };
            this.MainTableName = "BDT_SaleSendSizeSheet";
            this.DetailTableName = "BDT_SaleSendSizeDetail";

            // The typed dataset has to exist before base.InitData runs. The main-table
            // ColumnChanged subscription further down is attached to this instance.
            this.ds = new DSF101();
            // The detail binding source follows this header-to-detail relation, so the detail grid
            // shows only the lines of the current header row.
            this.bsDetail.DataMember = "BDT_SaleSendSizeSheet_BDT_SaleSendSizeDetail";

            base.InitData();
            // The history grid is chained to bsDetail through a detail-to-history relation, so its
            // rows change whenever the current detail line changes.
            bsDetailHistory.DataSource = bsDetail;
            bsDetailHistory.DataMember = "BDT_SaleSendSizeDetail_BDT_SaleSendSizeDetail_History";
            gc_History.DataSource = bsDetailHistory;
            // Every binding uses formatting enabled and points at a bsMain column. Some of these
            // columns, such as SaleTypeName, MonthName and TransSheetCode, exist only as aliases
            // in SheetSQLFormat.
            this.txt_AddressName.DataBindings.Add(new Binding("Text", this.bsMain, "AddressName", true));
            this.txt_ContactName.DataBindings.Add(new Binding("Text", this.bsMain, "ContactName", true));
            this.txt_SaleTypeName.DataBindings.Add(new Binding("Text", this.bsMain, "SaleTypeName", true));
            this.txt_MonthName.DataBindings.Add(new Binding("Text", this.bsMain, "MonthName", true));
            this.de_SheetDate.DataBindings.Add(new Binding("EditValue", this.bsMain, "SheetDate", true));
            this.de_PeriodDate.DataBindings.Add(new Binding("EditValue", this.bsMain, "PeriodDate", true));
            this.icbe_Status.DataBindings.Add(new Binding("EditValue", this.bsMain, "StatusID", true));
            this.txt_AuditorName.DataBindings.Add(new Binding("Text", this.bsMain, "AuditorName", true));
            this.txt_MakerName.DataBindings.Add(new Binding("Text", this.bsMain, "MakerName", true));
            this.txt_Remark.DataBindings.Add(new Binding("Text", this.bsMain, "Remark", true));
            this.txt_SheetCode.DataBindings.Add(new Binding("Text", this.bsMain, "SheetCode", true));
            // The three money fields below are bound as text, so the bound columns receive what is
            // typed through the binding's parsing.
            this.txt_ThisRecMoney.DataBindings.Add(new Binding("Text", this.bsMain, "ThisRecMoney", true));
            this.txt_ReduMoney.DataBindings.Add(new Binding("Text", this.bsMain, "ReduMoney", true));
            this.txt_OtherCost.DataBindings.Add(new Binding("Text", this.bsMain, "OtherCost", true));
            this.txt_BankAccName.DataBindings.Add(new Binding("Text", this.bsMain, "BankAccName", true));
            this.txt_ExpressRecv.DataBindings.Add(new Binding("Text", this.bsMain, "ExpressRecvAmount", true));
            this.txt_BeforRecAmount.DataBindings.Add(new Binding("Text", this.bsMain, "BeforRecAmount", true));
            this.lab_ExpressBankName.DataBindings.Add(new Binding("Text", this.bsMain, "ExpressBankAccName", true));
            this.txt_TransSheet.DataBindings.Add(new Binding("Text", this.bsMain, "TransSheetCode", true));
            #region 设置基本档案参照
            // The goods lookup lists only rows with GoodsStatusID = 0, newest OnLineDate first.
            // The mapping pairs are "source:target". After a goods pick, the second query reads
            // BalPrice, BalQuantity, BuyPrice, BuyDiscount and Price from View_GoodsColorInfo for
            // the sheet's store, the chosen goods group and the colour.
            this.dictSMI["HelpCode"] = new HX.PublicModule.SelectDataInfo(new HX.PublicModule.SelectModulesInfo("选择商品", @"FGT_GoodsGroup",
               @"Select FGT_GoodsGroup.*, GoodsGroupID,GoodsGroupCode,GoodsGroupName,ColorGroupID,GSizeGID,Unit,FGT_GoodsGroup.HelpCode, FGT_GoodsGroup.RelID, FOT_RelatedUnit.RelName from FGT_GoodsGroup left join FOT_RelatedUnit on FGT_GoodsGroup.RelID=FOT_RelatedUnit.RelID",
                @" where FGT_GoodsGroup.GoodsStatusID=0 and FGT_GoodsGroup.HelpCode like '%##%'", @" order by OnLineDate desc", new string[]{
                "GoodsGroupCode:款号","GoodsGroupName:描述","HelpCode:助记码","Unit:单位"},
               new string[] { "HelpCode:HelpCode", "GoodsGroupID:GoodsGroupID", "GoodsGroupCode:GoodsGroupCode", "GoodsGroupName:GoodsGroupName", "ColorGroupID:ColorGroupID", "GSizeGID:SizeGroupID", "Unit:Unit", "Discount:Discount" }, "select * from View_GoodsColorInfo ",
               " where StoID=#StoID and GoodsGroupID=#GoodsGroupID and ColorID=#ColorID ", new string[] { "BalPrice:BalPrice", "BalQuantity:BalQuantity", "BuyPrice:BuyPrice", "BuyDiscount:BuyDiscount", "Price:Price" }), bsDetail, bsMain);

            // The colour lookup is limited to the current goods group's ColorGroupID. Its
            // follow-up query takes the newest posted (StatusID = 1) price and discount for the
            // same store, partner, goods and colour, taken from sale lines and price-difference
            // lines, with the newest AccDate first. The join is on 1=1 with top 1, so at most one
            // history row is attached. If a past sale at 150 with discount 90 exists, Price is 150
            // and Discount 90. With no history, Price falls back to the view's Price and Discount
            // to 100.
            dictSMI["ColorHelpCode"] = new HX.PublicModule.SelectDataInfo(new HX.PublicModule.SelectModulesInfo("选择商品颜色", @"FGT_GoodsGroup",
                "select FGD_GoodsColor.* from FGD_GoodsColor left join FGD_GoodsColorGroupMap on FGD_GoodsColorGroupMap.ColorID = FGD_GoodsColor.ID ",
                @" where ColorGroupID=#ColorGroupID and HelpCode like '%##%' and IsDeleted = 0 ", @"", new string[]{
                "Code:颜色代码","Name:颜色名称","HelpCode:助记码"},
               new string[] { "HelpCode:ColorHelpCode", "ID:ColorID", "Code:ColorCode", "Name:ColorName" },
               @"select vgci.StoID,vgci.GoodsGroupID,vgci.ColorID,vgci.BuyPrice,vgci.BalPrice,vgci.BalQuantity,vgci.PresetPrice1,vgci.PresetPrice2,vgci.PresetPrice3,vgci.Presetprice4,vgci.PresetPrice5,vgci.VIPPrice,vgci.SpecialPrice ,isnull(l.Price,vgci.Price) Price,isnull(l.Discount,100) Discount 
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
                 where vgci.StoID =#StoID and vgci.GoodsGroupID=#GoodsGroupID and vgci.ColorID=#ColorID", @"",
                new string[] { "BuyPrice:BuyPrice", "BalPrice:BalPrice", "BalQuantity:BalQuantity", "Discount:Discount", "Price:Price" }), bsDetail, bsMain);

            // The check passes false as the second argument. A result of false means the user
            // lacks the "35120021" right.
            bool isHavePemission = ClientUtility.PermissionManage.Permission(this.SheetCode + "021", false);
            if (!isHavePemission)
            {
                // Without that right, the Price column's popup is replaced by the PriceCompetence
                // popup type.
                this.dictSMI["Price"] = new HX.PublicModule.SelectDataInfo(SelectPopupType.PriceCompetence, bsDetail, bsMain);
            }
            // Hiding the owner band hides the whole band, so any other column placed in the same
            // band disappears too.
            gv_Detail.Columns["BuyPrice"].OwnerBand.Visible = false;
            gv_Detail.Columns["BalPrice"].OwnerBand.Visible = false;
            #endregion
            #region 设置控件基本档案参照
            txt_RelTypeID.SDI = new HX.PublicModule.SelectDataInfo(SelectPopupType.UnitType, this.bsMain, "");
            // The partner lookup shows only unlocked, undeleted units that match the sheet's
            // CSTypeID and UnitTypeID. Each unit must either belong to the user's location and not
            // be shared, or belong to a location of the user's organization and be shared.
            // Credit_Limit comes out as 1 only when a non-zero limit is exceeded. With a limit of
            // 5000 and a receivable of 6000 the flag is 1. With a limit of 0, or no receivable
            // row, it is 0. RecAmount is copied into BeforRecAmount, which txt_BeforRecAmount
            // displays.
            this.txt_RelID.SDI = new HX.PublicModule.SelectDataInfo(new HX.PublicModule.SelectModulesInfo("选择往来单位", @"FOT_RelatedUnit",
              @"Select * from ( Select Rel.RelID,Rel.RelCode,Rel.HelpCode,Rel.RelName,View_RecAcc.Amount RecAmount, 
                    case when Rel.Credit_Limit=0 then 0 when View_RecAcc.Amount > Rel.Credit_Limit then 1 else 0 end Credit_Limit,
                    (select top 1 ContactName from FOT_RelatedUnitContact where IsDefault=1 and RelID=Rel.RelID) ContactName,
                    (select top 1 AddressName from FOT_RelatedUnitAddress where IsDefault=1 and RelID=Rel.RelID) AddressName  
                from FOT_RelatedUnit Rel Left Join FOT_Location On Rel.LocID = FOT_Location.LocID 
                    left join View_RecAcc on View_RecAcc.SheetLocID=Rel.LocID and View_RecAcc.RelID=Rel.RelID "
                    , @" where (Rel.isLocked = 0 and Rel.IsDeleted = 0 and ((Rel.LocID = '" + ClientSys.User.LocationID + @"' and IsShare=0 and Rel.CSTypeID=#CSTypeID and Rel.UnitTypeID=#UnitTypeID) or (FOT_Location.OrgID='" + ClientSys.User.OrganizationID + @"' and IsShare=1 and Rel.CSTypeID =#CSTypeID and Rel.UnitTypeID =#UnitTypeID)))) Rel where Rel.HelpCode like '%##%' or Rel.RelCode like '%##%' or Rel.RelName like '%##%' ",
              "", new string[]{
                "RelCode:代码","RelName:名称"},
               new string[] { "RelID:RelID", "RelCode:RelCode", "RelName:RelName", "ContactName:ContactName", "AddressName:AddressName","Credit_Limit:Credit_Limit","RecAmount:BeforRecAmount" }),
                this.bsMain);
            // The address and contact popups are tied to bsMain. Their selections write into the
            // same AddressName and ContactName columns that the partner lookup fills from the
            // default rows.
            this.txt_AddressName.SDI = new HX.PublicModule.SelectDataInfo(HX.PublicModule.SelectPopupType.UnitIsDefaultAddress, this.bsMain, "");
            this.txt_ContactName.SDI = new HX.PublicModule.SelectDataInfo(HX.PublicModule.SelectPopupType.UnitIsDefaultContact, this.bsMain, "");
            this.txt_RelAccTypeID.SDI = new HX.PublicModule.SelectDataInfo(HX.PublicModule.SelectPopupType.RelAccountType, this.bsMain, "");
            this.txt_PriceType.SDI = new HX.PublicModule.SelectDataInfo(HX.PublicModule.SelectPopupType.DictPrice, this.bsMain, "");
            this.txt_SaleTypeName.SDI = new HX.PublicModule.SelectDataInfo(HX.PublicModule.SelectPopupType.SaleTypeInfo, this.bsMain, "");
            this.txt_MonthName.SDI = new HX.PublicModule.SelectDataInfo(HX.PublicModule.SelectPopupType.ContractMonth, this.bsMain, "");
            this.txt_StoName.SDI = new HX.PublicModule.SelectDataInfo(HX.PublicModule.SelectPopupType.Storage, this.bsMain, "");
            // The guide popup is built with the boolean overload. Its WhereSql is then replaced on
            // the next line, limiting guides to PosID = 0 and undeleted rows.
            this.txt_Guide.SDI = new SelectDataInfo(SelectPopupType.PosGuide, bsMain, true);
            txt_Guide.SDI.SMI.WhereSql = "where PosID = 0 and IsDeleted = 0 and Code like '%##%'";
            this.txt_TransSheet.SDI = new SelectDataInfo(SelectPopupType.SheetCode, bsMain, "");
            #endregion

            // Every FOT_Pos row is loaded and merged into dsPos as table "Pos", through the data
            // access object and the current user's host name.
            string sqlPos = "select * from FOT_Pos";
            dsPos.Merge(da.DataSetLoad(ClientSys.User.HostName, "Pos", sqlPos));

            //注册监听销售单的金额 用于计算多种结算方式的 应收 和 误差
            ds.Tables["BDT_SaleSendSizeSheet"].ColumnChanged += new DataColumnChangeEventHandler(SheetTable_ColumnChanged);

            // A separate "35120999" right decides whether a blank sheet is created as soon as
            // initialisation finishes.
            isHavePemission = ClientUtility.PermissionManage.Permission(this.SheetCode + "999", false);
            if (isHavePemission)
            {
                this.NewSheet();
            }
        }

        /// <summary>
        /// If the base form refuses to create a sheet, this returns false and writes no defaults.
        /// Otherwise it fills the new current header row and returns true.
        /// </summary>
        public override bool NewSheet()
        {
            if (!base.NewSheet())
                return false;
            // bsMain.Current is cast to DataRowView without a check, which relies on base.NewSheet
            // having left a current header row.
            DataRowView dvMain = (DataRowView)this.bsMain.Current;
            // The partner type defaults are written as ID, code and name together, and the display
            // text is set to match. CSTypeID and UnitTypeID are then set to "1", which are the
            // values the partner lookup's #CSTypeID and #UnitTypeID filters match against.
            dvMain["RelTypeID"] = "1";
            dvMain["RelTypeCode"] = "FX";
            dvMain["RelTypeName"] = "分销";
            this.txt_RelTypeID.Text = "分销";
            dvMain["SaleTypeID"] = "2";
            dvMain["SaleTypeCode"] = "XH";
            dvMain["SaleTypeName"] = "现货";
            this.txt_SaleTypeName.Text = "现货";
            dvMain["CSTypeID"] = "1";
            dvMain["UnitTypeID"] = "1";
            dvMain["PriceHelpCode"] = "LSJ";
            // PriceTypeID is assigned the integer 42, while the surrounding ID defaults are
            // assigned as strings. PriceCode, PriceName and PriceHelpCode are set alongside it.
            dvMain["PriceTypeID"] = 42;
            dvMain["PriceCode"] = "Price";
            dvMain["PriceName"] = "零售价";
            this.txt_PriceType.Text = "零售价";
            return true;
        }
        /// <summary>
        /// base.LoadForm runs first. After that, the detail current-row handler and the detail
        /// table's ColumnChanged handler are attached to ds as InitData created it.
        /// </summary>
        public override void LoadForm()
        {
            base.LoadForm();
            this.bsDetail.CurrentChanged += new EventHandler(bsDetail_CurrentChanged);
            ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(DetailTable_ColumnChanged);
        }
        #endregion

        #endregion 自动生成代码
    }
}

-- Business database of the ERP client, for the project's MariaDB server (sql_mode=MSSQL,
-- lower_case_table_names=1; see database/db.sh). Ids int, amounts decimal(18,4), dates datetime,
-- flags tinyint(1). Each part adds its tables and procedures below its own heading.

-- ---------------------------------------------------------------------------------------------
-- Organisation, locations, storages, users, options, sheet events
-- ---------------------------------------------------------------------------------------------
create table FOT_Organization (
  OrgID int not null primary key,
  OrgCode varchar(20) not null,
  OrgName varchar(50) not null,
  OrgType tinyint(1) not null default 0,
  IsDeleted tinyint(1) not null default 0
);

create table FOT_Location (
  LocID int not null primary key,
  LocCode varchar(20) not null,
  LocName varchar(50) not null,
  LocShortName varchar(20) null,
  OrgID int not null,
  TaxRate decimal(18,4) not null default 0,
  IsDeleted tinyint(1) not null default 0
);

create table FOT_Storage (
  StoID int not null primary key,
  StoCode varchar(20) not null,
  StoName varchar(50) not null,
  LocID int not null,
  IsLocked tinyint(1) not null default 0,
  IsClosed tinyint(1) not null default 0,
  Is3PL tinyint(1) not null default 0,
  IsDeleted tinyint(1) not null default 0
);

create table FOT_User (
  UserID int not null primary key,
  UserCode varchar(20) not null unique,
  UserName varchar(50) not null,
  Password varchar(50) not null default '',
  UserSex varchar(2) null,
  UserPhone varchar(30) null,
  DepartID int null,
  LocID int not null,
  IsSys tinyint(1) not null default 0,
  IsManager tinyint(1) not null default 0,
  IsDeleted tinyint(1) not null default 0
);

create table FOD_Parameter (
  LocID int not null,
  ParaCode varchar(10) not null,
  ParaDescribe varchar(100) null,
  IsUse tinyint(1) not null default 1,
  DefaultValue varchar(100) null,
  primary key (LocID, ParaCode)
);

create table BP_SheetEvent (
  ID int not null auto_increment primary key,
  SheetTypeID varchar(20) not null,
  SheetTypeName varchar(50) null,
  SheetID int null,
  SheetCode varchar(50) null,
  EventType int not null,
  EventTime datetime not null,
  UserID int null,
  UserName varchar(50) null,
  HostName varchar(50) null,
  Remark varchar(200) null
);

-- ---------------------------------------------------------------------------------------------
-- IDs and sheet numbers (IRDataAccess.GetTableID and GetSerialNumber)
-- ---------------------------------------------------------------------------------------------
create table BP_TableID (
  TableName varchar(100) not null primary key,
  MaxID int not null
);

create table BP_SerialNumber (
  TableName varchar(100) not null,
  LocID int not null,
  MaxNo int not null,
  primary key (TableName, LocID)
);

delimiter //
-- Next ID of a table, one counter a table.
create procedure GetTableID(in TableName varchar(100))
begin
  insert into BP_TableID (TableName, MaxID) values (TableName, last_insert_id(1))
    on duplicate key update MaxID = last_insert_id(MaxID + 1);
  select last_insert_id() as ID;
end //

-- Next sheet of a table at a location: "id,code", the code being the location code and a
-- number that rises per table and location.
create procedure GetSerialNumber(in LocID int, in TableName varchar(100))
begin
  declare newID int;
  declare newNo int;
  insert into BP_TableID (TableName, MaxID) values (TableName, last_insert_id(1))
    on duplicate key update MaxID = last_insert_id(MaxID + 1);
  set newID = last_insert_id();
  insert into BP_SerialNumber (TableName, LocID, MaxNo) values (TableName, LocID, last_insert_id(1))
    on duplicate key update MaxNo = last_insert_id(MaxNo + 1);
  set newNo = last_insert_id();
  select concat(newID, ',', l.LocCode, lpad(newNo, 6, '0')) as SerialNumber
    from FOT_Location l where l.LocID = LocID;
end //
-- The login's user with location, organisation and the location's first storage.
create procedure GetLoginUser(in UserCode varchar(20))
begin
  select u.UserID, u.UserCode, u.UserName, u.Password, u.IsSys, u.IsManager,
         l.LocID, l.LocCode, l.LocName, l.LocShortName, o.OrgID, o.OrgCode, o.OrgName, o.OrgType,
         s.StoID, s.StoCode, s.StoName
    from FOT_User u
    join FOT_Location l on l.LocID = u.LocID
    join FOT_Organization o on o.OrgID = l.OrgID
    left join FOT_Storage s on s.StoID = (select min(StoID) from FOT_Storage where LocID = l.LocID and IsDeleted = 0)
   where u.UserCode = UserCode and u.IsDeleted = 0;
end //
delimiter ;

-- ---------------------------------------------------------------------------------------------
-- Payments (ClientSys.Driver): one row for every attempt. Status holds the text the code writes
-- ("True"/"False").
-- ---------------------------------------------------------------------------------------------
create table BP_PayTradeSerial_Swiftpass (
  ID int not null primary key,
  TradeTime datetime not null,
  Amount decimal(18,4) not null,
  Status varchar(5) not null,
  Error varchar(200) null
);

create table BP_PayTradeSerial_Fuioupass (
  ID int not null primary key,
  TradeTime datetime not null,
  Amount decimal(18,4) not null,
  Status varchar(5) not null,
  Error varchar(200) null
);

create table BP_AllInPayTradeSerial (
  ID int not null primary key,
  TradeTime datetime not null,
  RejCode varchar(10) null,
  RejCodeExplain varchar(200) null,
  PosTraceNumber varchar(50) null,
  TradeID varchar(50) null,
  Amount decimal(18,4) not null,
  TerminalNumber varchar(50) null,
  BatchNumber varchar(50) null,
  HostSerialNumber varchar(50) null,
  PosID int null
);

-- ---------------------------------------------------------------------------------------------
-- Members, cards and their messages (ClientSys.Driver.SendMsg)
-- ---------------------------------------------------------------------------------------------
create table BD_SMSTemplate (
  SheetCode varchar(20) not null primary key,
  IsSMSUse tinyint(1) null,
  IsWxUse tinyint(1) null,
  SMSContent varchar(500) not null
);

create table FCT_VIP (
  VIPID int not null primary key,
  VIPName varchar(50) not null,
  Mobile varchar(30) null,
  WXOpenId varchar(100) null,
  interfaceID varchar(50) null
);

create table FCD_CardType (
  ID int not null primary key,
  Name varchar(50) not null
);

create table FCT_Card (
  CardID int not null primary key,
  CardCode varchar(50) not null,
  CardNum varchar(50) null,
  CardTypeID int null,
  VIPID int null,
  CardPoint decimal(18,4) not null default 0
);

create view View_JF as select CardID, CardPoint as Point from FCT_Card;

create table VC_ValueCard (
  VCID int not null primary key,
  CardID int null,
  CardNum varchar(50) null,
  Balance decimal(18,4) not null default 0
);

create table VC_BalanceCombineDetail (
  SheetID int not null,
  VCID int not null,
  Balance decimal(18,4) not null default 0,
  primary key (SheetID, VCID)
);

create table VC_ValueCardOfPromotion (
  SheetID int not null,
  VCID int null,
  AddBalance decimal(18,4) not null default 0
);

create table BRT_PromotionDiscount (
  SheetID int not null,
  DetailID int not null,
  Value2 decimal(18,4) null,
  primary key (SheetID, DetailID)
);

create table BRT_PromotionGifts (
  SheetID int not null,
  TypeID int not null,
  Quantity int not null default 1
);

-- ---------------------------------------------------------------------------------------------
-- Goods groups and their pictures (ImageUtil): up to five picture names and hashes a group; empty
-- slots hold the text 'null'. A group's prices: Price the retail (tag) price, BuyPrice/BuyDiscount
-- the purchase price, PresetPrice1-5, VIPPrice and SpecialPrice the price types of the sales sheets;
-- the attributes the goods archive (View_ArchiveGoods) shows.
-- ---------------------------------------------------------------------------------------------
create table FGT_GoodsGroup (
  GoodsGroupID int not null primary key,
  GoodsGroupCode varchar(50) not null,
  GoodsGroupName varchar(100) not null,
  HelpCode varchar(50) null,
  Unit varchar(10) null,
  GSizeGID int null,
  ColorGroupID int null,
  RelID int null,
  GoodsStatusID int null,
  Price decimal(18,4) null,
  BuyPrice decimal(18,4) null,
  BuyDiscount decimal(18,4) null,
  PresetPrice1 decimal(18,4) null,
  PresetPrice2 decimal(18,4) null,
  PresetPrice3 decimal(18,4) null,
  PresetPrice4 decimal(18,4) null,
  PresetPrice5 decimal(18,4) null,
  VIPPrice decimal(18,4) null,
  SpecialPrice decimal(18,4) null,
  FactoryCode varchar(50) null,
  OnLineDate datetime null,
  CostType varchar(20) null,
  IsNoGoods tinyint(1) not null default 0,
  GoodsProperty1 varchar(50) null,
  GoodsProperty2 varchar(50) null,
  GoodsProperty3 varchar(50) null,
  Remark1 varchar(100) null,
  Remark2 varchar(100) null,
  Remark3 varchar(100) null,
  AddDate datetime null,
  ImportDate datetime null,
  BackCycle int null,
  DecadeID int null,
  CostPrice decimal(18,4) null,
  Discount decimal(18,4) null,
  RebatesPercen decimal(18,4) null,
  MakerID int null,
  AuditorID int null,
  AuditorDate datetime null,
  IsUse tinyint(1) not null default 0
);

create table GoodsMsgDetail (
  GoodsGroupID varchar(50) not null primary key,
  MsgName1 varchar(100) null,
  Msg1MD5 varchar(32) null,
  MsgName2 varchar(100) null,
  Msg2MD5 varchar(32) null,
  MsgName3 varchar(100) null,
  Msg3MD5 varchar(32) null,
  MsgName4 varchar(100) null,
  Msg4MD5 varchar(32) null,
  MsgName5 varchar(100) null,
  Msg5MD5 varchar(32) null
);

create table UpDownMsgLog (
  GoodsGroupID varchar(50) not null,
  MsgName varchar(100) not null,
  MsgSize int not null,
  VisitCount int not null default 0,
  UpTime datetime not null
);

-- ---------------------------------------------------------------------------------------------
-- P016: inter-branch current accounts
-- Sheets 16010 opening balances, 16020 adjustments, 16030 receipts, 16032 payments (each a sheet
-- and its lines) and 16040 write-offs (receipts/payments matched against open items). A sheet is
-- posted at StatusID 1 or 3. The 16041 picker also reads sales sheets (35120).
-- ---------------------------------------------------------------------------------------------
create table FOT_RelatedUnit (
  RelID int not null primary key,
  RelCode varchar(20) not null,
  RelName varchar(100) not null,
  HelpCode varchar(20) null,
  CSTypeID int not null default 1,
  UnitTypeID int not null default 0,
  LocID int null,
  IsShare tinyint(1) not null default 0,
  UnitSubTypeID int not null default 0,
  RegionID int null,
  Credit_Limit decimal(18,4) not null default 0,
  DBConn varchar(500) null,
  IsLocked tinyint(1) not null default 0,
  IsDeleted tinyint(1) not null default 0
);

create table FAT_BankAccount (
  BankAccID int not null primary key,
  BankAccCode varchar(20) not null,
  BankAccName varchar(100) not null,
  LocID int null,
  IsEnable tinyint(1) not null default 1,
  IsDeleted tinyint(1) not null default 0
);

create table BLT_PayBeginSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  AccDate datetime null,
  MakerID int null,
  AuditorID int null,
  SheetLocID int not null,
  StatusID int not null default 0,
  DebitAmount decimal(18,4) null default 0,
  CreditAmount decimal(18,4) null default 0,
  Remark varchar(200) null,
  PrintCount int null default 0
);

create table BLT_PayBeginDetail (
  SheetID int not null,
  DetailID int not null,
  LocID int not null,
  DebitAmount decimal(18,4) null default 0,
  CreditAmount decimal(18,4) null default 0,
  CancelAmount decimal(18,4) null default 0,
  BeginDate datetime null,
  Remark varchar(200) null,
  ShowOrder int null,
  primary key (SheetID, DetailID)
);

create table BLT_PayAdjustSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  AccDate datetime null,
  MakerID int null,
  AuditorID int null,
  SheetLocID int not null,
  StatusID int not null default 0,
  DebitAmount decimal(18,4) null default 0,
  CreditAmount decimal(18,4) null default 0,
  CancelAmount decimal(18,4) null default 0,
  Remark varchar(200) null,
  PrintCount int null default 0
);

create table BLT_PayAdjustDetail (
  SheetID int not null,
  DetailID int not null,
  LocID int not null,
  DebitAmount decimal(18,4) null default 0,
  CreditAmount decimal(18,4) null default 0,
  CancelAmount decimal(18,4) null default 0,
  Remark varchar(200) null,
  ShowOrder int null,
  primary key (SheetID, DetailID)
);

-- Receipts (money the location SheetLocID receives from the location LocID) and payments (money
-- it pays to LocID); CancelAmount is the part already written off by 16040.
create table BLT_ReceiveSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  AccDate datetime null,
  PeriodDate datetime null,
  MakerID int null,
  AuditorID int null,
  SheetLocID int not null,
  StatusID int not null default 0,
  InvoiceNo varchar(50) null,
  InvoiceName varchar(50) null,
  LocID int not null,
  Amount decimal(18,4) null default 0,
  CancelAmount decimal(18,4) null default 0,
  Description varchar(200) null,
  Remark varchar(200) null,
  PrintCount int null default 0
);

create table BLT_ReceiveDetail (
  SheetID int not null,
  DetailID int not null,
  BankAccID int not null,
  Amount decimal(18,4) null default 0,
  CancelAmount decimal(18,4) null default 0,
  BankName varchar(100) null,
  BankNo varchar(50) null,
  Remark varchar(200) null,
  ShowOrder int null,
  primary key (SheetID, DetailID)
);

create table BLT_PaySheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  AccDate datetime null,
  PeriodDate datetime null,
  MakerID int null,
  AuditorID int null,
  SheetLocID int not null,
  StatusID int not null default 0,
  InvoiceNo varchar(50) null,
  InvoiceName varchar(50) null,
  LocID int not null,
  Amount decimal(18,4) null default 0,
  CancelAmount decimal(18,4) null default 0,
  Description varchar(200) null,
  Remark varchar(200) null,
  PrintCount int null default 0
);

create table BLT_PayDetail (
  SheetID int not null,
  DetailID int not null,
  BankAccID int not null,
  Amount decimal(18,4) null default 0,
  CancelAmount decimal(18,4) null default 0,
  BankName varchar(100) null,
  BankNo varchar(50) null,
  Remark varchar(200) null,
  ShowOrder int null,
  primary key (SheetID, DetailID)
);

-- Write-off: source lines are the receipt/payment sheets used (DetailID -1 of the picker: the
-- whole sheet), target lines the items they settle; Amount is the amount settled, Amount1 the
-- open balance at the time.
create table BLT_RecPayCancelSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  AccDate datetime null,
  MakerID int null,
  AuditorID int null,
  SheetLocID int not null,
  StatusID int not null default 0,
  LocID int not null,
  Remark varchar(200) null,
  PrintCount int null default 0
);

create table BLT_RecPayCancelSourceDetail (
  SheetID int not null,
  DetailID int not null,
  SourceSheetTypeID int null,
  SourceSheetTypeName varchar(50) null,
  SourceSheetID int null,
  SourceSheetCode varchar(50) null,
  SourceDetailID int null,
  TargetSheetTypeID int null,
  TargetSheetTypeName varchar(50) null,
  AccDate datetime null,
  LocID int null,
  SheetAmount decimal(18,4) null default 0,
  CancelAmount decimal(18,4) null default 0,
  Amount decimal(18,4) null default 0,
  Amount1 decimal(18,4) null default 0,
  ShowOrder int null,
  primary key (SheetID, DetailID)
);

create table BLT_RecPayCancelTargetDetail (
  SheetID int not null,
  DetailID int not null,
  TargetSheetTypeID int null,
  TargetSheetTypeName varchar(50) null,
  TargetSheetID int null,
  TargetSheetCode varchar(50) null,
  TargetDetailID int null,
  SourceSheetTypeID int null,
  SourceSheetTypeName varchar(50) null,
  AccDate datetime null,
  LocID int null,
  SheetAmount decimal(18,4) null default 0,
  CancelAmount decimal(18,4) null default 0,
  Amount decimal(18,4) null default 0,
  Amount1 decimal(18,4) null default 0,
  ShowOrder int null,
  primary key (SheetID, DetailID)
);

-- Size-matrix sales sheets (35120, BDT_SaleSendSizeSheet; the 16041 picker and the size-matrix print
-- R35020_H read them too). Every size sheet (sales 35120, sales returns 35130, sales orders,
-- purchase receipts 40020/40120, purchase returns 40140) has this one header shape (the others are
-- made "like" it); its lines have the one shape of BDT_SaleSendSizeDetail (see R35020 below).
-- RelID the customer/supplier (RelTypeID its FOD_UnitType), StoID the storage, PriceTypeID the
-- price type (BD_Dict), Quantity/Amount the lines' totals, ThisRecMoney/ReduMoney/OtherCost the
-- money taken, the discount on the whole and other costs. IsParticipate: a franchisee customer
-- was sent a message about it (BDT_MessageBox). FromTop*: the head-office sheet and message a
-- franchisee's sheet was fetched from; FromPart*/FromRelID: the franchisee sheet and message a
-- head-office sheet was fetched from. RefSheetTypeID/RefSheetCode: the sheet it was made from
-- (35010 a sales order, else a group order).
create table BDT_SaleSendSizeSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  AccDate datetime null,
  PeriodDate datetime null,
  SheetLocID int not null,
  MakerID int null,
  AuditorID int null,
  StatusID int not null default 0,
  LogisticsStatusID int not null default 0,
  SaleTypeID int null,
  MonthID int null,
  RelID int null,
  RelTypeID int null,
  RelAccTypeID int null,
  StoID int null,
  PriceTypeID int null,
  GuideUserID int null,
  SheetPropertyID int null,
  AccCourseID int null,
  Address varchar(200) null,
  AddressName varchar(200) null,
  ContactName varchar(50) null,
  ContactPerson varchar(50) null,
  Description varchar(200) null,
  Remark varchar(200) null,
  ConfirmRemark varchar(200) null,
  YourRef varchar(50) null,
  MyRef varchar(50) null,
  IsConfirm tinyint(1) not null default 0,
  IsComplete tinyint(1) not null default 0,
  IsParticipate int not null default 0,
  TransLocID int null,
  TransSheetTypeID int null,
  TransSheetID int null,
  RefSheetTypeID int null,
  RefSheetCode varchar(50) null,
  SAPSheetCode varchar(50) null,
  Quantity decimal(18,4) null default 0,
  Amount decimal(18,4) null default 0,
  InvAmount decimal(18,4) null default 0,
  CancelAmount decimal(18,4) null default 0,
  ThisRecMoney decimal(18,4) null default 0,
  ReduMoney decimal(18,4) null default 0,
  OtherCost decimal(18,4) null default 0,
  RemoveCoin decimal(18,4) null default 0,
  BankAccName varchar(100) null,
  BeforRecAmount decimal(18,4) null,
  AfterRecAmount decimal(18,4) null,
  PrintCount int not null default 0,
  GradeName varchar(50) null,
  FromTopSheetID int null,
  FromTopSheetCode varchar(50) null,
  FromTopTriggerMsgID int null,
  FromPartSheetID int null,
  FromPartSheetCode varchar(50) null,
  FromPartTriggerMsgID int null,
  FromRelID int null
);

-- Every posted P016 entry, in the books of the location that made the sheet (LocID = SheetLocID)
-- against another location (RelaLocID). A debit raises what RelaLocID owes LocID (receivable), a
-- credit lowers it (payable when negative): opening and adjustment lines count as entered, a
-- receipt (16030) is a credit of its amount, a payment (16032) a debit. Receipts and payments are
-- one entry a sheet (DetailID 0). Write-offs (16040) only match entries and move no balance.
create view View_LocationRelatDetail as
select s.SheetLocID as LocID, d.LocID as RelaLocID, 16010 as SheetTypeID, '机构往来期初' as SheetTypeName,
       '期初' as RelatType, s.SheetID, d.DetailID, s.SheetCode, coalesce(s.AccDate, s.SheetDate) as AccDate,
       coalesce(d.DebitAmount, 0) as DebitAmount, coalesce(d.CreditAmount, 0) as CreditAmount, d.Remark
  from BLT_PayBeginSheet s join BLT_PayBeginDetail d on d.SheetID = s.SheetID
 where s.StatusID in (1, 3)
union all
select s.SheetLocID, d.LocID, 16020, '机构往来调整', '调整', s.SheetID, d.DetailID, s.SheetCode,
       coalesce(s.AccDate, s.SheetDate), coalesce(d.DebitAmount, 0), coalesce(d.CreditAmount, 0), d.Remark
  from BLT_PayAdjustSheet s join BLT_PayAdjustDetail d on d.SheetID = s.SheetID
 where s.StatusID in (1, 3)
union all
select s.SheetLocID, s.LocID, 16030, '机构往来收款单', '收款', s.SheetID, 0, s.SheetCode,
       coalesce(s.AccDate, s.SheetDate), 0, coalesce(s.Amount, 0), s.Remark
  from BLT_ReceiveSheet s
 where s.StatusID in (1, 3)
union all
select s.SheetLocID, s.LocID, 16032, '机构往来付款单', '付款', s.SheetID, 0, s.SheetCode,
       coalesce(s.AccDate, s.SheetDate), coalesce(s.Amount, 0), 0, s.Remark
  from BLT_PaySheet s
 where s.StatusID in (1, 3);

-- Balance of LocID with RelaLocID (16030/16032 show it): positive, RelaLocID owes LocID.
create view View_LocationPayRecAcc as
select e.LocID, e.RelaLocID, cast(sum(e.DebitAmount - e.CreditAmount) as decimal(18,4)) as Amount
  from View_LocationRelatDetail e
 group by e.LocID, e.RelaLocID;

-- The 16060 ledger: one row a posted entry of View_LocationRelatDetail, kept so that the
-- reconcile mark StatusID (0/1, int as the form writes "0"/"1") that 16060 saves back by ID
-- stays with its entry. Search_16060 adds new entries, refreshes changed ones and drops entries
-- no longer posted; IDs rise in the order entries first come in.
create table BP_LocationRelat (
  ID int not null auto_increment primary key,
  LocID int not null,
  RelaLocID int not null,
  SheetTypeID int not null,
  SheetTypeName varchar(50) null,
  SheetID int not null,
  DetailID int not null,
  SheetCode varchar(50) null,
  AccDate datetime null,
  RelatType varchar(20) null,
  DebitAmount decimal(18,4) not null default 0,
  CreditAmount decimal(18,4) not null default 0,
  Remark varchar(200) null,
  StatusID int not null default 0,
  unique key (SheetTypeID, SheetID, DetailID),
  key (LocID, RelaLocID)
);

delimiter //
-- 16060: the ledger of the login location LocID with the location coded RelaLocCode ('' for
-- all), entries dated from StartDate to before EndDate (either '' for open), ordered by ID.
-- AmountSum is the running balance with each location (positive, it owes LocID), starting from
-- the balance before StartDate. The dates come as text: yyyy-MM-dd, yyyy/MM/dd or MM/dd/yyyy.
create procedure Search_16060(in RelaLocCode varchar(50), in StartDate varchar(30), in EndDate varchar(30), in LocID int)
begin
  declare vLocID int;
  declare vCode varchar(50);
  declare vRelaLocID int;
  declare vStart datetime;
  declare vEnd datetime;
  set vLocID = LocID;
  set vCode = trim(coalesce(RelaLocCode, ''));
  set vRelaLocID = (select min(l.LocID) from FOT_Location l where l.LocCode = vCode);
  set vStart = case when trim(coalesce(StartDate, '')) = '' then null
                    else coalesce(str_to_date(trim(StartDate), '%Y-%m-%d'), str_to_date(trim(StartDate), '%Y/%m/%d'),
                                  str_to_date(trim(StartDate), '%m/%d/%Y')) end;
  set vEnd = case when trim(coalesce(EndDate, '')) = '' then null
                  else coalesce(str_to_date(trim(EndDate), '%Y-%m-%d'), str_to_date(trim(EndDate), '%Y/%m/%d'),
                                str_to_date(trim(EndDate), '%m/%d/%Y')) end;

  drop temporary table if exists tmp_Search_16060;
  create temporary table tmp_Search_16060 (primary key (SheetTypeID, SheetID, DetailID))
    select e.* from View_LocationRelatDetail e where e.LocID = vLocID;

  delete from BP_LocationRelat
   where BP_LocationRelat.LocID = vLocID
     and not exists (select 1 from tmp_Search_16060 e
                      where e.SheetTypeID = BP_LocationRelat.SheetTypeID and e.SheetID = BP_LocationRelat.SheetID
                        and e.DetailID = BP_LocationRelat.DetailID);

  update BP_LocationRelat r
    join tmp_Search_16060 e on e.SheetTypeID = r.SheetTypeID and e.SheetID = r.SheetID and e.DetailID = r.DetailID
     set r.LocID = e.LocID, r.RelaLocID = e.RelaLocID, r.SheetTypeName = e.SheetTypeName, r.SheetCode = e.SheetCode,
         r.AccDate = e.AccDate, r.RelatType = e.RelatType, r.DebitAmount = e.DebitAmount,
         r.CreditAmount = e.CreditAmount, r.Remark = e.Remark;

  insert ignore into BP_LocationRelat (LocID, RelaLocID, SheetTypeID, SheetTypeName, SheetID, DetailID, SheetCode,
                                       AccDate, RelatType, DebitAmount, CreditAmount, Remark, StatusID)
  select e.LocID, e.RelaLocID, e.SheetTypeID, e.SheetTypeName, e.SheetID, e.DetailID, e.SheetCode,
         e.AccDate, e.RelatType, e.DebitAmount, e.CreditAmount, e.Remark, 0
    from tmp_Search_16060 e
   where not exists (select 1 from BP_LocationRelat r
                      where r.SheetTypeID = e.SheetTypeID and r.SheetID = e.SheetID and r.DetailID = e.DetailID)
   order by e.AccDate, e.SheetTypeID, e.SheetID, e.DetailID;

  drop temporary table if exists tmp_Search_16060;

  select 'BP_LocationRelat' as TableNames;
  select r.ID, r.SheetTypeID, r.SheetTypeName, r.SheetID, r.SheetCode, r.AccDate, r.RelatType,
         case when r.DebitAmount >= r.CreditAmount then lo.LocName else ro.LocName end as SendLocName,
         ro.LocName as RelaLocName,
         case when r.DebitAmount >= r.CreditAmount then ro.LocName else lo.LocName end as ReceiveLocName,
         r.DebitAmount, r.CreditAmount,
         cast(coalesce(b.Amount, 0) + sum(r.DebitAmount - r.CreditAmount) over (partition by r.RelaLocID order by r.ID)
              as decimal(18,4)) as AmountSum,
         r.Remark, r.StatusID
    from BP_LocationRelat r
    left join FOT_Location lo on lo.LocID = r.LocID
    left join FOT_Location ro on ro.LocID = r.RelaLocID
    left join (select p.RelaLocID, sum(p.DebitAmount - p.CreditAmount) as Amount
                 from BP_LocationRelat p
                where p.LocID = vLocID and p.AccDate < vStart
                group by p.RelaLocID) b on b.RelaLocID = r.RelaLocID
   where r.LocID = vLocID
     and (vCode = '' or r.RelaLocID = vRelaLocID)
     and (vStart is null or r.AccDate >= vStart)
     and (vEnd is null or r.AccDate < vEnd)
   order by r.ID;
end //
delimiter ;

-- ---------------------------------------------------------------------------------------------
-- Framework (ClientUtility, PublicModule): permissions, options, import templates
-- ---------------------------------------------------------------------------------------------
-- The permissions of a user other than the administrator (User.IsSys holds every one). A code
-- is the sheet number and a three-digit operation, e.g. 16010999.
create table FOT_UserPermission (
  UserID int not null,
  PermissionCode varchar(20) not null,
  primary key (UserID, PermissionCode)
);

-- The import templates (User.DSReportTemplate.Tables[1]): for a sheet type (ID, its number),
-- the fields an imported file may have (ENName) and their captions in the file (CHName).
create table BD_ImportTemplate (
  ID varchar(20) not null,
  ENName varchar(50) not null,
  CHName varchar(50) not null,
  ShowOrder int not null default 0,
  primary key (ID, ENName)
);

delimiter //
-- One row when user UserID holds permission PermissionCode, none otherwise.
create procedure GetUserPermission(in UserID int, in PermissionCode varchar(20))
begin
  select p.PermissionCode from FOT_UserPermission p
   where p.UserID = UserID and p.PermissionCode = PermissionCode;
end //
-- The options of location LocID (SysOptionManage.LoadSysOption).
create procedure GetSysOption(in LocID int)
begin
  select p.ParaCode, p.ParaDescribe, p.IsUse, p.DefaultValue from FOD_Parameter p
   where p.LocID = LocID
   order by p.ParaCode;
end //
-- All import templates, in order (read at login).
create procedure GetImportTemplate()
begin
  select t.ID, t.ENName, t.CHName, t.ShowOrder from BD_ImportTemplate t order by t.ID, t.ShowOrder;
end //
delimiter ;

-- ---------------------------------------------------------------------------------------------
-- P001: lookups of the popup edits, goods of the goods search and size view, the event viewer,
-- the import staging tables and sheet tracking
-- ---------------------------------------------------------------------------------------------
create table FOT_Depart (
  DepartID int not null primary key,
  DepartCode varchar(20) not null,
  DepartName varchar(50) not null,
  LocID int not null,
  IsDeleted tinyint(1) not null default 0
);

create table FGD_Brand (
  ID int not null primary key,
  Code varchar(20) not null,
  Name varchar(50) not null,
  IsDeleted tinyint(1) not null default 0
);

create table BD_SaleType (
  ID int not null primary key,
  Code varchar(20) not null,
  Name varchar(50) not null,
  IsDeleted tinyint(1) not null default 0
);

create table BCT_ContractMonth (
  MonthID int not null primary key,
  MonthCode varchar(20) not null,
  MonthName varchar(50) not null,
  IsDeleted tinyint(1) not null default 0
);

-- Types of related units; CSTypeID 1 customer, 2 supplier, 3 both.
create table FOD_UnitType (
  ID int not null primary key,
  Code varchar(20) not null,
  Name varchar(50) not null,
  CSTypeID int not null default 1,
  UnitTypeID int not null default 0,
  IsDeleted tinyint(1) not null default 0
);

-- Goods (styles), their goods codes (one a size) and the sizes of the size groups. A goods is a
-- goods group (FGT_GoodsGroup) in one colour (ColorID, FGD_GoodsColor; Color its name); Price its
-- own retail price (the group's when null). A size's ShowOrder (1-20) is its column F1..F20 in the
-- lines of the size-matrix sheets.
create table FGT_Goods (
  GoodsID int not null primary key,
  GoodsCode varchar(30) not null,
  GoodsName varchar(100) not null,
  GoodsGroupID int null,
  ColorID int null,
  GoodsStatusID int not null default 0,
  Price decimal(18,4) null,
  CostPrice decimal(18,4) null,
  Discount decimal(18,4) null,
  DiscPrice decimal(18,4) null,
  AddDate datetime null,
  ImportData datetime null,
  Unit varchar(10) null,
  Color varchar(30) null,
  BrandID int null,
  BBTypeID int null,
  BMTypeID int null,
  BSTypeID int null,
  IsDeleted tinyint(1) not null default 0
);

create table FGT_GoodsCode (
  GCodeID int not null primary key,
  GCodeCode varchar(40) not null,
  GoodsID int not null,
  GSizeID int null,
  BarCode varchar(40) null,
  Price decimal(18,4) not null default 0,
  Discount decimal(18,4) not null default 100
);

create table FGR_GoodsGroupSize (
  GroupID int not null,
  SizeID int not null primary key,
  SizeCode varchar(20) not null,
  SizeName varchar(20) null,
  ShowOrder int not null default 0
);

-- Lines and sheets staged by the line and batch imports (P001.M070, M130) of the sales sheets,
-- per sheet type, location and user.
create table ImportMainTable (
  SheetID int not null,
  SheetCode varchar(50) null,
  SheetTypeID int not null,
  RelCode varchar(20) null,
  Remark varchar(200) null,
  MonthCode varchar(20) null,
  SAPCode varchar(50) null,
  SaleType varchar(50) null,
  LocID int not null,
  UserID int not null
);

create table ImportTable (
  SheetTypeID int not null,
  SheetID int not null,
  DetailID int not null,
  GCodeCode varchar(40) null,
  Discount decimal(18,4) null,
  Quantity decimal(18,4) null,
  DiscPrice decimal(18,4) null,
  StoID int null,
  StoName varchar(50) null,
  StoCode varchar(20) null,
  RelCode varchar(20) null,
  LocID int not null,
  UserID int not null,
  ShowOrder int null
);

delimiter //
-- The events of a sheet (P001.M050 event viewer), oldest first.
create procedure GetSheetEvent(in SheetTypeID varchar(20), in SheetID int)
begin
  select e.ID, e.SheetTypeID, e.SheetTypeName, e.SheetID, e.SheetCode, e.EventType, e.EventTime,
         e.UserID, e.UserName, e.HostName, e.Remark
    from BP_SheetEvent e
   where e.SheetTypeID = SheetTypeID and e.SheetID = SheetID
   order by e.EventTime, e.ID;
end //
-- Tracking of a sales order (P001.M150): the sales sheets whose lines come from it.
create procedure Track_SaleOrder(in SheetID int)
begin
  select N'销售单' as TableNames;
  select s.SheetID, s.SheetCode, s.SheetDate, s.StatusID, sum(d.Quantity) as Quantity, sum(d.Amount) as Amount
    from BDT_SaleSendDetail d
    join BDT_SaleSendSheet s on s.SheetID = d.SheetID
   where d.RefSheetID = SheetID
   group by s.SheetID, s.SheetCode, s.SheetDate, s.StatusID
   order by s.SheetDate, s.SheetID;
end //
delimiter ;

-- ---------------------------------------------------------------------------------------------
-- R25040: transfer-out sheets
-- Sheets 25040 (调拨发出单) move goods from the storage SendStorageID to ReceiveStorageID; a line
-- is one goods code (a goods in one colour and one size). The size-matrix print R25040_H loads
-- them through Rpt_Horizontal_25040. Categories of the goods: major type (FGD_BrandBigType),
-- minor type (FGD_BrandSmallType), brand (FGD_Brand) and the size group of its sizes
-- (FGD_GoodsSizeGroup, the GroupID of FGR_GoodsGroupSize).
-- ---------------------------------------------------------------------------------------------
create table FGD_BrandBigType (
  ID int not null primary key,
  Code varchar(20) not null,
  Name varchar(50) not null,
  IsDeleted tinyint(1) not null default 0
);

create table FGD_BrandSmallType (
  ID int not null primary key,
  Code varchar(20) not null,
  Name varchar(50) not null,
  IsDeleted tinyint(1) not null default 0
);

create table FGD_GoodsSizeGroup (
  ID int not null primary key,
  Code varchar(20) not null,
  Name varchar(50) not null,
  IsDeleted tinyint(1) not null default 0
);

-- RefSheetTypeID/RefSheetCode: the sheet it was made from (25030 a transfer request).
create table BMT_MoveSendSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  SheetLocID int not null,
  SendStorageID int not null,
  ReceiveStorageID int not null,
  Address varchar(200) null,
  StatusID int not null default 0,
  LogisticsStatusID int null,
  PrintCount int not null default 0,
  RefSheetID int null,
  RefSheetTypeID int null,
  RefSheetCode varchar(50) null,
  AuditorID int null,
  Remark varchar(200) null,
  ConfirmRemark varchar(200) null
);

create table BMT_MoveSendDetail (
  SheetID int not null,
  DetailID int not null,
  GCodeID int not null,
  Quantity decimal(18,4) not null default 0,
  Price decimal(18,4) not null default 0,
  Amount decimal(18,4) not null default 0,
  primary key (SheetID, DetailID)
);

-- A goods code as the size-matrix prints show it: goods, colour, size and categories. GroupClass
-- is the block of the print (major type, minor type, brand, size group); GroupClassSizeCode the
-- printed line within it (a goods in one colour).
create view View_SizeMatrixGoods as
select gc.GCodeID, g.GoodsCode, g.GoodsName, g.Unit, g.Color,
       g.BBTypeID, bb.Name as BBTypeName, bb.Code as BBTypeCode,
       g.BSTypeID, bs.Code as BSTypeCode, bs.Name as BSTypeName,
       g.BrandID, b.Code as BrandCode, b.Name as BrandName,
       gs.GroupID as SizeGroupID, sg.Code as SizeGroupCode, sg.Name as SizeGroupName,
       concat(coalesce(g.BBTypeID, 0), '-', coalesce(g.BSTypeID, 0), '-', coalesce(g.BrandID, 0), '-',
              coalesce(gs.GroupID, 0)) as GroupClass,
       concat(coalesce(g.BBTypeID, 0), '-', coalesce(g.BSTypeID, 0), '-', coalesce(g.BrandID, 0), '-',
              coalesce(gs.GroupID, 0), '-', g.GoodsID) as GroupClassSizeCode,
       gs.ShowOrder, gs.SizeName, gs.SizeCode
  from FGT_GoodsCode gc
  join FGT_Goods g on g.GoodsID = gc.GoodsID
  left join FGR_GoodsGroupSize gs on gs.SizeID = gc.GSizeID
  left join FGD_BrandBigType bb on bb.ID = g.BBTypeID
  left join FGD_BrandSmallType bs on bs.ID = g.BSTypeID
  left join FGD_Brand b on b.ID = g.BrandID
  left join FGD_GoodsSizeGroup sg on sg.ID = gs.GroupID;

delimiter //
-- The print of transfer-out sheet SheetID: Sheet (one row, its header and totals) and Detail (one
-- row a line: goods, colour, size and its categories, from View_SizeMatrixGoods).
create procedure Rpt_Horizontal_25040(in SheetID int)
begin
  select 'Sheet,Detail' as TableNames;
  select s.SheetCode, s.SheetDate, ss.StoName as SendStorageName, rs.StoName as ReceiveStorageName,
         s.Address, s.PrintCount, s.StatusID, s.Remark,
         (select sum(d.Quantity) from BMT_MoveSendDetail d where d.SheetID = s.SheetID) as Quantity,
         (select sum(d.Amount) from BMT_MoveSendDetail d where d.SheetID = s.SheetID) as Amount,
         u.UserName as AuditorName
    from BMT_MoveSendSheet s
    left join FOT_Storage ss on ss.StoID = s.SendStorageID
    left join FOT_Storage rs on rs.StoID = s.ReceiveStorageID
    left join FOT_User u on u.UserID = s.AuditorID
   where s.SheetID = SheetID;
  select d.SheetID, v.GoodsCode, v.GoodsName, v.Unit, v.Color,
         v.BBTypeID, v.BBTypeName, v.BBTypeCode, v.BSTypeID, v.BSTypeCode, v.BSTypeName,
         v.BrandID, v.BrandCode, v.BrandName, v.SizeGroupID, v.SizeGroupCode, v.SizeGroupName,
         v.GroupClass, v.GroupClassSizeCode,
         v.ShowOrder, s.RefSheetCode, s.RefSheetTypeID, d.Quantity, d.Amount, d.Price, v.SizeName
    from BMT_MoveSendDetail d
    join BMT_MoveSendSheet s on s.SheetID = d.SheetID
    join View_SizeMatrixGoods v on v.GCodeID = d.GCodeID
   where d.SheetID = SheetID
   order by v.GoodsCode, v.Color, v.ShowOrder, d.DetailID;
end //
delimiter ;

-- ---------------------------------------------------------------------------------------------
-- R35020: sales sheets
-- The lines of the size-matrix sheets (the one shape of every size sheet's lines, see
-- BDT_SaleSendSizeSheet above with the P016 part): one line a goods group (GoodsGroupID) in one
-- colour (ColorID), its sizes those of SizeGroupID, the quantity of the size whose ShowOrder is n
-- in Fn (F1..F20) and Quantity their sum. Price is the retail price, Discount the percent paid,
-- Amount = Quantity * Price * Discount / 100 (DiscPrice the net price); purchase lines price with
-- BuyPrice/BuyDiscount. BalPrice/BalQuantity and the BalCost* columns are the storage's cost and
-- stock when the line was made; StoID the line's own storage (the sheet's when null); ShowOrder
-- and RefCount are smallint as the editors' data sets hold them. The size-matrix print R35020_H
-- loads a sheet through Rpt_Horizontal_35020, one row a size of a line; the categories of the
-- goods are those of R25040.
-- ---------------------------------------------------------------------------------------------
create table BDT_SaleSendSizeDetail (
  SheetID int not null,
  DetailID int not null,
  GoodsGroupID int not null,
  ColorID int not null,
  SizeGroupID int null,
  F1 decimal(18,4) null,
  F2 decimal(18,4) null,
  F3 decimal(18,4) null,
  F4 decimal(18,4) null,
  F5 decimal(18,4) null,
  F6 decimal(18,4) null,
  F7 decimal(18,4) null,
  F8 decimal(18,4) null,
  F9 decimal(18,4) null,
  F10 decimal(18,4) null,
  F11 decimal(18,4) null,
  F12 decimal(18,4) null,
  F13 decimal(18,4) null,
  F14 decimal(18,4) null,
  F15 decimal(18,4) null,
  F16 decimal(18,4) null,
  F17 decimal(18,4) null,
  F18 decimal(18,4) null,
  F19 decimal(18,4) null,
  F20 decimal(18,4) null,
  Quantity decimal(18,4) not null default 0,
  Price decimal(18,4) not null default 0,
  Discount decimal(18,4) not null default 100,
  DiscPrice decimal(18,4) null,
  Amount decimal(18,4) not null default 0,
  CostPrice decimal(18,4) null,
  BuyPrice decimal(18,4) null,
  BuyDiscount decimal(18,4) null,
  AdvisePrice decimal(18,4) null,
  BalPrice decimal(18,4) null,
  BalQuantity decimal(18,4) null,
  BalCostPrice decimal(18,4) null,
  BalCostQuantity decimal(18,4) null,
  BalCostAmount decimal(18,4) null,
  StoID int null,
  RelID int null,
  DoMainID int null,
  ShowOrder smallint null,
  RefSheetID int null,
  RefDetailID int null,
  RefSheetTypeID int null,
  RefSheetCode varchar(50) null,
  RefCount smallint null,
  RefQuantity decimal(18,4) null,
  InvQuantity decimal(18,4) null,
  UseQuantity decimal(18,4) null,
  Remark varchar(200) null,
  primary key (SheetID, DetailID)
);

-- A size of a size-matrix line: the goods code of the line's goods and colour in the size whose
-- ShowOrder is n, with Fn as its quantity (R35020, R40020, R40140).
create view View_SizeMatrixLineCode as
select g.GoodsGroupID, g.ColorID, z.GroupID as SizeGroupID, z.ShowOrder, gc.GCodeID
  from FGT_Goods g
  join FGT_GoodsCode gc on gc.GoodsID = g.GoodsID
  join FGR_GoodsGroupSize z on z.SizeID = gc.GSizeID;

delimiter //
-- The print of sales sheet SheetID: Master (one row, its header and totals), Sheet (one row, the
-- totals) and Detail (one row a size of a line: goods, colour, size, storage and its categories,
-- Quantity the size's Fn). GroupClass is the block of the print (major type, minor type, brand,
-- size group); GroupClassSizeCode the printed line within it (a goods in one colour).
create procedure Rpt_Horizontal_35020(in SheetID int)
begin
  select 'Master,Sheet,Detail' as TableNames;
  select r.RelCode, s.SheetCode, r.RelName, s.SheetDate, coalesce(s.Address, s.AddressName) as Address,
         mu.UserName as MakerName, st.Name as SaleTypeName, s.PrintCount, s.StatusID, s.Remark,
         (select sum(d.Quantity) from BDT_SaleSendSizeDetail d where d.SheetID = s.SheetID) as Quantity,
         (select sum(d.Amount) from BDT_SaleSendSizeDetail d where d.SheetID = s.SheetID) as Amount,
         au.UserName as AuditorName
    from BDT_SaleSendSizeSheet s
    left join FOT_RelatedUnit r on r.RelID = s.RelID
    left join BD_SaleType st on st.ID = s.SaleTypeID
    left join FOT_User mu on mu.UserID = s.MakerID
    left join FOT_User au on au.UserID = s.AuditorID
   where s.SheetID = SheetID;
  select (select sum(d.Quantity) from BDT_SaleSendSizeDetail d where d.SheetID = s.SheetID) as Quantity,
         (select sum(d.Amount) from BDT_SaleSendSizeDetail d where d.SheetID = s.SheetID) as Amount
    from BDT_SaleSendSizeSheet s
   where s.SheetID = SheetID;
  select d.SheetID, v.GoodsCode, v.GoodsName, v.Unit, v.Color,
         v.BBTypeID, v.BBTypeName, v.BBTypeCode, v.BSTypeID, v.BSTypeCode, v.BSTypeName,
         v.BrandID, v.BrandCode, v.BrandName, v.SizeGroupID, v.SizeGroupCode, v.SizeGroupName,
         v.GroupClass, v.GroupClassSizeCode,
         v.ShowOrder, s.RefSheetCode, coalesce(s.RefSheetTypeID, -1) as RefSheetTypeID, d.SizeQuantity as Quantity,
         d.SizeQuantity * d.Price * d.Discount / 100 as Amount, d.Price,
         v.SizeCode, d.Price * d.Discount / 100 as DiscPrice, d.Discount,
         d.SizeQuantity * d.Price as RetailAmount, sto.StoCode, sto.StoName
    from (select d.*, c.GCodeID, cast(elt(c.ShowOrder, d.F1, d.F2, d.F3, d.F4, d.F5, d.F6, d.F7, d.F8, d.F9, d.F10,
                 d.F11, d.F12, d.F13, d.F14, d.F15, d.F16, d.F17, d.F18, d.F19, d.F20) as decimal(18,4)) as SizeQuantity
            from BDT_SaleSendSizeDetail d
            join View_SizeMatrixLineCode c on c.GoodsGroupID = d.GoodsGroupID and c.ColorID = d.ColorID
                 and c.SizeGroupID = d.SizeGroupID
           where d.SheetID = SheetID) d
    join BDT_SaleSendSizeSheet s on s.SheetID = d.SheetID
    join View_SizeMatrixGoods v on v.GCodeID = d.GCodeID
    left join FOT_Storage sto on sto.StoID = coalesce(d.StoID, s.StoID)
   where d.SizeQuantity <> 0
   order by v.GoodsCode, v.Color, v.ShowOrder, d.DetailID;
end //
delimiter ;

-- ---------------------------------------------------------------------------------------------
-- R40020: purchase receipts
-- Sheets 40020 (采购入库单, BBT_BuyReceiveSizeSheet as 015_ParticipateUtil names it; 40120 when
-- fetched from the head office's sales sheet) receive goods from the supplier RelID
-- (FOT_RelatedUnit); SAPSheetCode is the sheet's number in SAP. Header and lines have the one shape
-- of the size sheets (BDT_SaleSendSizeSheet/Detail): a line is a goods in one colour with its sizes
-- in F1..F20, into storage StoID (the sheet's when null), priced BuyPrice at BuyDiscount (percent;
-- Price/Discount when BuyPrice is null). The size-matrix print R40020_H loads a sheet through
-- Rpt_Horizontal_40020; the categories of the goods are those of R25040.
-- ---------------------------------------------------------------------------------------------
create table BBT_BuyReceiveSizeSheet like BDT_SaleSendSizeSheet;

create table BBT_BuyReceiveSizeDetail like BDT_SaleSendSizeDetail;

delimiter //
-- The print of purchase receipt SheetID: Master (one row, its header and totals), Sheet (one row,
-- the totals) and Detail (one row a size of a line: goods, colour, size, storage and its
-- categories). GroupClass is the block of the print (major type, minor type, brand, size group);
-- GroupClassSizeCode the printed line within it (a goods in one colour).
create procedure Rpt_Horizontal_40020(in SheetID int)
begin
  select 'Master,Sheet,Detail' as TableNames;
  select r.RelCode, s.SheetCode, r.RelName, s.SheetDate, coalesce(s.Address, s.AddressName) as Address,
         mu.UserName as MakerName, st.Name as SaleTypeName, s.PrintCount, s.StatusID, s.Remark,
         (select sum(d.Quantity) from BBT_BuyReceiveSizeDetail d where d.SheetID = s.SheetID) as Quantity,
         (select sum(d.Amount) from BBT_BuyReceiveSizeDetail d where d.SheetID = s.SheetID) as Amount,
         au.UserName as AuditorName, s.SAPSheetCode
    from BBT_BuyReceiveSizeSheet s
    left join FOT_RelatedUnit r on r.RelID = s.RelID
    left join BD_SaleType st on st.ID = s.SaleTypeID
    left join FOT_User mu on mu.UserID = s.MakerID
    left join FOT_User au on au.UserID = s.AuditorID
   where s.SheetID = SheetID;
  select (select sum(d.Quantity) from BBT_BuyReceiveSizeDetail d where d.SheetID = s.SheetID) as Quantity,
         (select sum(d.Amount) from BBT_BuyReceiveSizeDetail d where d.SheetID = s.SheetID) as Amount
    from BBT_BuyReceiveSizeSheet s
   where s.SheetID = SheetID;
  select d.SheetID, v.GoodsCode, v.GoodsName, v.Unit, v.Color,
         v.BBTypeID, v.BBTypeName, v.BBTypeCode, v.BSTypeID, v.BSTypeCode, v.BSTypeName,
         v.BrandID, v.BrandCode, v.BrandName, v.SizeGroupID, v.SizeGroupCode, v.SizeGroupName,
         v.GroupClass, v.GroupClassSizeCode,
         v.ShowOrder, s.RefSheetCode, coalesce(s.RefSheetTypeID, -1) as RefSheetTypeID, d.SizeQuantity as Quantity,
         d.SizeQuantity * d.NetListPrice * d.NetDiscount / 100 as Amount, d.NetListPrice as Price,
         v.SizeCode, d.NetListPrice * d.NetDiscount / 100 as DiscPrice, d.NetDiscount as Discount,
         sto.StoCode, sto.StoName
    from (select d.*, c.GCodeID, cast(elt(c.ShowOrder, d.F1, d.F2, d.F3, d.F4, d.F5, d.F6, d.F7, d.F8, d.F9, d.F10,
                 d.F11, d.F12, d.F13, d.F14, d.F15, d.F16, d.F17, d.F18, d.F19, d.F20) as decimal(18,4)) as SizeQuantity,
                 coalesce(d.BuyPrice, d.Price) as NetListPrice, coalesce(d.BuyDiscount, d.Discount) as NetDiscount
            from BBT_BuyReceiveSizeDetail d
            join View_SizeMatrixLineCode c on c.GoodsGroupID = d.GoodsGroupID and c.ColorID = d.ColorID
                 and c.SizeGroupID = d.SizeGroupID
           where d.SheetID = SheetID) d
    join BBT_BuyReceiveSizeSheet s on s.SheetID = d.SheetID
    join View_SizeMatrixGoods v on v.GCodeID = d.GCodeID
    left join FOT_Storage sto on sto.StoID = coalesce(d.StoID, s.StoID)
   where d.SizeQuantity <> 0
   order by v.GoodsCode, v.Color, v.ShowOrder, d.DetailID;
end //
delimiter ;

-- ---------------------------------------------------------------------------------------------
-- R25050: transfer-in sheets
-- Sheets 25050 (调拨接收单, BMT_MoveReceiveSheet as 014_P095 names it) receive into the storage
-- ReceiveStorageID the goods sent from SendStorageID; a line of BMT_MoveReceiveDetail (shaped as
-- BMT_MoveSendDetail) is one goods code (a goods in one colour and one size). The size-matrix
-- print R25050_H loads a sheet through Rpt_Horizontal_25050; the categories of the goods are those
-- of R25040.
-- ---------------------------------------------------------------------------------------------
-- RefSheetTypeID/RefSheetCode: the sheet it was made from (25040 a transfer-out sheet).
create table BMT_MoveReceiveSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  SheetLocID int not null,
  SendStorageID int not null,
  ReceiveStorageID int not null,
  Address varchar(200) null,
  StatusID int not null default 0,
  LogisticsStatusID int null,
  PrintCount int not null default 0,
  RefSheetID int null,
  RefSheetTypeID int null,
  RefSheetCode varchar(50) null,
  AuditorID int null,
  Remark varchar(200) null,
  ConfirmRemark varchar(200) null
);

create table BMT_MoveReceiveDetail (
  SheetID int not null,
  DetailID int not null,
  GCodeID int not null,
  Quantity decimal(18,4) not null default 0,
  Price decimal(18,4) not null default 0,
  Amount decimal(18,4) not null default 0,
  primary key (SheetID, DetailID)
);

delimiter //
-- The print of transfer-in sheet SheetID: Sheet (one row, its header and totals) and Detail (one
-- row a line: goods, colour, size and its categories). GroupClass is the block of the print
-- (major type, minor type, brand, size group); GroupClassSizeCode the printed line within it (a
-- goods in one colour).
create procedure Rpt_Horizontal_25050(in SheetID int)
begin
  select 'Sheet,Detail' as TableNames;
  select s.SheetCode, s.SheetDate, ss.StoName as SendStorageName, rs.StoName as ReceiveStorageName,
         s.Address, s.PrintCount, s.StatusID, s.Remark,
         (select sum(d.Quantity) from BMT_MoveReceiveDetail d where d.SheetID = s.SheetID) as Quantity,
         (select sum(d.Amount) from BMT_MoveReceiveDetail d where d.SheetID = s.SheetID) as Amount,
         u.UserName as AuditorName
    from BMT_MoveReceiveSheet s
    left join FOT_Storage ss on ss.StoID = s.SendStorageID
    left join FOT_Storage rs on rs.StoID = s.ReceiveStorageID
    left join FOT_User u on u.UserID = s.AuditorID
   where s.SheetID = SheetID;
  select d.SheetID, v.GoodsCode, v.GoodsName, v.Unit, v.Color,
         v.BBTypeID, v.BBTypeName, v.BBTypeCode, v.BSTypeID, v.BSTypeCode, v.BSTypeName,
         v.BrandID, v.BrandCode, v.BrandName, v.SizeGroupID, v.SizeGroupCode, v.SizeGroupName,
         v.GroupClass, v.GroupClassSizeCode,
         v.ShowOrder, s.RefSheetCode, s.RefSheetTypeID, d.Quantity, d.Amount, d.Price, v.SizeName
    from BMT_MoveReceiveDetail d
    join BMT_MoveReceiveSheet s on s.SheetID = d.SheetID
    join View_SizeMatrixGoods v on v.GCodeID = d.GCodeID
   where d.SheetID = SheetID
   order by v.GoodsCode, v.Color, v.ShowOrder, d.DetailID;
end //
delimiter ;

-- ---------------------------------------------------------------------------------------------
-- R40140: purchase returns
-- Sheets 40140 (采购退货单, BBT_BuyReturnSizeSheet as 015_ParticipateUtil names it) return goods
-- from storage StoID to the supplier RelID; the supplier's default contact is in
-- FOT_RelatedUnitContact. Header and lines have the one shape of the size sheets, priced as the
-- lines of a purchase receipt. The size-matrix print R40140_H loads a sheet through
-- Rpt_Horizontal_40140.
-- ---------------------------------------------------------------------------------------------
create table FOT_RelatedUnitContact (
  RelID int not null,
  ContactCode varchar(20) not null,
  ContactName varchar(50) not null,
  Tel varchar(30) null,
  IsDefault tinyint(1) not null default 0,
  Remark varchar(200) null,
  primary key (RelID, ContactCode)
);

create table BBT_BuyReturnSizeSheet like BDT_SaleSendSizeSheet;

create table BBT_BuyReturnSizeDetail like BDT_SaleSendSizeDetail;

delimiter //
-- The print of purchase return SheetID: Master (one row, its header, supplier contact and totals),
-- Sheet (one row, the totals) and Detail (one row a size of a line: goods, colour, size and its
-- categories, from the sheet's storage).
create procedure Rpt_Horizontal_40140(in SheetID int)
begin
  select 'Master,Sheet,Detail' as TableNames;
  select r.RelCode, s.SheetCode, r.RelName, s.SheetDate, coalesce(s.Address, s.AddressName) as Address,
         mu.UserName as MakerName, s.StatusID, c.Tel as RelTel, sto.StoName, c.ContactName as RelContactName,
         c.Tel as RelContactTel,
         (select sum(d.Quantity) from BBT_BuyReturnSizeDetail d where d.SheetID = s.SheetID) as Quantity,
         au.UserName as AuditorName
    from BBT_BuyReturnSizeSheet s
    left join FOT_RelatedUnit r on r.RelID = s.RelID
    left join FOT_RelatedUnitContact c on c.RelID = s.RelID and c.IsDefault = 1
    left join FOT_Storage sto on sto.StoID = s.StoID
    left join FOT_User mu on mu.UserID = s.MakerID
    left join FOT_User au on au.UserID = s.AuditorID
   where s.SheetID = SheetID;
  select (select sum(d.Quantity) from BBT_BuyReturnSizeDetail d where d.SheetID = s.SheetID) as Quantity,
         (select sum(d.Amount) from BBT_BuyReturnSizeDetail d where d.SheetID = s.SheetID) as Amount
    from BBT_BuyReturnSizeSheet s
   where s.SheetID = SheetID;
  select d.SheetID, v.GoodsCode, v.GoodsName, v.Unit, v.Color,
         v.BBTypeID, v.BBTypeName, v.BBTypeCode, v.BSTypeID, v.BSTypeCode, v.BSTypeName,
         v.BrandID, v.BrandCode, v.BrandName, v.SizeGroupID, v.SizeGroupCode, v.SizeGroupName,
         v.GroupClass, v.GroupClassSizeCode,
         v.ShowOrder, s.RefSheetCode, s.RefSheetTypeID, d.SizeQuantity as Quantity,
         d.SizeQuantity * d.NetListPrice * d.NetDiscount / 100 as Amount, d.NetListPrice as Price,
         v.SizeCode, d.NetListPrice * d.NetDiscount / 100 as DiscPrice, d.NetDiscount as Discount,
         sto.StoCode, sto.StoName
    from (select d.*, c.GCodeID, cast(elt(c.ShowOrder, d.F1, d.F2, d.F3, d.F4, d.F5, d.F6, d.F7, d.F8, d.F9, d.F10,
                 d.F11, d.F12, d.F13, d.F14, d.F15, d.F16, d.F17, d.F18, d.F19, d.F20) as decimal(18,4)) as SizeQuantity,
                 coalesce(d.BuyPrice, d.Price) as NetListPrice, coalesce(d.BuyDiscount, d.Discount) as NetDiscount
            from BBT_BuyReturnSizeDetail d
            join View_SizeMatrixLineCode c on c.GoodsGroupID = d.GoodsGroupID and c.ColorID = d.ColorID
                 and c.SizeGroupID = d.SizeGroupID
           where d.SheetID = SheetID) d
    join BBT_BuyReturnSizeSheet s on s.SheetID = d.SheetID
    join View_SizeMatrixGoods v on v.GCodeID = d.GCodeID
    left join FOT_Storage sto on sto.StoID = s.StoID
   where d.SizeQuantity <> 0
   order by v.GoodsCode, v.Color, v.ShowOrder, d.DetailID;
end //
delimiter ;

-- ---------------------------------------------------------------------------------------------
-- P110: accounts, opening balances and related-unit transfers
-- FAD_AccountingCourse: the chart of accounts of a location (ParentID the parent account, 0 for a
-- top account; Type 收入/其他收入 income, 费用/其他费用 expense, 转账 transfer); Balance is the
-- opening balance entered in 110030. FAT_AssistAccountSet names the
-- sub-ledger types kept on an account (AssistAccountType 0 related unit, 1 department, 2 staff,
-- 3 brand, 4 project); FAT_AssistAccountBalance holds an opening balance per account, type and
-- item. FAT_RelatTransferSheet (110060) moves an amount of a related unit from one sub-account
-- type (FAT_RelAccountType) to another.
-- ---------------------------------------------------------------------------------------------
create table FAD_AccountingCourse (
  ID int not null primary key,
  ParentID int not null default 0,
  LocID int not null,
  Code varchar(20) not null,
  Name varchar(50) not null,
  Type varchar(20) null,
  Direction varchar(10) null,
  Currency varchar(20) null,
  Balance decimal(18,4) null,
  IsDeleted tinyint(1) not null default 0
);

create table FAT_AssistAccountSet (
  CourseID int not null,
  AssistAccountType int not null,
  AssistAccountName varchar(20) not null,
  primary key (CourseID, AssistAccountType)
);

create table FAT_AssistAccountBalance (
  ID int not null primary key,
  CourseID int not null,
  AssistAccountType int not null,
  AssistAccountItemID int not null,
  Balance decimal(18,4) null
);

create table FAT_RelAccountType (
  ID int not null primary key,
  HelpCode varchar(20) null,
  Name varchar(50) not null,
  RelTypeID int not null default 0,
  IsPayment tinyint(1) not null default 0,
  IsDeleted tinyint(1) not null default 0
);

create table BD_SheetStatus (
  ID int not null primary key,
  Name varchar(20) not null
);

create table FAT_RelatTransferSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  SheetLocID int not null,
  MakerID int null,
  AuditorID int null,
  StatusID int not null default 0,
  PrintCount int not null default 0,
  RelID int not null default 0,
  RelTypeID int not null default 0,
  InSubAccountID int not null default -1,
  OutSubAccountID int not null default -1,
  HelpCode varchar(20) null,
  Amount decimal(18,4) not null default 0,
  Remark varchar(200) null
);

delimiter //
-- Makes the sub-ledger balance rows of every account: one row (balance not yet entered) for each
-- item of each sub-ledger type set on the account that has none; ids are taken as GetTableID
-- takes them.
create procedure FAT_AssistAccountBalance_Build()
begin
  declare base int;
  insert into BP_TableID (TableName, MaxID)
    select 'FAT_AssistAccountBalance', coalesce(max(ID), 0) from FAT_AssistAccountBalance
    on duplicate key update MaxID = greatest(MaxID, values(MaxID));
  set base = (select MaxID from BP_TableID where TableName = 'FAT_AssistAccountBalance');
  insert into FAT_AssistAccountBalance (ID, CourseID, AssistAccountType, AssistAccountItemID, Balance)
    select base + row_number() over (order by s.CourseID, s.AssistAccountType, i.ItemID),
           s.CourseID, s.AssistAccountType, i.ItemID, null
      from FAT_AssistAccountSet s
      join FAD_AccountingCourse c on c.ID = s.CourseID and c.IsDeleted = 0
      join (select 0 AssistAccountType, RelID ItemID from FOT_RelatedUnit where IsDeleted = 0
            union all select 1, DepartID from FOT_Depart where IsDeleted = 0
            union all select 2, UserID from FOT_User where IsDeleted = 0
            union all select 3, ID from FGD_Brand where IsDeleted = 0) i on i.AssistAccountType = s.AssistAccountType
     where not exists (select 1 from FAT_AssistAccountBalance b
                        where b.CourseID = s.CourseID and b.AssistAccountType = s.AssistAccountType
                          and b.AssistAccountItemID = i.ItemID);
  update BP_TableID set MaxID = (select coalesce(max(ID), 0) from FAT_AssistAccountBalance)
   where TableName = 'FAT_AssistAccountBalance' and MaxID < (select coalesce(max(ID), 0) from FAT_AssistAccountBalance);
end //
delimiter ;

-- ---------------------------------------------------------------------------------------------
-- P110: other income/expense and fund transfer sheets
-- Sheets 110040 other income, 110042 other expense and 110050 general expense (one table,
-- SheetTypeID 0/1/2; the general expense names a related unit and its sub-account type) and
-- 110045 fund transfer (from OutBankAccID at OutLocID to InBankAccID at InLocID); the lines are
-- amounts by accounting subject. Posting sends a sheet (StatusID 4).
-- ---------------------------------------------------------------------------------------------
create table FAT_IncomeExpensesSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime not null,
  SheetTypeID int not null default 0,
  MakerID int not null,
  AuditorID int null,
  SheetLocID int not null,
  StatusID int not null default 0,
  PrintCount int not null default 0,
  BankAccID int null,
  DepartID int null,
  SalesmanID int null,
  RelTypeID int null,
  CSTypeID int null,
  UnitTypeID int null,
  RelID int null,
  RelAccTypeID int null,
  PayAmount decimal(18,4) null,
  Remark varchar(200) null
);

create table FAT_IncomeExpensesDetail (
  SheetID int not null,
  DetailID int not null,
  AccCourseID int not null,
  Amount decimal(18,4) not null default 0,
  Remark varchar(200) null,
  ShowOrder int not null default 0,
  primary key (SheetID, DetailID)
);

create table FAT_FundTransferSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime not null,
  MakerID int not null,
  AuditorID int null,
  SheetLocID int not null,
  StatusID int not null default 0,
  PrintCount int not null default 0,
  OutLocID int not null,
  OutBankAccID int not null,
  InLocID int not null,
  InBankAccID int not null,
  DepartID int null,
  SalesmanID int null,
  Remark varchar(200) null
);

create table FAT_FundTransferDetail (
  SheetID int not null,
  DetailID int not null,
  AccCourseID int not null,
  Amount decimal(18,4) not null default 0,
  Remark varchar(200) null,
  ShowOrder int not null default 0,
  primary key (SheetID, DetailID)
);

-- ---------------------------------------------------------------------------------------------
-- P015: payables
-- Sheets 15010 opening balances and 15020 adjustments (a sheet and its lines, one line a
-- supplier RelID), 15030 payments, and the purchase receipts 40020 (BBT_BuyReceiveSheet) and
-- returns 40040 (BBT_BuyReturnSheet) with their lines. A sheet is posted at StatusID 1 or 3.
-- CancelAmount is the part already written off (picker 15042), InvAmount/InvQuantity the part
-- already invoiced (the purchase-invoice picker). RelAccTypeID is the sub-account type
-- (FAT_RelAccountType) a payables line or payment is booked to.
-- ---------------------------------------------------------------------------------------------
create table BPT_PayBeginSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  AccDate datetime null,
  MakerID int null,
  AuditorID int null,
  SheetLocID int not null,
  StatusID int not null default 0,
  Remark varchar(200) null
);

create table BPT_PayBeginDetail (
  SheetID int not null,
  DetailID int not null,
  RelID int not null,
  RelAccTypeID int null,
  DebitAmount decimal(18,4) not null default 0,
  CreditAmount decimal(18,4) not null default 0,
  CancelAmount decimal(18,4) null default 0,
  Remark varchar(200) null,
  ShowOrder int not null default 0,
  primary key (SheetID, DetailID)
);

create table BPT_PayAdjustSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  AccDate datetime null,
  RelID int null,
  AccCourseID int null,
  AdjAmount decimal(18,4) not null default 0,
  MakerID int null,
  AuditorID int null,
  SheetLocID int not null,
  StatusID int not null default 0,
  Remark varchar(200) null
);

create table BPT_PayAdjustDetail (
  SheetID int not null,
  DetailID int not null,
  RelID int not null,
  RelAccTypeID int null,
  DebitAmount decimal(18,4) not null default 0,
  CreditAmount decimal(18,4) not null default 0,
  CancelAmount decimal(18,4) null default 0,
  Remark varchar(200) null,
  ShowOrder int not null default 0,
  primary key (SheetID, DetailID)
);

create table BPT_PaySheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  AccDate datetime null,
  RelID int not null,
  RelAccTypeID int null,
  Amount decimal(18,4) not null default 0,
  CancelAmount decimal(18,4) null default 0,
  MakerID int null,
  AuditorID int null,
  SheetLocID int not null,
  StatusID int not null default 0,
  Remark varchar(200) null
);

create table BBT_BuyReceiveSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  AccDate datetime null,
  SheetLocID int not null,
  RelID int not null,
  StoID int null,
  StatusID int not null default 0,
  Quantity decimal(18,4) not null default 0,
  Amount decimal(18,4) not null default 0,
  CancelAmount decimal(18,4) null default 0,
  InvAmount decimal(18,4) not null default 0,
  MakerID int null,
  AuditorID int null,
  LogisticsStatusID int not null default 0,
  ConfirmRemark varchar(200) null,
  Remark varchar(200) null
);

create table BBT_BuyReceiveDetail (
  SheetID int not null,
  DetailID int not null,
  GCodeID int not null,
  StoID int null,
  Quantity decimal(18,4) not null default 0,
  Price decimal(18,4) not null default 0,
  Discount decimal(18,4) not null default 100,
  InvQuantity decimal(18,4) not null default 0,
  ShowOrder int not null default 0,
  primary key (SheetID, DetailID)
);

create table BBT_BuyReturnSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  AccDate datetime null,
  SheetLocID int not null,
  RelID int not null,
  StoID int null,
  StatusID int not null default 0,
  Quantity decimal(18,4) not null default 0,
  Amount decimal(18,4) not null default 0,
  CancelAmount decimal(18,4) null default 0,
  InvAmount decimal(18,4) not null default 0,
  MakerID int null,
  AuditorID int null,
  LogisticsStatusID int not null default 0,
  ConfirmRemark varchar(200) null,
  Remark varchar(200) null
);

create table BBT_BuyReturnDetail (
  SheetID int not null,
  DetailID int not null,
  GCodeID int not null,
  StoID int null,
  Quantity decimal(18,4) not null default 0,
  Price decimal(18,4) not null default 0,
  Discount decimal(18,4) not null default 100,
  InvQuantity decimal(18,4) not null default 0,
  ShowOrder int not null default 0,
  primary key (SheetID, DetailID)
);

-- Every posted payables entry of the location LocID (the sheet's SheetLocID) with the supplier
-- RelID. A credit raises what LocID owes RelID, a debit lowers it: opening and adjustment lines
-- count as entered, a purchase receipt (40020) is a credit of its amount, a payment (15030) and
-- a purchase return (40040, its quantity negated) a debit. Sheets without lines are one entry
-- (DetailID 0).
create view View_PayCurtAccDetail as
select s.SheetLocID as LocID, d.RelID, d.RelAccTypeID, 15010 as SheetTypeID, '应付期初' as SheetTypeName,
       s.SheetID, d.DetailID, s.SheetCode, coalesce(s.AccDate, s.SheetDate) as AccDate,
       coalesce(d.DebitAmount, 0) as DebitAmount, coalesce(d.CreditAmount, 0) as CreditAmount,
       cast(null as signed) as StoID, cast(0 as decimal(18,4)) as Quantity, s.Remark as SheetRemark, d.Remark
  from BPT_PayBeginSheet s join BPT_PayBeginDetail d on d.SheetID = s.SheetID
 where s.StatusID in (1, 3)
union all
select s.SheetLocID, d.RelID, d.RelAccTypeID, 15020, '应付调整', s.SheetID, d.DetailID, s.SheetCode,
       coalesce(s.AccDate, s.SheetDate), coalesce(d.DebitAmount, 0), coalesce(d.CreditAmount, 0),
       null, 0, s.Remark, d.Remark
  from BPT_PayAdjustSheet s join BPT_PayAdjustDetail d on d.SheetID = s.SheetID
 where s.StatusID in (1, 3)
union all
select s.SheetLocID, s.RelID, s.RelAccTypeID, 15030, '付款单', s.SheetID, 0, s.SheetCode,
       coalesce(s.AccDate, s.SheetDate), s.Amount, 0, null, 0, s.Remark, null
  from BPT_PaySheet s
 where s.StatusID in (1, 3)
union all
select s.SheetLocID, s.RelID, null, 40020, '采购入库单', s.SheetID, 0, s.SheetCode,
       coalesce(s.AccDate, s.SheetDate), 0, s.Amount, s.StoID, s.Quantity, s.Remark, null
  from BBT_BuyReceiveSheet s
 where s.StatusID in (1, 3)
union all
select s.SheetLocID, s.RelID, null, 40040, '采购退货单', s.SheetID, 0, s.SheetCode,
       coalesce(s.AccDate, s.SheetDate), s.Amount, 0, s.StoID, -s.Quantity, s.Remark, null
  from BBT_BuyReturnSheet s
 where s.StatusID in (1, 3);

-- The 15060 ledger: one row a posted entry of View_PayCurtAccDetail, kept so that the reconcile
-- mark StatusID (0/1) that 15060 saves back by ID stays with its entry. Search_15060 adds new
-- entries, refreshes changed ones and drops entries no longer posted; IDs rise in the order
-- entries first come in.
create table BPT_PayCurtAccDetail (
  ID int not null auto_increment primary key,
  LocID int not null,
  RelID int not null,
  RelAccTypeID int null,
  SheetTypeID int not null,
  SheetTypeName varchar(50) null,
  SheetID int not null,
  DetailID int not null,
  SheetCode varchar(50) null,
  AccDate datetime null,
  DebitAmount decimal(18,4) not null default 0,
  CreditAmount decimal(18,4) not null default 0,
  StoID int null,
  Quantity decimal(18,4) not null default 0,
  SheetRemark varchar(200) null,
  Remark varchar(200) null,
  StatusID int not null default 0,
  unique key (SheetTypeID, SheetID, DetailID),
  key (LocID, RelID)
);

delimiter //
-- 15021: the adjustment sheets of location LocationID whose code contains SheetID, at status
-- Status, made from StartDate to EndDate (whole days); '' leaves a condition out. The dates come
-- as text: yyyy-MM-dd, yyyy/MM/dd or MM/dd/yyyy.
create procedure Search_15021(in SheetID varchar(50), in Status varchar(10), in StartDate varchar(30),
                              in EndDate varchar(30), in LocationID int)
begin
  declare vCode varchar(50);
  declare vStatus varchar(10);
  declare vStart datetime;
  declare vEnd datetime;
  declare vLocID int;
  set vCode = trim(coalesce(SheetID, ''));
  set vStatus = trim(coalesce(Status, ''));
  set vLocID = LocationID;
  set vStart = case when trim(coalesce(StartDate, '')) = '' then null
                    else coalesce(str_to_date(trim(StartDate), '%Y-%m-%d'), str_to_date(trim(StartDate), '%Y/%m/%d'),
                                  str_to_date(trim(StartDate), '%m/%d/%Y')) end;
  set vEnd = case when trim(coalesce(EndDate, '')) = '' then null
                  else coalesce(str_to_date(trim(EndDate), '%Y-%m-%d'), str_to_date(trim(EndDate), '%Y/%m/%d'),
                                str_to_date(trim(EndDate), '%m/%d/%Y')) end;

  select 'BPT_PayAdjustSheet' as TableNames;
  select s.SheetID, s.SheetCode, s.SheetDate, s.AccDate, s.RelID, r.RelName, s.StatusID,
         m.UserName as MakerName, a.UserName as AuditorName, s.AccCourseID, c.Name as AccCourseName,
         s.AdjAmount, s.Remark
    from BPT_PayAdjustSheet s
    left join FOT_RelatedUnit r on r.RelID = s.RelID
    left join FOT_User m on m.UserID = s.MakerID
    left join FOT_User a on a.UserID = s.AuditorID
    left join FAD_AccountingCourse c on c.ID = s.AccCourseID
   where s.SheetLocID = vLocID
     and (vCode = '' or s.SheetCode like concat('%', vCode, '%'))
     and (vStatus = '' or s.StatusID = vStatus)
     and (vStart is null or s.SheetDate >= vStart)
     and (vEnd is null or s.SheetDate < date_add(vEnd, interval 1 day))
   order by s.SheetCode;
end //

-- 15060: the payables ledger of location LocationID, entries of the supplier RelID RelName, of
-- the sub-account type RelAccTypeID, of suppliers of the unit type named RelType ('' for all),
-- dated from StartDate to before EndDate (either '' for open), ordered by ID. AmountSum is the
-- running balance with each supplier (positive, LocationID owes it), RelAccAmount the same within
-- the sub-account type, both starting from the balance before StartDate. A supplier's unit type
-- is the FOD_UnitType of its CSTypeID and UnitTypeID.
create procedure Search_15060(in RelAccTypeID varchar(20), in RelType varchar(50), in RelName varchar(20),
                              in StartDate varchar(30), in EndDate varchar(30), in LocationID int)
begin
  declare vLocID int;
  declare vAccType varchar(20);
  declare vRelType varchar(50);
  declare vRelID varchar(20);
  declare vStart datetime;
  declare vEnd datetime;
  set vLocID = LocationID;
  set vAccType = trim(coalesce(RelAccTypeID, ''));
  set vRelType = trim(coalesce(RelType, ''));
  set vRelID = trim(coalesce(RelName, ''));
  set vStart = case when trim(coalesce(StartDate, '')) = '' then null
                    else coalesce(str_to_date(trim(StartDate), '%Y-%m-%d'), str_to_date(trim(StartDate), '%Y/%m/%d'),
                                  str_to_date(trim(StartDate), '%m/%d/%Y')) end;
  set vEnd = case when trim(coalesce(EndDate, '')) = '' then null
                  else coalesce(str_to_date(trim(EndDate), '%Y-%m-%d'), str_to_date(trim(EndDate), '%Y/%m/%d'),
                                str_to_date(trim(EndDate), '%m/%d/%Y')) end;

  drop temporary table if exists tmp_Search_15060;
  create temporary table tmp_Search_15060 (primary key (SheetTypeID, SheetID, DetailID))
    select e.* from View_PayCurtAccDetail e where e.LocID = vLocID;

  delete from BPT_PayCurtAccDetail
   where BPT_PayCurtAccDetail.LocID = vLocID
     and not exists (select 1 from tmp_Search_15060 e
                      where e.SheetTypeID = BPT_PayCurtAccDetail.SheetTypeID and e.SheetID = BPT_PayCurtAccDetail.SheetID
                        and e.DetailID = BPT_PayCurtAccDetail.DetailID);

  update BPT_PayCurtAccDetail r
    join tmp_Search_15060 e on e.SheetTypeID = r.SheetTypeID and e.SheetID = r.SheetID and e.DetailID = r.DetailID
     set r.LocID = e.LocID, r.RelID = e.RelID, r.RelAccTypeID = e.RelAccTypeID, r.SheetTypeName = e.SheetTypeName,
         r.SheetCode = e.SheetCode, r.AccDate = e.AccDate, r.DebitAmount = e.DebitAmount,
         r.CreditAmount = e.CreditAmount, r.StoID = e.StoID, r.Quantity = e.Quantity,
         r.SheetRemark = e.SheetRemark, r.Remark = e.Remark;

  insert ignore into BPT_PayCurtAccDetail (LocID, RelID, RelAccTypeID, SheetTypeID, SheetTypeName, SheetID, DetailID,
                                           SheetCode, AccDate, DebitAmount, CreditAmount, StoID, Quantity,
                                           SheetRemark, Remark, StatusID)
  select e.LocID, e.RelID, e.RelAccTypeID, e.SheetTypeID, e.SheetTypeName, e.SheetID, e.DetailID,
         e.SheetCode, e.AccDate, e.DebitAmount, e.CreditAmount, e.StoID, e.Quantity, e.SheetRemark, e.Remark, 0
    from tmp_Search_15060 e
   where not exists (select 1 from BPT_PayCurtAccDetail r
                      where r.SheetTypeID = e.SheetTypeID and r.SheetID = e.SheetID and r.DetailID = e.DetailID)
   order by e.AccDate, e.SheetTypeID, e.SheetID, e.DetailID;

  drop temporary table if exists tmp_Search_15060;

  select 'BPT_PayCurtAccDetail' as TableNames;
  select r.ID, r.StatusID, r.SheetID, r.SheetTypeID, r.SheetTypeName, r.SheetCode, r.AccDate,
         (select min(ut.Name) from FOD_UnitType ut where ut.CSTypeID = u.CSTypeID and ut.UnitTypeID = u.UnitTypeID) as RelType,
         u.RelCode, u.RelName, r.DebitAmount, r.CreditAmount, t.Name as RelAccTypeName,
         cast(coalesce(ba.Amount, 0) + sum(r.CreditAmount - r.DebitAmount) over (partition by r.RelID, r.RelAccTypeID order by r.ID)
              as decimal(18,4)) as RelAccAmount,
         cast(coalesce(b.Amount, 0) + sum(r.CreditAmount - r.DebitAmount) over (partition by r.RelID order by r.ID)
              as decimal(18,4)) as AmountSum,
         sto.StoCode, sto.StoName, r.Quantity, r.SheetRemark, r.Remark
    from BPT_PayCurtAccDetail r
    left join FOT_RelatedUnit u on u.RelID = r.RelID
    left join FAT_RelAccountType t on t.ID = r.RelAccTypeID
    left join FOT_Storage sto on sto.StoID = r.StoID
    left join (select p.RelID, sum(p.CreditAmount - p.DebitAmount) as Amount
                 from BPT_PayCurtAccDetail p
                where p.LocID = vLocID and p.AccDate < vStart
                group by p.RelID) b on b.RelID = r.RelID
    left join (select p.RelID, p.RelAccTypeID, sum(p.CreditAmount - p.DebitAmount) as Amount
                 from BPT_PayCurtAccDetail p
                where p.LocID = vLocID and p.AccDate < vStart
                group by p.RelID, p.RelAccTypeID) ba on ba.RelID = r.RelID and ba.RelAccTypeID <=> r.RelAccTypeID
   where r.LocID = vLocID
     and (vRelID = '' or r.RelID = vRelID)
     and (vAccType = '' or r.RelAccTypeID = vAccType)
     and (vRelType = '' or exists (select 1 from FOD_UnitType ut
                                    where ut.CSTypeID = u.CSTypeID and ut.UnitTypeID = u.UnitTypeID and ut.Name = vRelType))
     and (vStart is null or r.AccDate >= vStart)
     and (vEnd is null or r.AccDate < vEnd)
   order by r.ID;
end //
delimiter ;

-- ---------------------------------------------------------------------------------------------
-- P026: futures contracts
-- Sales (26010, browsed by 26011) and purchase (26020, browsed by 26021) futures contracts, each
-- a sheet of a location (SheetLocID) for a contract month (BCT_ContractMonth) and its lines. The
-- browsers' 合同状态 filter sends IsComplete as is (its items: 0 关闭, 1 正常).
-- ---------------------------------------------------------------------------------------------
create table BCT_SaleContractSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime not null,
  MakerID int not null,
  AuditorID int null,
  SheetLocID int not null,
  StatusID int not null default 0,
  IsComplete tinyint(1) not null default 0,
  MonthID int null,
  Quantity decimal(18,4) not null default 0,
  Amount decimal(18,4) not null default 0,
  Remark varchar(200) null
);

create table BCT_SaleContractDetail (
  SheetID int not null,
  DetailID int not null,
  Quantity decimal(18,4) not null default 0,
  Amount decimal(18,4) not null default 0,
  Remark varchar(200) null,
  ShowOrder int not null default 0,
  primary key (SheetID, DetailID)
);

create table BCT_BuyContractSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime not null,
  MakerID int not null,
  AuditorID int null,
  SheetLocID int not null,
  StatusID int not null default 0,
  IsComplete tinyint(1) not null default 0,
  MonthID int null,
  Remark varchar(200) null
);

create table BCT_BuyContractDetail (
  SheetID int not null,
  DetailID int not null,
  Quantity decimal(18,4) not null default 0,
  Amount decimal(18,4) not null default 0,
  Remark varchar(200) null,
  ShowOrder int not null default 0,
  primary key (SheetID, DetailID)
);

delimiter //
-- 26011: the sales contracts of location LocationID whose code contains SheetID, at status
-- Status, with IsComplete, of the contract month named MonthName, made from StartDate to EndDate
-- (whole days); '' leaves a condition out. The dates come as text: yyyy-MM-dd, yyyy/MM/dd or
-- MM/dd/yyyy.
create procedure Search_26011(in SheetID varchar(50), in Status varchar(10), in IsComplete varchar(10),
                              in MonthName varchar(50), in StartDate varchar(30), in EndDate varchar(30),
                              in LocationID int)
begin
  declare vCode varchar(50);
  declare vStatus varchar(10);
  declare vComplete varchar(10);
  declare vMonth varchar(50);
  declare vStart datetime;
  declare vEnd datetime;
  declare vLocID int;
  set vCode = trim(coalesce(SheetID, ''));
  set vStatus = trim(coalesce(Status, ''));
  set vComplete = trim(coalesce(IsComplete, ''));
  set vMonth = trim(coalesce(MonthName, ''));
  set vLocID = LocationID;
  set vStart = case when trim(coalesce(StartDate, '')) = '' then null
                    else coalesce(str_to_date(trim(StartDate), '%Y-%m-%d'), str_to_date(trim(StartDate), '%Y/%m/%d'),
                                  str_to_date(trim(StartDate), '%m/%d/%Y')) end;
  set vEnd = case when trim(coalesce(EndDate, '')) = '' then null
                  else coalesce(str_to_date(trim(EndDate), '%Y-%m-%d'), str_to_date(trim(EndDate), '%Y/%m/%d'),
                                str_to_date(trim(EndDate), '%m/%d/%Y')) end;

  select 'BCT_SaleContractSheet' as TableNames;
  select s.SheetID, s.SheetCode, s.SheetDate, s.MakerID, m.UserName as MakerName, s.AuditorID,
         a.UserName as AuditorName, s.SheetLocID, s.StatusID, s.IsComplete, s.MonthID, c.MonthName,
         s.Quantity, s.Amount, s.Remark
    from BCT_SaleContractSheet s
    left join BCT_ContractMonth c on c.MonthID = s.MonthID
    left join FOT_User m on m.UserID = s.MakerID
    left join FOT_User a on a.UserID = s.AuditorID
   where s.SheetLocID = vLocID
     and (vCode = '' or s.SheetCode like concat('%', vCode, '%'))
     and (vStatus = '' or s.StatusID = vStatus)
     and (vComplete = '' or s.IsComplete = vComplete)
     and (vMonth = '' or c.MonthName = vMonth)
     and (vStart is null or s.SheetDate >= vStart)
     and (vEnd is null or s.SheetDate < date_add(vEnd, interval 1 day))
   order by s.SheetCode;
end //

-- 26021: the purchase contracts, on the same conditions as 26011.
create procedure Search_26021(in SheetID varchar(50), in Status varchar(10), in IsComplete varchar(10),
                              in MonthName varchar(50), in StartDate varchar(30), in EndDate varchar(30),
                              in LocationID int)
begin
  declare vCode varchar(50);
  declare vStatus varchar(10);
  declare vComplete varchar(10);
  declare vMonth varchar(50);
  declare vStart datetime;
  declare vEnd datetime;
  declare vLocID int;
  set vCode = trim(coalesce(SheetID, ''));
  set vStatus = trim(coalesce(Status, ''));
  set vComplete = trim(coalesce(IsComplete, ''));
  set vMonth = trim(coalesce(MonthName, ''));
  set vLocID = LocationID;
  set vStart = case when trim(coalesce(StartDate, '')) = '' then null
                    else coalesce(str_to_date(trim(StartDate), '%Y-%m-%d'), str_to_date(trim(StartDate), '%Y/%m/%d'),
                                  str_to_date(trim(StartDate), '%m/%d/%Y')) end;
  set vEnd = case when trim(coalesce(EndDate, '')) = '' then null
                  else coalesce(str_to_date(trim(EndDate), '%Y-%m-%d'), str_to_date(trim(EndDate), '%Y/%m/%d'),
                                str_to_date(trim(EndDate), '%m/%d/%Y')) end;

  select 'BCT_BuyContractSheet' as TableNames;
  select s.SheetID, s.SheetCode, s.SheetDate, s.MakerID, m.UserName as MakerName, s.AuditorID,
         a.UserName as AuditorName, s.SheetLocID, s.StatusID, s.IsComplete, s.MonthID, c.MonthName, s.Remark
    from BCT_BuyContractSheet s
    left join BCT_ContractMonth c on c.MonthID = s.MonthID
    left join FOT_User m on m.UserID = s.MakerID
    left join FOT_User a on a.UserID = s.AuditorID
   where s.SheetLocID = vLocID
     and (vCode = '' or s.SheetCode like concat('%', vCode, '%'))
     and (vStatus = '' or s.StatusID = vStatus)
     and (vComplete = '' or s.IsComplete = vComplete)
     and (vMonth = '' or c.MonthName = vMonth)
     and (vStart is null or s.SheetDate >= vStart)
     and (vEnd is null or s.SheetDate < date_add(vEnd, interval 1 day))
   order by s.SheetCode;
end //
delimiter ;

-- ---------------------------------------------------------------------------------------------
-- P030: marketing discounts
-- Discount books (营销折扣, edited by 30010, browsed by 30011, queried by 30020): a book of a
-- location (SheetLocID) for a sale type, BookType 0 正常 or 1 促销, shared with the organisation's
-- locations when IsShare; its lines give the discount (percent) of a brand, category and size.
-- A posted book (StatusID 1) is granted to customers in 30030: BKR_DisBookRelUnit, one row a
-- book, granting location and customer. BKR_DisBookTransfer: the discount and cost rule
-- (ChooseCostPrice 0 net price, 1 receiving storage cost, 2 sending storage cost) a sending
-- location uses towards a receiving location (P030.M040.F001C001).
-- ---------------------------------------------------------------------------------------------
create table BKT_DiscountBookSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime not null,
  BookName varchar(100) not null,
  BookType int not null default 0,
  SaleTypeID int null,
  MakerID int not null,
  AuditorID int null,
  SheetLocID int not null,
  StatusID int not null default 0,
  IsShare tinyint(1) not null default 0,
  Remark varchar(200) null
);

create table BKT_DiscountBookDetail (
  SheetID int not null,
  DetailID int not null,
  ShowOrder int not null default 0,
  BrandID int null,
  BBTypeID int null,
  BMTypeID int null,
  BSTypeID int null,
  SizeID int null,
  Discount decimal(18,4) not null default 100,
  primary key (SheetID, DetailID)
);

create table BKR_DisBookRelUnit (
  SheetID int not null,
  LocID int not null,
  RelID int not null,
  primary key (SheetID, LocID, RelID)
);

create table BKR_DisBookTransfer (
  SendLocID int not null,
  ReceiveLocID int not null,
  Discount decimal(18,4) not null default 100,
  ChooseCostPrice int not null default 0,
  primary key (SendLocID, ReceiveLocID)
);

-- Middle categories of the goods (the discount lines name them beside the major and minor ones).
create table FGD_BrandMidType (
  ID int not null primary key,
  Code varchar(20) not null,
  Name varchar(50) not null,
  IsDeleted tinyint(1) not null default 0
);

delimiter //
-- 30011: the books of location LocationID whose code contains SheetID, at status Status, of
-- BookType BookTypeName (0/1), of the sale type named SaleTypeName, made from StartDate to EndDate
-- (whole days); '' leaves a condition out. The dates come as text: yyyy-MM-dd, yyyy/MM/dd or
-- MM/dd/yyyy.
create procedure Search_30011(in SheetID varchar(50), in Status varchar(10), in BookTypeName varchar(10),
                              in SaleTypeName varchar(50), in StartDate varchar(30), in EndDate varchar(30),
                              in LocationID int)
begin
  declare vCode varchar(50);
  declare vStatus varchar(10);
  declare vType varchar(10);
  declare vSaleType varchar(50);
  declare vStart datetime;
  declare vEnd datetime;
  declare vLocID int;
  set vCode = trim(coalesce(SheetID, ''));
  set vStatus = trim(coalesce(Status, ''));
  set vType = trim(coalesce(BookTypeName, ''));
  set vSaleType = trim(coalesce(SaleTypeName, ''));
  set vLocID = LocationID;
  set vStart = case when trim(coalesce(StartDate, '')) = '' then null
                    else coalesce(str_to_date(trim(StartDate), '%Y-%m-%d'), str_to_date(trim(StartDate), '%Y/%m/%d'),
                                  str_to_date(trim(StartDate), '%m/%d/%Y')) end;
  set vEnd = case when trim(coalesce(EndDate, '')) = '' then null
                  else coalesce(str_to_date(trim(EndDate), '%Y-%m-%d'), str_to_date(trim(EndDate), '%Y/%m/%d'),
                                str_to_date(trim(EndDate), '%m/%d/%Y')) end;

  select 'BKT_DiscountBookSheet' as TableNames;
  select s.SheetID, s.SheetCode, s.SheetDate, s.BookName,
         case s.BookType when 0 then N'正常' when 1 then N'促销' end as BookType, s.SaleTypeID, t.Name as SaleTypeName,
         s.MakerID, m.UserName as MakerName, s.AuditorID, a.UserName as AuditorName, s.SheetLocID,
         s.StatusID, s.IsShare, s.Remark
    from BKT_DiscountBookSheet s
    left join BD_SaleType t on t.ID = s.SaleTypeID
    left join FOT_User m on m.UserID = s.MakerID
    left join FOT_User a on a.UserID = s.AuditorID
   where s.SheetLocID = vLocID
     and (vCode = '' or s.SheetCode like concat('%', vCode, '%'))
     and (vStatus = '' or s.StatusID = vStatus)
     and (vType = '' or s.BookType = vType)
     and (vSaleType = '' or t.Name = vSaleType)
     and (vStart is null or s.SheetDate >= vStart)
     and (vEnd is null or s.SheetDate < date_add(vEnd, interval 1 day))
   order by s.SheetCode;
end //

-- 30020: the books location LocationID may use (its own and those shared by a location of
-- organisation OrgID), on the conditions of 30011.
create procedure Search_30020_1(in OrgID int, in LocationID int, in SheetID varchar(50), in Status varchar(10),
                                in BookTypeName varchar(10), in SaleTypeName varchar(50),
                                in StartDate varchar(30), in EndDate varchar(30))
begin
  declare vOrgID int;
  declare vLocID int;
  declare vCode varchar(50);
  declare vStatus varchar(10);
  declare vType varchar(10);
  declare vSaleType varchar(50);
  declare vStart datetime;
  declare vEnd datetime;
  set vOrgID = OrgID;
  set vLocID = LocationID;
  set vCode = trim(coalesce(SheetID, ''));
  set vStatus = trim(coalesce(Status, ''));
  set vType = trim(coalesce(BookTypeName, ''));
  set vSaleType = trim(coalesce(SaleTypeName, ''));
  set vStart = case when trim(coalesce(StartDate, '')) = '' then null
                    else coalesce(str_to_date(trim(StartDate), '%Y-%m-%d'), str_to_date(trim(StartDate), '%Y/%m/%d'),
                                  str_to_date(trim(StartDate), '%m/%d/%Y')) end;
  set vEnd = case when trim(coalesce(EndDate, '')) = '' then null
                  else coalesce(str_to_date(trim(EndDate), '%Y-%m-%d'), str_to_date(trim(EndDate), '%Y/%m/%d'),
                                str_to_date(trim(EndDate), '%m/%d/%Y')) end;

  select 'BKT_DiscountBookSheet' as TableNames;
  select s.SheetID, s.SheetCode, s.SheetDate, s.BookName, s.BookType, s.SaleTypeID, t.Name as SaleTypeName,
         m.UserName as MakerName, a.UserName as AuditorName, s.SheetLocID, s.StatusID, s.IsShare, s.Remark
    from BKT_DiscountBookSheet s
    left join FOT_Location l on l.LocID = s.SheetLocID
    left join BD_SaleType t on t.ID = s.SaleTypeID
    left join FOT_User m on m.UserID = s.MakerID
    left join FOT_User a on a.UserID = s.AuditorID
   where (s.SheetLocID = vLocID or (s.IsShare = 1 and l.OrgID = vOrgID))
     and (vCode = '' or s.SheetCode like concat('%', vCode, '%'))
     and (vStatus = '' or s.StatusID = vStatus)
     and (vType = '' or s.BookType = vType)
     and (vSaleType = '' or t.Name = vSaleType)
     and (vStart is null or s.SheetDate >= vStart)
     and (vEnd is null or s.SheetDate < date_add(vEnd, interval 1 day))
   order by s.SheetCode;
end //

-- 30020: the discount lines of book SheetID, with the names of their brand, categories and size.
create procedure Search_30020_2(in SheetID int)
begin
  declare vSheetID int;
  set vSheetID = SheetID;
  select 'BKT_DiscountBookDetail' as TableNames;
  select d.SheetID, d.DetailID, d.ShowOrder, b.Name as BrandName, bb.Name as BBTypeName, bm.Name as BMTypeName,
         bs.Name as BSTypeName, z.SizeName, d.Discount
    from BKT_DiscountBookDetail d
    left join FGD_Brand b on b.ID = d.BrandID
    left join FGD_BrandBigType bb on bb.ID = d.BBTypeID
    left join FGD_BrandMidType bm on bm.ID = d.BMTypeID
    left join FGD_BrandSmallType bs on bs.ID = d.BSTypeID
    left join FGR_GoodsGroupSize z on z.SizeID = d.SizeID
   where d.SheetID = vSheetID
   order by d.ShowOrder, d.DetailID;
end //

-- 30020: the customers book SheetID is granted to.
create procedure Search_30020_3(in SheetID int)
begin
  declare vSheetID int;
  set vSheetID = SheetID;
  select 'BKR_DisBookRelUnit' as TableNames;
  select g.SheetID, g.LocID, g.RelID, r.RelCode, r.RelName
    from BKR_DisBookRelUnit g
    left join FOT_RelatedUnit r on r.RelID = g.RelID
   where g.SheetID = vSheetID
   order by r.RelCode;
end //
delimiter ;

-- ---------------------------------------------------------------------------------------------
-- P010: receivables
-- Sheets 10010 opening balances and 10020 adjustments (a sheet and its lines, one line a
-- customer RelID), 10030 receipts (收款单, edited by 10130: a sheet of one customer and its lines,
-- one line a bank account), and the sales sheets 35020 (BDT_SaleSendSheet) and sales returns
-- 35030 (BDT_SaleReturnSheet) with their lines. A sheet is posted at StatusID 1 or 3.
-- CancelAmount is the part already written off (picker 10040), InvAmount/InvQuantity the part
-- already invoiced (the sales-invoice picker). RelAccTypeID is the sub-account type
-- (FAT_RelAccountType) a receivables line or receipt is booked to. Sales orders
-- (BDT_SaleOrderSheet) are confirmed for shipment (IsConfirm, 10080) within the customer's
-- credit: the latest credit figure of BP_XD plus the credit vouchers (BVT_RecCreditSheet and
-- its lines) in force.
-- ---------------------------------------------------------------------------------------------
create table BVT_RecBeginSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  AccDate datetime null,
  MakerID int null,
  AuditorID int null,
  SheetLocID int not null,
  StatusID int not null default 0,
  Remark varchar(200) null
);

create table BVT_RecBeginDetail (
  SheetID int not null,
  DetailID int not null,
  RelID int not null,
  RelAccTypeID int null,
  DebitAmount decimal(18,4) not null default 0,
  CreditAmount decimal(18,4) not null default 0,
  CancelAmount decimal(18,4) null default 0,
  Remark varchar(200) null,
  ShowOrder int not null default 0,
  primary key (SheetID, DetailID)
);

create table BVT_RecAdjustSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  AccDate datetime null,
  RelID int null,
  AccCourseID int null,
  AdjAmount decimal(18,4) not null default 0,
  MakerID int null,
  AuditorID int null,
  SheetLocID int not null,
  StatusID int not null default 0,
  Remark varchar(200) null
);

create table BVT_RecAdjustDetail (
  SheetID int not null,
  DetailID int not null,
  RelID int not null,
  RelAccTypeID int null,
  DebitAmount decimal(18,4) not null default 0,
  CreditAmount decimal(18,4) not null default 0,
  CancelAmount decimal(18,4) null default 0,
  Remark varchar(200) null,
  ShowOrder int not null default 0,
  primary key (SheetID, DetailID)
);

-- Receipts: RelTypeID is the customer's unit type (FOD_UnitType.ID), BeforRecAmount an advance
-- receipt, Amount the sum of the lines.
create table BVT_ReceiveSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  AccDate datetime null,
  PeriodDate datetime null,
  InvoiceNo varchar(50) null,
  RelID int not null default -1,
  RelTypeID int null,
  RelAccTypeID int null,
  BeforRecAmount decimal(18,4) not null default 0,
  Amount decimal(18,4) not null default 0,
  CancelAmount decimal(18,4) null default 0,
  MakerID int null,
  AuditorID int null,
  SheetLocID int not null,
  StatusID int not null default 0,
  PrintCount int not null default 0,
  Remark varchar(200) null
);

create table BVT_ReceiveDetail (
  SheetID int not null,
  DetailID int not null,
  ShowOrder int not null default 0,
  BankAccID int not null,
  Amount decimal(18,4) not null default 0,
  BankName varchar(100) null,
  BankNo varchar(50) null,
  Remark varchar(200) null,
  primary key (SheetID, DetailID)
);

-- Sales sheets 35020 and sales returns 35030 with their lines (one goods code a line). A line's
-- RefSheetID is the sales order it comes from (Track_SaleOrder).
create table BDT_SaleSendSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  AccDate datetime null,
  PeriodDate datetime null,
  SheetLocID int not null,
  RelID int not null,
  RelTypeID int null default 0,
  StoID int null,
  SaleTypeID int null,
  MonthID int null,
  SheetPropertyID int null,
  Address varchar(200) null,
  ContactPerson varchar(50) null,
  YourRef varchar(50) null,
  MyRef varchar(50) null,
  Description varchar(200) null,
  IsConfirm tinyint(1) not null default 0,
  IsComplete tinyint(1) not null default 0,
  TransLocID int null default -1,
  TransSheetTypeID int null default -1,
  TransSheetID int null default -1,
  StatusID int not null default 0,
  Quantity decimal(18,4) not null default 0,
  Amount decimal(18,4) not null default 0,
  CancelAmount decimal(18,4) null default 0,
  InvAmount decimal(18,4) not null default 0,
  MakerID int null,
  AuditorID int null,
  LogisticsStatusID int not null default 0,
  ConfirmRemark varchar(200) null,
  Remark varchar(200) null
);

create table BDT_SaleSendDetail (
  SheetID int not null,
  DetailID int not null,
  GCodeID int not null,
  StoID int null,
  Quantity decimal(18,4) not null default 0,
  Price decimal(18,4) not null default 0,
  Discount decimal(18,4) not null default 100,
  DiscPrice decimal(18,4) not null default 0,
  Amount decimal(18,4) not null default 0,
  CostPrice decimal(18,4) not null default 0,
  InvQuantity decimal(18,4) not null default 0,
  RefSheetTypeID int null,
  RefSheetID int null,
  RefDetailID int null,
  RefCount int not null default 0,
  RefQuantity decimal(18,4) not null default 0,
  ShowOrder int not null default 0,
  primary key (SheetID, DetailID)
);

create table BDT_SaleReturnSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  AccDate datetime null,
  PeriodDate datetime null,
  SheetLocID int not null,
  RelID int not null,
  RelTypeID int not null default 0,
  SaleTypeID int null default -1,
  MonthID int null default -1,
  SheetPropertyID int null default -1,
  StoID int null,
  StatusID int not null default 0,
  Quantity decimal(18,4) not null default 0,
  Amount decimal(18,4) not null default 0,
  CancelAmount decimal(18,4) null default 0,
  InvAmount decimal(18,4) not null default 0,
  MakerID int null,
  AuditorID int null,
  LogisticsStatusID int not null default 0,
  IsConfirm tinyint(1) not null default 0,
  IsComplete tinyint(1) not null default 0,
  ContactPerson varchar(50) null,
  Address varchar(200) null,
  YourRef varchar(50) null,
  MyRef varchar(50) null,
  TransLocID int not null default -1,
  TransSheetTypeID int not null default -1,
  TransSheetID int not null default -1,
  ConfirmRemark varchar(200) null,
  Description varchar(200) null,
  Remark varchar(200) null
);

-- A return line copied from a sales sheet (35032) keeps its source: RefSheetTypeID 35020,
-- RefSheetID/RefDetailID/RefSheetCode.
create table BDT_SaleReturnDetail (
  SheetID int not null,
  DetailID int not null,
  GCodeID int not null,
  StoID int null,
  Quantity decimal(18,4) not null default 0,
  Price decimal(18,4) not null default 0,
  Discount decimal(18,4) not null default 100,
  DiscPrice decimal(18,4) not null default 0,
  Amount decimal(18,4) not null default 0,
  CostPrice decimal(18,4) not null default 0,
  InvQuantity decimal(18,4) not null default 0,
  RefSheetTypeID int null,
  RefSheetID int null,
  RefDetailID int null,
  RefSheetCode varchar(50) null,
  RefCount int not null default 0,
  RefQuantity decimal(18,4) not null default 0,
  ShowOrder int not null default 0,
  primary key (SheetID, DetailID)
);

-- Sales orders 35010 and group orders 35015 (IsTeam): IsConfirm is set when shipment is allowed
-- (10080, 35010's 可发货确认), IsComplete when the order is completed.
create table BDT_SaleOrderSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  AccDate datetime null,
  PeriodDate datetime null,
  SendDate datetime null,
  SheetLocID int not null,
  RelID int not null,
  SaleTypeID int null,
  MonthID int null,
  SheetPropertyID int null,
  FlagTypeID int null default 0,
  Address varchar(200) null,
  ContactPerson varchar(50) null,
  YourRef varchar(50) null,
  MyRef varchar(50) null,
  Description varchar(200) null,
  Discount decimal(18,4) null default 100,
  StatusID int not null default 0,
  IsConfirm tinyint(1) not null default 0,
  IsComplete tinyint(1) not null default 0,
  IsTeam tinyint(1) not null default 0,
  PrintCount int null default 0,
  Quantity decimal(18,4) not null default 0,
  Amount decimal(18,4) not null default 0,
  MakerID int null,
  AuditorID int null,
  Remark varchar(200) null
);

-- The credit of customer RelID at location LocID; the row with the highest ID is the one in force.
create table BP_XD (
  ID int not null auto_increment primary key,
  LocID int not null,
  RelID int not null,
  AmountSum decimal(18,4) not null default 0
);

-- Credit vouchers: each line raises the credit of its customer by Amount from BeginDate to
-- EndDate (both included) once the sheet is posted (StatusID 1).
create table BVT_RecCreditSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  BeginDate datetime null,
  EndDate datetime null,
  SheetLocID int not null,
  StatusID int not null default 0,
  Remark varchar(200) null
);

create table BVT_RecCreditDetail (
  SheetID int not null,
  DetailID int not null,
  RelID int not null,
  Amount decimal(18,4) not null default 0,
  primary key (SheetID, DetailID)
);

-- Every posted receivables entry of the location LocID (the sheet's SheetLocID) with the
-- customer RelID. A debit raises what RelID owes LocID, a credit lowers it: opening and
-- adjustment lines count as entered, a sales sheet (35020) is a debit of its amount, a receipt
-- (10030) and a sales return (35030, its quantity negated) a credit. Sheets without lines are one
-- entry (DetailID 0).
create view View_RecCurtAccDetail as
select s.SheetLocID as LocID, d.RelID, d.RelAccTypeID, 10010 as SheetTypeID, '应收期初' as SheetTypeName,
       s.SheetID, d.DetailID, s.SheetCode, coalesce(s.AccDate, s.SheetDate) as AccDate,
       coalesce(d.DebitAmount, 0) as DebitAmount, coalesce(d.CreditAmount, 0) as CreditAmount,
       cast(null as decimal(18,4)) as SheetQuantity, cast(null as decimal(18,4)) as SheetAmount,
       s.Remark as SheetRemark, d.Remark
  from BVT_RecBeginSheet s join BVT_RecBeginDetail d on d.SheetID = s.SheetID
 where s.StatusID in (1, 3)
union all
select s.SheetLocID, d.RelID, d.RelAccTypeID, 10020, '应收调整', s.SheetID, d.DetailID, s.SheetCode,
       coalesce(s.AccDate, s.SheetDate), coalesce(d.DebitAmount, 0), coalesce(d.CreditAmount, 0),
       null, null, s.Remark, d.Remark
  from BVT_RecAdjustSheet s join BVT_RecAdjustDetail d on d.SheetID = s.SheetID
 where s.StatusID in (1, 3)
union all
select s.SheetLocID, s.RelID, s.RelAccTypeID, 10030, '收款单', s.SheetID, 0, s.SheetCode,
       coalesce(s.AccDate, s.SheetDate), 0, s.Amount, null, null, s.Remark, null
  from BVT_ReceiveSheet s
 where s.StatusID in (1, 3)
union all
select s.SheetLocID, s.RelID, null, 35020, '销售单', s.SheetID, 0, s.SheetCode,
       coalesce(s.AccDate, s.SheetDate), s.Amount, 0, s.Quantity, s.Amount, s.Remark, null
  from BDT_SaleSendSheet s
 where s.StatusID in (1, 3)
union all
select s.SheetLocID, s.RelID, null, 35030, '销售退货单', s.SheetID, 0, s.SheetCode,
       coalesce(s.AccDate, s.SheetDate), 0, s.Amount, -s.Quantity, -s.Amount, s.Remark, null
  from BDT_SaleReturnSheet s
 where s.StatusID in (1, 3);

-- The 10060 ledger: one row a posted entry of View_RecCurtAccDetail, kept so that the reconcile
-- mark StatusID (0/1) that 10060 saves back by ID stays with its entry. Search_10060 adds new
-- entries, refreshes changed ones and drops entries no longer posted; IDs rise in the order
-- entries first come in. RelAccAmount: the sub-account balance a sales sheet's print shows.
create table BVT_RecCurtAccDetail (
  ID int not null auto_increment primary key,
  LocID int not null,
  RelID int not null,
  RelAccTypeID int null,
  SheetTypeID int not null,
  SheetTypeName varchar(50) null,
  SheetID int not null,
  DetailID int not null,
  SheetCode varchar(50) null,
  AccDate datetime null,
  DebitAmount decimal(18,4) not null default 0,
  CreditAmount decimal(18,4) not null default 0,
  SheetQuantity decimal(18,4) null,
  SheetAmount decimal(18,4) null,
  SheetRemark varchar(200) null,
  Remark varchar(200) null,
  StatusID int not null default 0,
  RelAccAmount decimal(18,4) null,
  unique key (SheetTypeID, SheetID, DetailID),
  key (LocID, RelID)
);

delimiter //
-- 10021: the adjustment sheets of location LocationID whose code contains SheetID, at status
-- Status, made from StartDate to EndDate (whole days); '' leaves a condition out. The dates come
-- as text: yyyy-MM-dd, yyyy/MM/dd or MM/dd/yyyy.
create procedure Search_10021(in SheetID varchar(50), in Status varchar(10), in StartDate varchar(30),
                              in EndDate varchar(30), in LocationID int)
begin
  declare vCode varchar(50);
  declare vStatus varchar(10);
  declare vStart datetime;
  declare vEnd datetime;
  declare vLocID int;
  set vCode = trim(coalesce(SheetID, ''));
  set vStatus = trim(coalesce(Status, ''));
  set vLocID = LocationID;
  set vStart = case when trim(coalesce(StartDate, '')) = '' then null
                    else coalesce(str_to_date(trim(StartDate), '%Y-%m-%d'), str_to_date(trim(StartDate), '%Y/%m/%d'),
                                  str_to_date(trim(StartDate), '%m/%d/%Y')) end;
  set vEnd = case when trim(coalesce(EndDate, '')) = '' then null
                  else coalesce(str_to_date(trim(EndDate), '%Y-%m-%d'), str_to_date(trim(EndDate), '%Y/%m/%d'),
                                str_to_date(trim(EndDate), '%m/%d/%Y')) end;

  select 'BVT_RecAdjustSheet' as TableNames;
  select s.SheetID, s.SheetCode, s.SheetDate, s.AccDate, s.RelID, r.RelName, s.StatusID,
         m.UserName as MakerName, a.UserName as AuditorName, s.AccCourseID, c.Name as AccCourseName,
         s.AdjAmount, s.Remark
    from BVT_RecAdjustSheet s
    left join FOT_RelatedUnit r on r.RelID = s.RelID
    left join FOT_User m on m.UserID = s.MakerID
    left join FOT_User a on a.UserID = s.AuditorID
    left join FAD_AccountingCourse c on c.ID = s.AccCourseID
   where s.SheetLocID = vLocID
     and (vCode = '' or s.SheetCode like concat('%', vCode, '%'))
     and (vStatus = '' or s.StatusID = vStatus)
     and (vStart is null or s.SheetDate >= vStart)
     and (vEnd is null or s.SheetDate < date_add(vEnd, interval 1 day))
   order by s.SheetCode;
end //

-- 10031: the receipt sheets of location LocationID whose code contains SheetID, of customers
-- whose name contains RelName, at status Status, made from StartDate to EndDate (whole days);
-- '' leaves a condition out. The columns are those the editor 10130 reads (its SheetSQLFormat),
-- so that it can take the list over. The dates come as text: yyyy-MM-dd, yyyy/MM/dd or MM/dd/yyyy.
create procedure Search_10031(in SheetID varchar(50), in RelName varchar(100), in Status varchar(10),
                              in StartDate varchar(30), in EndDate varchar(30), in LocationID int)
begin
  declare vCode varchar(50);
  declare vRel varchar(100);
  declare vStatus varchar(10);
  declare vStart datetime;
  declare vEnd datetime;
  declare vLocID int;
  set vCode = trim(coalesce(SheetID, ''));
  set vRel = trim(coalesce(RelName, ''));
  set vStatus = trim(coalesce(Status, ''));
  set vLocID = LocationID;
  set vStart = case when trim(coalesce(StartDate, '')) = '' then null
                    else coalesce(str_to_date(trim(StartDate), '%Y-%m-%d'), str_to_date(trim(StartDate), '%Y/%m/%d'),
                                  str_to_date(trim(StartDate), '%m/%d/%Y')) end;
  set vEnd = case when trim(coalesce(EndDate, '')) = '' then null
                  else coalesce(str_to_date(trim(EndDate), '%Y-%m-%d'), str_to_date(trim(EndDate), '%Y/%m/%d'),
                                str_to_date(trim(EndDate), '%m/%d/%Y')) end;

  select 'BVT_ReceiveSheet' as TableNames;
  select s.*, t.HelpCode as RelAccTypeHelpCode, t.Name as RelAccTypeName,
         ut.Name as RelTypeName, ut.Code as RelTypeCode, ut.UnitTypeID, ut.CSTypeID,
         m.UserName as MakerName, a.UserName as AuditorName, r.RelCode, r.RelName
    from BVT_ReceiveSheet s
    left join FOT_User m on m.UserID = s.MakerID
    left join FOT_User a on a.UserID = s.AuditorID
    left join FOT_RelatedUnit r on r.RelID = s.RelID
    left join FAT_RelAccountType t on t.ID = s.RelAccTypeID
    left join FOD_UnitType ut on ut.ID = s.RelTypeID
   where s.SheetLocID = vLocID
     and (vCode = '' or s.SheetCode like concat('%', vCode, '%'))
     and (vRel = '' or r.RelName like concat('%', vRel, '%'))
     and (vStatus = '' or s.StatusID = vStatus)
     and (vStart is null or s.SheetDate >= vStart)
     and (vEnd is null or s.SheetDate < date_add(vEnd, interval 1 day))
   order by s.SheetCode desc;
end //

-- 10060: the receivables ledger of location LocationID, entries of the customer RelID RelName,
-- of the sub-account type RelAccTypeID, of customers of the unit type RelTypeID (FOD_UnitType.ID;
-- '' for all), dated from StartDate to before EndDate (either '' for open), ordered by ID.
-- AmountSum is the running balance with each customer (positive, it owes LocationID),
-- RelAccAmount the same within the sub-account type, both starting from the balance before
-- StartDate. A customer's unit type is the FOD_UnitType of its CSTypeID and UnitTypeID.
create procedure Search_10060(in RelTypeID varchar(20), in RelName varchar(20), in RelAccTypeID varchar(20),
                              in StartDate varchar(30), in EndDate varchar(30), in LocationID int)
begin
  declare vLocID int;
  declare vRelType varchar(20);
  declare vRelID varchar(20);
  declare vAccType varchar(20);
  declare vStart datetime;
  declare vEnd datetime;
  set vLocID = LocationID;
  set vRelType = trim(coalesce(RelTypeID, ''));
  set vRelID = trim(coalesce(RelName, ''));
  set vAccType = trim(coalesce(RelAccTypeID, ''));
  set vStart = case when trim(coalesce(StartDate, '')) = '' then null
                    else coalesce(str_to_date(trim(StartDate), '%Y-%m-%d'), str_to_date(trim(StartDate), '%Y/%m/%d'),
                                  str_to_date(trim(StartDate), '%m/%d/%Y')) end;
  set vEnd = case when trim(coalesce(EndDate, '')) = '' then null
                  else coalesce(str_to_date(trim(EndDate), '%Y-%m-%d'), str_to_date(trim(EndDate), '%Y/%m/%d'),
                                str_to_date(trim(EndDate), '%m/%d/%Y')) end;

  drop temporary table if exists tmp_Search_10060;
  create temporary table tmp_Search_10060 (primary key (SheetTypeID, SheetID, DetailID))
    select e.* from View_RecCurtAccDetail e where e.LocID = vLocID;

  delete from BVT_RecCurtAccDetail
   where BVT_RecCurtAccDetail.LocID = vLocID
     and not exists (select 1 from tmp_Search_10060 e
                      where e.SheetTypeID = BVT_RecCurtAccDetail.SheetTypeID and e.SheetID = BVT_RecCurtAccDetail.SheetID
                        and e.DetailID = BVT_RecCurtAccDetail.DetailID);

  update BVT_RecCurtAccDetail r
    join tmp_Search_10060 e on e.SheetTypeID = r.SheetTypeID and e.SheetID = r.SheetID and e.DetailID = r.DetailID
     set r.LocID = e.LocID, r.RelID = e.RelID, r.RelAccTypeID = e.RelAccTypeID, r.SheetTypeName = e.SheetTypeName,
         r.SheetCode = e.SheetCode, r.AccDate = e.AccDate, r.DebitAmount = e.DebitAmount,
         r.CreditAmount = e.CreditAmount, r.SheetQuantity = e.SheetQuantity, r.SheetAmount = e.SheetAmount,
         r.SheetRemark = e.SheetRemark, r.Remark = e.Remark;

  insert ignore into BVT_RecCurtAccDetail (LocID, RelID, RelAccTypeID, SheetTypeID, SheetTypeName, SheetID, DetailID,
                                           SheetCode, AccDate, DebitAmount, CreditAmount, SheetQuantity, SheetAmount,
                                           SheetRemark, Remark, StatusID)
  select e.LocID, e.RelID, e.RelAccTypeID, e.SheetTypeID, e.SheetTypeName, e.SheetID, e.DetailID,
         e.SheetCode, e.AccDate, e.DebitAmount, e.CreditAmount, e.SheetQuantity, e.SheetAmount,
         e.SheetRemark, e.Remark, 0
    from tmp_Search_10060 e
   where not exists (select 1 from BVT_RecCurtAccDetail r
                      where r.SheetTypeID = e.SheetTypeID and r.SheetID = e.SheetID and r.DetailID = e.DetailID)
   order by e.AccDate, e.SheetTypeID, e.SheetID, e.DetailID;

  drop temporary table if exists tmp_Search_10060;

  select 'BVT_RecCurtAccDetail' as TableNames;
  select r.ID, r.StatusID, r.SheetID, r.SheetTypeID, r.SheetTypeName, r.SheetCode, r.AccDate,
         (select min(ut.Name) from FOD_UnitType ut where ut.CSTypeID = u.CSTypeID and ut.UnitTypeID = u.UnitTypeID) as RelTypeName,
         u.RelName, r.DebitAmount, r.CreditAmount, t.Name as RelAccTypeName,
         cast(coalesce(ba.Amount, 0) + sum(r.DebitAmount - r.CreditAmount) over (partition by r.RelID, r.RelAccTypeID order by r.ID)
              as decimal(18,4)) as RelAccAmount,
         cast(coalesce(b.Amount, 0) + sum(r.DebitAmount - r.CreditAmount) over (partition by r.RelID order by r.ID)
              as decimal(18,4)) as AmountSum,
         r.SheetQuantity, r.SheetAmount, r.SheetRemark, r.Remark
    from BVT_RecCurtAccDetail r
    left join FOT_RelatedUnit u on u.RelID = r.RelID
    left join FAT_RelAccountType t on t.ID = r.RelAccTypeID
    left join (select p.RelID, sum(p.DebitAmount - p.CreditAmount) as Amount
                 from BVT_RecCurtAccDetail p
                where p.LocID = vLocID and p.AccDate < vStart
                group by p.RelID) b on b.RelID = r.RelID
    left join (select p.RelID, p.RelAccTypeID, sum(p.DebitAmount - p.CreditAmount) as Amount
                 from BVT_RecCurtAccDetail p
                where p.LocID = vLocID and p.AccDate < vStart
                group by p.RelID, p.RelAccTypeID) ba on ba.RelID = r.RelID and ba.RelAccTypeID <=> r.RelAccTypeID
   where r.LocID = vLocID
     and (vRelID = '' or r.RelID = vRelID)
     and (vAccType = '' or r.RelAccTypeID = vAccType)
     and (vRelType = '' or exists (select 1 from FOD_UnitType ut
                                    where ut.CSTypeID = u.CSTypeID and ut.UnitTypeID = u.UnitTypeID and ut.ID = vRelType))
     and (vStart is null or r.AccDate >= vStart)
     and (vEnd is null or r.AccDate < vEnd)
   order by r.ID;
end //

-- 10080: the credit customer RelID has at location LocID today: the latest credit figure of
-- BP_XD plus the posted credit vouchers in force (BeginDate to EndDate, both included).
create procedure GetCustomerCredit(in LocID int, in RelID int, inout AmountCredit decimal(18,4))
begin
  declare vLocID int;
  declare vRelID int;
  set vLocID = LocID;
  set vRelID = RelID;
  set AmountCredit = coalesce((select x.AmountSum from BP_XD x where x.LocID = vLocID and x.RelID = vRelID
                                order by x.ID desc limit 1), 0)
                   + coalesce((select sum(d.Amount) from BVT_RecCreditDetail d
                                 join BVT_RecCreditSheet s on s.SheetID = d.SheetID
                                where d.RelID = vRelID and s.StatusID = 1 and s.SheetLocID = vLocID
                                  and current_date() >= date(s.BeginDate) and current_date() <= date(s.EndDate)), 0);
end //

-- 10080: shipment of sales order SheetID is allowed.
create procedure BDT_SaleOrderSheet_Confirm(in SheetID int)
begin
  declare vSheetID int;
  set vSheetID = SheetID;
  update BDT_SaleOrderSheet set IsConfirm = 1 where BDT_SaleOrderSheet.SheetID = vSheetID;
end //
delimiter ;

-- ---------------------------------------------------------------------------------------------
-- P035: sales orders 35010 and group orders 35015 (browsers 35011, 35016)
-- ---------------------------------------------------------------------------------------------
-- The lines of sales orders 35010 and group orders 35015 (BDT_SaleOrderSheet): one goods code in
-- one storage a line. DiscPrice is Price * Discount / 100 and Amount DiscPrice * Quantity; the
-- sales sheets (35020) that copy a line raise its RefCount and RefQuantity.
create table BDT_SaleOrderDetail (
  SheetID int not null,
  DetailID int not null,
  GCodeID int not null,
  StoID int null,
  Quantity decimal(18,4) not null default 0,
  Price decimal(18,4) not null default 0,
  Discount decimal(18,4) not null default 100,
  DiscPrice decimal(18,4) not null default 0,
  Amount decimal(18,4) not null default 0,
  RefSheetTypeID int null,
  RefSheetCode varchar(50) null,
  RefCount int not null default 0,
  RefQuantity decimal(18,4) not null default 0,
  ShowOrder int not null default 0,
  primary key (SheetID, DetailID)
);

-- Properties a sales sheet can be given (单据性质).
create table BD_SheetProperty (
  ID int not null primary key,
  Code varchar(20) not null,
  Name varchar(50) not null,
  IsDeleted tinyint(1) not null default 0
);

delimiter //
-- The available quantity (BalQuantity) of each goods code and storage that the query SqlStrParam
-- selects (its columns GCodeID and StoID): what posted purchase receipts and sales returns brought
-- into the storage, less posted purchase returns and sales sheets, less what posted, uncompleted
-- sales and group orders still promise from it (ordered less copied to sales sheets).
create procedure GetUseQuantity(in SqlStrParam text)
begin
  drop temporary table if exists tmpUseQuantity;
  set @vUseQuantitySql = concat('create temporary table tmpUseQuantity as select distinct q.GCodeID, q.StoID from (',
                                SqlStrParam, ') q');
  prepare vUseQuantityStmt from @vUseQuantitySql;
  execute vUseQuantityStmt;
  deallocate prepare vUseQuantityStmt;
  select t.GCodeID, t.StoID,
         coalesce((select sum(d.Quantity) from BBT_BuyReceiveDetail d join BBT_BuyReceiveSheet s on s.SheetID = d.SheetID
                    where s.StatusID in (1, 3) and d.GCodeID = t.GCodeID and coalesce(d.StoID, s.StoID) = t.StoID), 0)
       - coalesce((select sum(d.Quantity) from BBT_BuyReturnDetail d join BBT_BuyReturnSheet s on s.SheetID = d.SheetID
                    where s.StatusID in (1, 3) and d.GCodeID = t.GCodeID and coalesce(d.StoID, s.StoID) = t.StoID), 0)
       - coalesce((select sum(d.Quantity) from BDT_SaleSendDetail d join BDT_SaleSendSheet s on s.SheetID = d.SheetID
                    where s.StatusID in (1, 3) and d.GCodeID = t.GCodeID and coalesce(d.StoID, s.StoID) = t.StoID), 0)
       + coalesce((select sum(d.Quantity) from BDT_SaleReturnDetail d join BDT_SaleReturnSheet s on s.SheetID = d.SheetID
                    where s.StatusID in (1, 3) and d.GCodeID = t.GCodeID and coalesce(d.StoID, s.StoID) = t.StoID), 0)
       - coalesce((select sum(greatest(d.Quantity - d.RefQuantity, 0)) from BDT_SaleOrderDetail d
                     join BDT_SaleOrderSheet s on s.SheetID = d.SheetID
                    where s.StatusID = 1 and s.IsComplete = 0 and d.GCodeID = t.GCodeID and d.StoID = t.StoID), 0)
           as BalQuantity
    from tmpUseQuantity t;
  drop temporary table tmpUseQuantity;
end //
delimiter ;

delimiter //
-- The header and line rows of the sales/group orders in tmpSaleOrderSheets, as the forms 35010 and
-- 35015 read them (the names of customer, sale type, contract month, property, goods and storage).
create procedure SaleOrder_Result()
begin
  select s.*, m.UserName as MakerName, a.UserName as AuditorName, r.RelCode, r.RelName,
         t.Code as SaleTypeCode, t.Name as SaleTypeName, c.MonthCode, c.MonthName,
         p.Code as SheetPropertyCode, p.Name as SheetPropertyName
    from BDT_SaleOrderSheet s
    join tmpSaleOrderSheets k on k.SheetID = s.SheetID
    left join FOT_User m on m.UserID = s.MakerID
    left join FOT_User a on a.UserID = s.AuditorID
    left join FOT_RelatedUnit r on r.RelID = s.RelID
    left join BD_SaleType t on t.ID = s.SaleTypeID
    left join BCT_ContractMonth c on c.MonthID = s.MonthID
    left join BD_SheetProperty p on p.ID = s.SheetPropertyID
   order by s.SheetID;
  select d.*, gc.GCodeCode, g.GoodsCode, g.GoodsName, g.Unit, z.SizeCode as SizeName, st.StoCode, st.StoName
    from BDT_SaleOrderDetail d
    join tmpSaleOrderSheets k on k.SheetID = d.SheetID
    left join FGT_GoodsCode gc on gc.GCodeID = d.GCodeID
    left join FGT_Goods g on g.GoodsID = gc.GoodsID
    left join FGR_GoodsGroupSize z on z.SizeID = gc.GSizeID
    left join FOT_Storage st on st.StoID = d.StoID
   order by d.SheetID, d.ShowOrder;
end //

-- Moves the lines staged in ImportTable (sheet type TypeID, location LocID, user UserID) to their
-- orders: GCodeCode names the goods code, StoCode (when given) a storage of the location, else the
-- line takes DefaultStoID (the staged StoID when that is null); a DiscPrice given sets the discount,
-- else the discount gives it. The orders' totals follow, the staged rows (ImportMainTable too) are
-- deleted and the orders are returned (header rows, then lines). A goods code, storage or order
-- that does not exist stops it with a message.
create procedure SaleOrder_ImportLines(in TypeID int, in LocID int, in UserID int, in DefaultStoID int)
begin
  declare vTypeID int;
  declare vLocID int;
  declare vUserID int;
  declare vMissing varchar(100);
  declare vMsg varchar(200);
  set vTypeID = TypeID;
  set vLocID = LocID;
  set vUserID = UserID;
  drop temporary table if exists tmpSaleOrderSheets;
  create temporary table tmpSaleOrderSheets as
    select distinct i.SheetID from ImportTable i where i.SheetTypeID = vTypeID and i.LocID = vLocID and i.UserID = vUserID;

  set vMissing = (select min(k.SheetID) from tmpSaleOrderSheets k
                   where not exists (select 1 from BDT_SaleOrderSheet s where s.SheetID = k.SheetID and s.StatusID = 0));
  if vMissing is not null then
    set vMsg = '单据尚未保存或不是活动状态，请先保存单据';
    signal sqlstate '45000' set message_text = vMsg;
  end if;
  set vMissing = (select min(i.GCodeCode) from ImportTable i
                   where i.SheetTypeID = vTypeID and i.LocID = vLocID and i.UserID = vUserID
                     and not exists (select 1 from FGT_GoodsCode g where g.GCodeCode = i.GCodeCode));
  if vMissing is not null then
    set vMsg = concat('商品编码[', vMissing, ']不存在');
    signal sqlstate '45000' set message_text = vMsg;
  end if;
  set vMissing = (select min(i.StoCode) from ImportTable i
                   where i.SheetTypeID = vTypeID and i.LocID = vLocID and i.UserID = vUserID and coalesce(i.StoCode, '') <> ''
                     and not exists (select 1 from FOT_Storage st where st.StoCode = i.StoCode and st.LocID = vLocID and st.IsDeleted = 0));
  if vMissing is not null then
    set vMsg = concat('仓库[', vMissing, ']不存在');
    signal sqlstate '45000' set message_text = vMsg;
  end if;

  insert into BDT_SaleOrderDetail (SheetID, DetailID, GCodeID, StoID, Quantity, Price, Discount, DiscPrice, Amount,
                                   RefCount, RefQuantity, ShowOrder)
  select x.SheetID, x.DetailID, x.GCodeID, x.StoID, x.Quantity, x.Price, x.Discount, x.DiscPrice,
         round(x.DiscPrice * x.Quantity, 4), 0, 0, x.ShowOrder
    from (select i.SheetID, i.DetailID, g.GCodeID,
                 case when coalesce(i.StoCode, '') <> ''
                      then (select min(st.StoID) from FOT_Storage st where st.StoCode = i.StoCode and st.LocID = vLocID and st.IsDeleted = 0)
                      else coalesce(DefaultStoID, i.StoID, -1) end as StoID,
                 coalesce(i.Quantity, 0) as Quantity, g.Price,
                 case when coalesce(i.DiscPrice, 0) <> 0 and g.Price <> 0 then round(i.DiscPrice / g.Price * 100, 4)
                      else coalesce(i.Discount, 100) end as Discount,
                 case when coalesce(i.DiscPrice, 0) <> 0 then i.DiscPrice
                      else round(g.Price * coalesce(i.Discount, 100) / 100, 4) end as DiscPrice,
                 coalesce(i.ShowOrder, i.DetailID) as ShowOrder
            from ImportTable i
            join FGT_GoodsCode g on g.GCodeCode = i.GCodeCode
           where i.SheetTypeID = vTypeID and i.LocID = vLocID and i.UserID = vUserID) x;

  update BDT_SaleOrderSheet
     set Quantity = coalesce((select sum(d.Quantity) from BDT_SaleOrderDetail d where d.SheetID = BDT_SaleOrderSheet.SheetID), 0),
         Amount = coalesce((select sum(d.Amount) from BDT_SaleOrderDetail d where d.SheetID = BDT_SaleOrderSheet.SheetID), 0)
   where SheetID in (select k.SheetID from tmpSaleOrderSheets k);
  delete from ImportTable where SheetTypeID = vTypeID and ImportTable.LocID = vLocID and ImportTable.UserID = vUserID;
  delete from ImportMainTable where SheetTypeID = vTypeID and ImportMainTable.LocID = vLocID and ImportMainTable.UserID = vUserID;
  call SaleOrder_Result();
  drop temporary table tmpSaleOrderSheets;
end //

-- Makes the orders staged in ImportMainTable (sheet type TypeID, location SheetLocID, user MakerID;
-- RelCode the customer, MonthCode the contract month, SaleType the sale type's code or name), then
-- moves their staged lines to them (SaleOrder_ImportLines, in storage DefaultStoID). A customer or
-- contract month that does not exist stops it with a message.
create procedure SaleOrder_BatchImport(in TypeID int, in IsTeam tinyint, in SheetDate datetime, in PeriodDate datetime,
                                       in MakerID int, in SheetLocID int, in DefaultStoID int)
begin
  declare vTypeID int;
  declare vMissing varchar(100);
  declare vMsg varchar(200);
  set vTypeID = TypeID;
  set vMissing = (select min(m.RelCode) from ImportMainTable m
                   where m.SheetTypeID = vTypeID and m.LocID = SheetLocID and m.UserID = MakerID
                     and not exists (select 1 from FOT_RelatedUnit r where r.RelCode = m.RelCode and r.IsDeleted = 0));
  if vMissing is not null then
    set vMsg = concat('客户编号[', vMissing, ']不存在');
    signal sqlstate '45000' set message_text = vMsg;
  end if;
  set vMissing = (select min(m.MonthCode) from ImportMainTable m
                   where m.SheetTypeID = vTypeID and m.LocID = SheetLocID and m.UserID = MakerID and coalesce(m.MonthCode, '') <> ''
                     and not exists (select 1 from BCT_ContractMonth c where c.MonthCode = m.MonthCode and c.IsDeleted = 0));
  if vMissing is not null then
    set vMsg = concat('合同月[', vMissing, ']不存在');
    signal sqlstate '45000' set message_text = vMsg;
  end if;

  insert into BDT_SaleOrderSheet (SheetID, SheetCode, SheetDate, PeriodDate, SheetLocID, RelID, SaleTypeID, MonthID,
                                  FlagTypeID, Discount, StatusID, IsConfirm, IsComplete, IsTeam, PrintCount,
                                  Quantity, Amount, MakerID, AuditorID, Remark)
  select m.SheetID, m.SheetCode, SheetDate, PeriodDate, SheetLocID,
         (select min(r.RelID) from FOT_RelatedUnit r where r.RelCode = m.RelCode and r.IsDeleted = 0),
         coalesce((select min(t.ID) from BD_SaleType t where (t.Code = m.SaleType or t.Name = m.SaleType) and t.IsDeleted = 0), -1),
         coalesce((select min(c.MonthID) from BCT_ContractMonth c where c.MonthCode = m.MonthCode and c.IsDeleted = 0), -1),
         0, 100, 0, 0, 0, IsTeam, 0, 0, 0, MakerID, -1, m.Remark
    from ImportMainTable m
   where m.SheetTypeID = vTypeID and m.LocID = SheetLocID and m.UserID = MakerID;
  call SaleOrder_ImportLines(vTypeID, SheetLocID, MakerID, DefaultStoID);
end //

-- 35010 单据明细传送 and 批量传送; 35015 the same for group orders.
create procedure BDT_SaleOrderDetail_Import(in SheetDate datetime, in PeriodDate datetime, in MakerID int, in SheetLocID int)
begin
  call SaleOrder_ImportLines(35010, SheetLocID, MakerID, null);
end //

create procedure BDT_SaleOrderDetail_BatchImport(in SheetDate datetime, in PeriodDate datetime, in MakerID int, in SheetLocID int,
                                                 in DefaultStoID int)
begin
  call SaleOrder_BatchImport(35010, 0, SheetDate, PeriodDate, MakerID, SheetLocID, DefaultStoID);
end //

create procedure BDT_TeamOrderDetail_Import(in SheetDate datetime, in PeriodDate datetime, in MakerID int, in SheetLocID int)
begin
  call SaleOrder_ImportLines(35015, SheetLocID, MakerID, null);
end //

create procedure BDT_TeamOrderDetail_BatchImport(in SheetDate datetime, in PeriodDate datetime, in MakerID int, in SheetLocID int,
                                                 in DefaultStoID int)
begin
  call SaleOrder_BatchImport(35015, 1, SheetDate, PeriodDate, MakerID, SheetLocID, DefaultStoID);
end //

-- The order browsers 35011 (IsTeam 0) and 35016 (IsTeam 1): the orders of location LocationID whose
-- code contains SheetID, of status Status, IsConfirm, sale type SaleTypeName, customer name
-- containing RelName, dated from StartDate to EndDate (whole days; any of them '' for all).
create procedure SaleOrder_Search(in IsTeam tinyint, in SheetID varchar(50), in Status varchar(10), in IsConfirm varchar(10),
                                  in SaleTypeName varchar(50), in RelName varchar(100), in StartDate varchar(30),
                                  in EndDate varchar(30), in LocationID int)
begin
  declare vCode varchar(50);
  declare vStatus varchar(10);
  declare vConfirm varchar(10);
  declare vSaleType varchar(50);
  declare vRel varchar(100);
  declare vStart datetime;
  declare vEnd datetime;
  set vCode = trim(coalesce(SheetID, ''));
  set vStatus = trim(coalesce(Status, ''));
  set vConfirm = trim(coalesce(IsConfirm, ''));
  set vSaleType = trim(coalesce(SaleTypeName, ''));
  set vRel = trim(coalesce(RelName, ''));
  set vStart = case when trim(coalesce(StartDate, '')) = '' then null
                    else coalesce(str_to_date(trim(StartDate), '%Y-%m-%d'), str_to_date(trim(StartDate), '%Y/%m/%d'),
                                  str_to_date(trim(StartDate), '%m/%d/%Y')) end;
  set vEnd = case when trim(coalesce(EndDate, '')) = '' then null
                  else coalesce(str_to_date(trim(EndDate), '%Y-%m-%d'), str_to_date(trim(EndDate), '%Y/%m/%d'),
                                str_to_date(trim(EndDate), '%m/%d/%Y')) end;
  drop temporary table if exists tmpSaleOrderSheets;
  create temporary table tmpSaleOrderSheets as
    select s.SheetID from BDT_SaleOrderSheet s
      left join FOT_RelatedUnit r on r.RelID = s.RelID
      left join BD_SaleType t on t.ID = s.SaleTypeID
     where s.SheetLocID = LocationID and s.IsTeam = IsTeam
       and (vCode = '' or s.SheetCode like concat('%', vCode, '%'))
       and (vStatus = '' or s.StatusID = vStatus)
       and (vConfirm = '' or s.IsConfirm = vConfirm)
       and (vSaleType = '' or t.Name = vSaleType)
       and (vRel = '' or r.RelName like concat('%', vRel, '%'))
       and (vStart is null or s.SheetDate >= vStart)
       and (vEnd is null or s.SheetDate < date_add(vEnd, interval 1 day));
  select 'BDT_SaleOrderSheet,BDT_SaleOrderDetail' as TableNames;
  call SaleOrder_Result();
  drop temporary table tmpSaleOrderSheets;
end //

create procedure Search_35011(in SheetID varchar(50), in Status varchar(10), in IsConfirm varchar(10), in SaleTypeName varchar(50),
                              in RelName varchar(100), in StartDate varchar(30), in EndDate varchar(30), in LocationID int)
begin
  call SaleOrder_Search(0, SheetID, Status, IsConfirm, SaleTypeName, RelName, StartDate, EndDate, LocationID);
end //

create procedure Search_35016(in SheetID varchar(50), in Status varchar(10), in IsConfirm varchar(10), in SaleTypeName varchar(50),
                              in RelName varchar(100), in StartDate varchar(30), in EndDate varchar(30), in LocationID int)
begin
  call SaleOrder_Search(1, SheetID, Status, IsConfirm, SaleTypeName, RelName, StartDate, EndDate, LocationID);
end //
delimiter ;

delimiter //
-- Sales/group order SheetID with its lines, as the forms 35010 and 35015 open it.
create procedure BDT_SaleOrderSheet_Load(in SheetID int)
begin
  drop temporary table if exists tmpSaleOrderSheets;
  create temporary table tmpSaleOrderSheets as select s.SheetID from BDT_SaleOrderSheet s where s.SheetID = SheetID;
  select 'BDT_SaleOrderSheet,BDT_SaleOrderDetail' as TableNames;
  call SaleOrder_Result();
  drop temporary table tmpSaleOrderSheets;
end //
delimiter ;

-- What the order jobs need: a customer with its contact, sale types, a contract month, a sheet
-- property, two goods (sizes S and M) and the import template the batch import reads.
insert into FOT_RelatedUnit (RelID, RelCode, RelName, HelpCode, CSTypeID, LocID) values (35001, 'C35001', N'华东百货', 'HDBH', 1, 1);
insert into FOT_RelatedUnitContact (RelID, ContactCode, ContactName, Tel, IsDefault) values (35001, '01', N'王经理', '021-5550101', 1);
insert into BD_SaleType (ID, Code, Name) values (1, '01', N'合同销售'), (35002, '02', N'现货销售');
insert into BCT_ContractMonth (MonthID, MonthCode, MonthName) values (35001, '2026-12', N'2026年12月');
insert into BD_SheetProperty (ID, Code, Name) values (1, '01', N'正常'), (2, '02', N'补货');
insert into FGT_Goods (GoodsID, GoodsCode, GoodsName, Unit) values (35001, 'T350', N'针织衫', N'件'), (35002, 'K350', N'休闲裤', N'条');
insert into FGR_GoodsGroupSize (GroupID, SizeID, SizeCode, SizeName, ShowOrder) values (35001, 35001, 'S', N'小码', 1), (35001, 35002, 'M', N'中码', 2);
insert into FGT_GoodsCode (GCodeID, GCodeCode, GoodsID, GSizeID, BarCode, Price) values
  (35001, 'T350-S', 35001, 35001, '6935001', 120), (35002, 'T350-M', 35001, 35002, '6935002', 120),
  (35003, 'K350-S', 35002, 35001, '6935003', 200), (35004, 'K350-M', 35002, 35002, '6935004', 200);


-- ---------------------------------------------------------------------------------------------
-- P035: sales sheets 35020 (browser 35021, order copy 35022)
-- ---------------------------------------------------------------------------------------------
-- A sales sheet as its editor 35020 and browser 35021 show it: the sheet with the names and codes
-- of its customer, sale type, contract month, property, maker and auditor; a line with its goods
-- code, goods, size and storage, and the code of the order it was copied from.
create view View_SaleSendSheet as
select s.SheetID, s.SheetCode, s.SheetDate, s.AccDate, s.PeriodDate, s.MakerID, m.UserName as MakerName,
       s.AuditorID, a.UserName as AuditorName, s.SheetLocID, s.StatusID, s.LogisticsStatusID,
       s.SaleTypeID, st.Code as SaleTypeCode, st.Name as SaleTypeName,
       s.MonthID, cm.MonthCode, cm.MonthName, s.RelID, r.RelCode, r.RelName, s.RelTypeID,
       s.Address, s.ContactPerson, s.SheetPropertyID, sp.Code as SheetPropertyCode, sp.Name as SheetPropertyName,
       s.IsConfirm, s.IsComplete, s.YourRef, s.MyRef, s.TransLocID, s.TransSheetTypeID, s.TransSheetID,
       s.Quantity, s.Amount, s.InvAmount, s.ConfirmRemark, s.Description, s.Remark
  from BDT_SaleSendSheet s
  left join FOT_User m on m.UserID = s.MakerID
  left join FOT_User a on a.UserID = s.AuditorID
  left join BD_SaleType st on st.ID = s.SaleTypeID
  left join BCT_ContractMonth cm on cm.MonthID = s.MonthID
  left join FOT_RelatedUnit r on r.RelID = s.RelID
  left join BD_SheetProperty sp on sp.ID = s.SheetPropertyID;

create view View_SaleSendDetail as
select d.SheetID, d.DetailID, d.GCodeID, gc.GCodeCode, g.GoodsCode, g.GoodsName, gs.SizeCode as SizeName, g.Unit,
       d.Price, d.Discount, d.DiscPrice, d.Quantity, d.Amount, d.CostPrice, cast(null as decimal(18,4)) as UseQuantity,
       d.StoID, sto.StoCode, sto.StoName, d.RefSheetTypeID, d.RefSheetID, o.SheetCode as RefSheetCode, d.RefDetailID,
       d.RefCount, d.RefQuantity, d.InvQuantity, d.ShowOrder
  from BDT_SaleSendDetail d
  left join FGT_GoodsCode gc on gc.GCodeID = d.GCodeID
  left join FGT_Goods g on g.GoodsID = gc.GoodsID
  left join FGR_GoodsGroupSize gs on gs.SizeID = gc.GSizeID
  left join FOT_Storage sto on sto.StoID = d.StoID
  left join BDT_SaleOrderSheet o on o.SheetID = d.RefSheetID;

delimiter //
-- A new sheet number of sheets 35020 at location LocID: the next SheetID and the code (the
-- location's code and a six-digit count), as GetSerialNumber gives them.
create procedure BDT_SaleSendSheet_NewNumber(in LocID int, out NewID int, out NewCode varchar(50))
begin
  declare vLocID int;
  declare newNo int;
  set vLocID = LocID;
  insert into BP_TableID (TableName, MaxID) values ('BDT_SaleSendSheet', last_insert_id(1))
    on duplicate key update MaxID = last_insert_id(MaxID + 1);
  set NewID = last_insert_id();
  insert into BP_SerialNumber (TableName, LocID, MaxNo) values ('BDT_SaleSendSheet', vLocID, last_insert_id(1))
    on duplicate key update MaxNo = last_insert_id(MaxNo + 1);
  set newNo = last_insert_id();
  set NewCode = (select concat(l.LocCode, lpad(newNo, 6, '0')) from FOT_Location l where l.LocID = vLocID);
end //

-- Sales sheet SheetID and its lines (the editor's reload).
create procedure BDT_SaleSendSheet_Read(in SheetID int)
begin
  declare vSheetID int;
  set vSheetID = SheetID;
  select 'BDT_SaleSendSheet,BDT_SaleSendDetail' as TableNames;
  select * from View_SaleSendSheet v where v.SheetID = vSheetID;
  select * from View_SaleSendDetail v where v.SheetID = vSheetID order by v.ShowOrder, v.DetailID;
end //

-- The kind of a related unit: its CSTypeID and UnitTypeID (1 and 2: a group-purchase customer).
create procedure GetRelType(in RelID int)
begin
  declare vRelID int;
  set vRelID = RelID;
  select u.CSTypeID, u.UnitTypeID from FOT_RelatedUnit u where u.RelID = vRelID;
end //

-- The contacts of a related unit, the default one first.
create procedure GetRelContact(in RelID int)
begin
  declare vRelID int;
  set vRelID = RelID;
  select c.ContactCode, c.ContactName, c.Tel from FOT_RelatedUnitContact c where c.RelID = vRelID
   order by c.IsDefault desc, c.ContactCode;
end //

-- The staged lines of a line import (ImportTable, sheet type 35020, location SheetLocID, user
-- MakerID) go to the sheet they name; a sheet not yet saved (-1) is made, dated SheetDate, valid
-- to PeriodDate. GCodeCode is the goods code or its bar code; a line's storage is the storage of
-- that code or name at the location, else none (-1). Price is the goods code's price, Amount
-- Price * Discount / 100 * Quantity. A code that is not known stops the import. The staged lines
-- are removed; the sheets and their lines are returned.
create procedure BDT_SaleSendDetail_Import(in SheetDate datetime, in PeriodDate datetime, in MakerID int, in SheetLocID int)
begin
  declare vDate datetime;
  declare vPeriod datetime;
  declare vMaker int;
  declare vLocID int;
  declare vBad varchar(40);
  declare vNewID int;
  declare vNewCode varchar(50);
  set vDate = SheetDate;
  set vPeriod = PeriodDate;
  set vMaker = MakerID;
  set vLocID = SheetLocID;

  set vBad = (select min(i.GCodeCode) from ImportTable i
               where i.SheetTypeID = 35020 and i.LocID = vLocID and i.UserID = vMaker
                 and not exists (select 1 from FGT_GoodsCode gc where gc.GCodeCode = i.GCodeCode or gc.BarCode = i.GCodeCode));
  if vBad is not null then
    signal sqlstate '45000' set message_text = 'Unknown goods code in the import';
  end if;

  if exists (select 1 from ImportTable i where i.SheetTypeID = 35020 and i.LocID = vLocID and i.UserID = vMaker
              and not exists (select 1 from BDT_SaleSendSheet s where s.SheetID = i.SheetID)) then
    call BDT_SaleSendSheet_NewNumber(vLocID, vNewID, vNewCode);
    insert into BDT_SaleSendSheet (SheetID, SheetCode, SheetDate, PeriodDate, SheetLocID, RelID, SaleTypeID, MonthID,
                                   SheetPropertyID, MakerID, AuditorID, StatusID, LogisticsStatusID)
    values (vNewID, vNewCode, vDate, vPeriod, vLocID, -1, -1, -1, -1, vMaker, -1, 0, 0);
    update ImportTable i set i.SheetID = vNewID
     where i.SheetTypeID = 35020 and i.LocID = vLocID and i.UserID = vMaker
       and not exists (select 1 from BDT_SaleSendSheet s where s.SheetID = i.SheetID);
  end if;

  drop temporary table if exists tmpSaleSendSheets;
  create temporary table tmpSaleSendSheets (SheetID int primary key);
  insert into tmpSaleSendSheets (SheetID)
  select distinct i.SheetID from ImportTable i where i.SheetTypeID = 35020 and i.LocID = vLocID and i.UserID = vMaker;

  insert into BDT_SaleSendDetail (SheetID, DetailID, GCodeID, StoID, Quantity, Price, Discount, DiscPrice, Amount, ShowOrder)
  select i.SheetID, i.DetailID, gc.GCodeID,
         coalesce((select min(sto.StoID) from FOT_Storage sto
                    where sto.LocID = vLocID and sto.IsDeleted = 0 and (sto.StoCode = i.StoCode or sto.StoName = i.StoCode)), -1),
         coalesce(i.Quantity, 0), gc.Price, coalesce(i.Discount, 100), gc.Price * coalesce(i.Discount, 100) / 100,
         gc.Price * coalesce(i.Discount, 100) / 100 * coalesce(i.Quantity, 0), i.ShowOrder
    from ImportTable i
    join FGT_GoodsCode gc on gc.GCodeID = (select min(x.GCodeID) from FGT_GoodsCode x where x.GCodeCode = i.GCodeCode or x.BarCode = i.GCodeCode)
   where i.SheetTypeID = 35020 and i.LocID = vLocID and i.UserID = vMaker;

  delete from ImportTable where ImportTable.SheetTypeID = 35020 and ImportTable.LocID = vLocID and ImportTable.UserID = vMaker;
  call BDT_SaleSendSheet_Sum();
  select * from View_SaleSendSheet v where v.SheetID in (select t.SheetID from tmpSaleSendSheets t);
  select * from View_SaleSendDetail v where v.SheetID in (select t.SheetID from tmpSaleSendSheets t) order by v.SheetID, v.ShowOrder;
  drop temporary table tmpSaleSendSheets;
end //

-- The header totals (Quantity, Amount) of the sheets of tmpSaleSendSheets: the sums of their lines.
create procedure BDT_SaleSendSheet_Sum()
begin
  update BDT_SaleSendSheet s
     set s.Quantity = coalesce((select sum(d.Quantity) from BDT_SaleSendDetail d where d.SheetID = s.SheetID), 0),
         s.Amount = coalesce((select sum(d.Amount) from BDT_SaleSendDetail d where d.SheetID = s.SheetID), 0)
   where s.SheetID in (select t.SheetID from tmpSaleSendSheets t);
end //

-- The staged sheets of a batch import (ImportMainTable, sheet type 35020, location SheetLocID,
-- user MakerID: one a customer code, with its contract month code and sale type name or code)
-- become sheets dated SheetDate, valid to PeriodDate, with their staged lines (ImportTable) from
-- the storage DefaultStoID. A customer or goods code that is not known stops the import. The
-- staged rows are removed; the new sheets and their lines are returned.
create procedure BDT_SaleSendDetail_BatchImport(in SheetDate datetime, in PeriodDate datetime, in MakerID int,
                                                in SheetLocID int, in DefaultStoID int)
begin
  declare vDate datetime;
  declare vPeriod datetime;
  declare vMaker int;
  declare vLocID int;
  declare vStoID int;
  set vDate = SheetDate;
  set vPeriod = PeriodDate;
  set vMaker = MakerID;
  set vLocID = SheetLocID;
  set vStoID = DefaultStoID;

  if exists (select 1 from ImportMainTable m where m.SheetTypeID = 35020 and m.LocID = vLocID and m.UserID = vMaker
              and not exists (select 1 from FOT_RelatedUnit r where r.RelCode = m.RelCode and r.IsDeleted = 0)) then
    signal sqlstate '45000' set message_text = 'Unknown customer code in the import';
  end if;
  if exists (select 1 from ImportTable i where i.SheetTypeID = 35020 and i.LocID = vLocID and i.UserID = vMaker
              and not exists (select 1 from FGT_GoodsCode gc where gc.GCodeCode = i.GCodeCode or gc.BarCode = i.GCodeCode)) then
    signal sqlstate '45000' set message_text = 'Unknown goods code in the import';
  end if;

  drop temporary table if exists tmpSaleSendSheets;
  create temporary table tmpSaleSendSheets (SheetID int primary key);
  insert into tmpSaleSendSheets (SheetID)
  select m.SheetID from ImportMainTable m where m.SheetTypeID = 35020 and m.LocID = vLocID and m.UserID = vMaker;

  insert into BDT_SaleSendSheet (SheetID, SheetCode, SheetDate, PeriodDate, SheetLocID, RelID, RelTypeID, SaleTypeID, MonthID,
                                 SheetPropertyID, MakerID, AuditorID, StatusID, LogisticsStatusID, Remark)
  select m.SheetID, m.SheetCode, vDate, vPeriod, vLocID, r.RelID,
         case when r.CSTypeID = 1 and r.UnitTypeID = 2 then 1 else 0 end,
         coalesce((select min(st.ID) from BD_SaleType st where st.IsDeleted = 0 and (st.Name = m.SaleType or st.Code = m.SaleType)), -1),
         coalesce((select min(cm.MonthID) from BCT_ContractMonth cm where cm.IsDeleted = 0 and cm.MonthCode = m.MonthCode), -1),
         -1, vMaker, -1, 0, 0, m.Remark
    from ImportMainTable m
    join FOT_RelatedUnit r on r.RelID = (select min(x.RelID) from FOT_RelatedUnit x where x.RelCode = m.RelCode and x.IsDeleted = 0)
   where m.SheetTypeID = 35020 and m.LocID = vLocID and m.UserID = vMaker;

  insert into BDT_SaleSendDetail (SheetID, DetailID, GCodeID, StoID, Quantity, Price, Discount, DiscPrice, Amount, ShowOrder)
  select i.SheetID, i.DetailID, gc.GCodeID, vStoID, coalesce(i.Quantity, 0), gc.Price, coalesce(i.Discount, 100),
         gc.Price * coalesce(i.Discount, 100) / 100, gc.Price * coalesce(i.Discount, 100) / 100 * coalesce(i.Quantity, 0), i.ShowOrder
    from ImportTable i
    join FGT_GoodsCode gc on gc.GCodeID = (select min(x.GCodeID) from FGT_GoodsCode x where x.GCodeCode = i.GCodeCode or x.BarCode = i.GCodeCode)
   where i.SheetTypeID = 35020 and i.LocID = vLocID and i.UserID = vMaker
     and i.SheetID in (select t.SheetID from tmpSaleSendSheets t);

  delete from ImportTable where ImportTable.SheetTypeID = 35020 and ImportTable.LocID = vLocID and ImportTable.UserID = vMaker;
  delete from ImportMainTable where ImportMainTable.SheetTypeID = 35020 and ImportMainTable.LocID = vLocID and ImportMainTable.UserID = vMaker;
  call BDT_SaleSendSheet_Sum();
  select * from View_SaleSendSheet v where v.SheetID in (select t.SheetID from tmpSaleSendSheets t) order by v.SheetID;
  select * from View_SaleSendDetail v where v.SheetID in (select t.SheetID from tmpSaleSendSheets t) order by v.SheetID, v.ShowOrder;
  drop temporary table tmpSaleSendSheets;
end //

-- The staged lines of a .txt import (bar code or goods code and quantity; ImportTable, sheet type
-- 35020, location SheetLocID, user MakerID) go to their saved sheet at the location's first
-- storage, priced as a line import at discount 100. A code that is not known stops the import.
-- The staged lines are removed; the sheet and its lines are returned.
create procedure BDT_SaleSendDetail_TxtImport(in SheetLocID int, in MakerID int)
begin
  declare vLocID int;
  declare vMaker int;
  declare vStoID int;
  set vLocID = SheetLocID;
  set vMaker = MakerID;
  set vStoID = coalesce((select min(sto.StoID) from FOT_Storage sto where sto.LocID = vLocID and sto.IsDeleted = 0), -1);

  if exists (select 1 from ImportTable i where i.SheetTypeID = 35020 and i.LocID = vLocID and i.UserID = vMaker
              and not exists (select 1 from FGT_GoodsCode gc where gc.GCodeCode = i.GCodeCode or gc.BarCode = i.GCodeCode)) then
    signal sqlstate '45000' set message_text = 'Unknown goods code in the import';
  end if;

  drop temporary table if exists tmpSaleSendSheets;
  create temporary table tmpSaleSendSheets (SheetID int primary key);
  insert into tmpSaleSendSheets (SheetID)
  select distinct i.SheetID from ImportTable i where i.SheetTypeID = 35020 and i.LocID = vLocID and i.UserID = vMaker;

  insert into BDT_SaleSendDetail (SheetID, DetailID, GCodeID, StoID, Quantity, Price, Discount, DiscPrice, Amount, ShowOrder)
  select i.SheetID, i.DetailID, gc.GCodeID, vStoID, coalesce(i.Quantity, 0), gc.Price, 100, gc.Price,
         gc.Price * coalesce(i.Quantity, 0), i.ShowOrder
    from ImportTable i
    join FGT_GoodsCode gc on gc.GCodeID = (select min(x.GCodeID) from FGT_GoodsCode x where x.GCodeCode = i.GCodeCode or x.BarCode = i.GCodeCode)
   where i.SheetTypeID = 35020 and i.LocID = vLocID and i.UserID = vMaker;

  delete from ImportTable where ImportTable.SheetTypeID = 35020 and ImportTable.LocID = vLocID and ImportTable.UserID = vMaker;
  call BDT_SaleSendSheet_Sum();
  select * from View_SaleSendSheet v where v.SheetID in (select t.SheetID from tmpSaleSendSheets t);
  select * from View_SaleSendDetail v where v.SheetID in (select t.SheetID from tmpSaleSendSheets t) order by v.SheetID, v.ShowOrder;
  drop temporary table tmpSaleSendSheets;
end //

-- 35021: the sales sheets of location LocationID whose code contains SheetID, at status Status,
-- signed off or not (IsConfirm), of the sale type SaleTypeName (its name or ID), of a customer
-- whose name contains RelName, made from StartDate to EndDate (whole days); '' leaves a condition
-- out. The dates come as text: yyyy-MM-dd, yyyy/MM/dd or MM/dd/yyyy.
create procedure Search_35021(in SheetID varchar(50), in Status varchar(10), in IsConfirm varchar(10),
                              in SaleTypeName varchar(50), in RelName varchar(100), in StartDate varchar(30),
                              in EndDate varchar(30), in LocationID int)
begin
  declare vCode varchar(50);
  declare vStatus varchar(10);
  declare vConfirm varchar(10);
  declare vType varchar(50);
  declare vRel varchar(100);
  declare vStart datetime;
  declare vEnd datetime;
  declare vLocID int;
  set vCode = trim(coalesce(SheetID, ''));
  set vStatus = trim(coalesce(Status, ''));
  set vConfirm = trim(coalesce(IsConfirm, ''));
  set vType = trim(coalesce(SaleTypeName, ''));
  set vRel = trim(coalesce(RelName, ''));
  set vLocID = LocationID;
  set vStart = case when trim(coalesce(StartDate, '')) = '' then null
                    else coalesce(str_to_date(trim(StartDate), '%Y-%m-%d'), str_to_date(trim(StartDate), '%Y/%m/%d'),
                                  str_to_date(trim(StartDate), '%m/%d/%Y')) end;
  set vEnd = case when trim(coalesce(EndDate, '')) = '' then null
                  else coalesce(str_to_date(trim(EndDate), '%Y-%m-%d'), str_to_date(trim(EndDate), '%Y/%m/%d'),
                                str_to_date(trim(EndDate), '%m/%d/%Y')) end;

  select 'BDT_SaleSendSheet' as TableNames;
  select v.* from View_SaleSendSheet v
   where v.SheetLocID = vLocID
     and (vCode = '' or v.SheetCode like concat('%', vCode, '%'))
     and (vStatus = '' or v.StatusID = vStatus)
     and (vConfirm = '' or v.IsConfirm = vConfirm)
     and (vType = '' or v.SaleTypeName = vType or cast(v.SaleTypeID as char) = vType)
     and (vRel = '' or v.RelName like concat('%', vRel, '%'))
     and (vStart is null or v.SheetDate >= vStart)
     and (vEnd is null or v.SheetDate < date_add(vEnd, interval 1 day))
   order by v.SheetCode;
end //

-- Tracking of a sales sheet (P001.M150): the sales and group orders its lines were copied from.
create procedure Track_SaleSend(in SheetID int)
begin
  declare vSheetID int;
  set vSheetID = SheetID;
  select N'销售订单' as TableNames;
  select o.SheetID, o.SheetCode, o.SheetDate, o.StatusID, sum(d.Quantity) as Quantity, sum(d.Amount) as Amount
    from BDT_SaleSendDetail d
    join BDT_SaleOrderSheet o on o.SheetID = d.RefSheetID
   where d.SheetID = vSheetID
   group by o.SheetID, o.SheetCode, o.SheetDate, o.StatusID
   order by o.SheetDate, o.SheetID;
end //
delimiter ;


-- ---------------------------------------------------------------------------------------------
-- P035: sales returns 35030 (browser 35031, sales sheet copy 35032)
-- ---------------------------------------------------------------------------------------------
delimiter //
-- 35030: the return SheetID with the names and codes of its maker, auditor, customer, sale type,
-- contract month and property, and its lines with their goods, size and storage.
create procedure BDT_SaleReturnSheet_Read(in SheetID int)
begin
  declare vSheetID int;
  set vSheetID = SheetID;
  select 'BDT_SaleReturnSheet,BDT_SaleReturnDetail' as TableNames;
  select s.*, Maker.UserName as MakerName, Auditor.UserName as AuditorName, u.RelCode, u.RelName,
         t.Code as SaleTypeCode, t.Name as SaleTypeName, m.MonthCode, m.MonthName,
         p.Code as SheetPropertyCode, p.Name as SheetPropertyName
    from BDT_SaleReturnSheet s
    left join FOT_User Maker on s.MakerID = Maker.UserID
    left join FOT_User Auditor on s.AuditorID = Auditor.UserID
    left join FOT_RelatedUnit u on s.RelID = u.RelID
    left join BD_SaleType t on s.SaleTypeID = t.ID
    left join BCT_ContractMonth m on s.MonthID = m.MonthID
    left join BD_SheetProperty p on s.SheetPropertyID = p.ID
   where s.SheetID = vSheetID;
  select d.*, c.GCodeCode, g.GoodsCode, g.GoodsName, z.SizeCode as SizeName, g.Unit, o.StoCode, o.StoName
    from BDT_SaleReturnDetail d
    left join FGT_GoodsCode c on d.GCodeID = c.GCodeID
    left join FGT_Goods g on g.GoodsID = c.GoodsID
    left join FGR_GoodsGroupSize z on c.GSizeID = z.SizeID
    left join FOT_Storage o on d.StoID = o.StoID
   where d.SheetID = vSheetID
   order by d.ShowOrder;
end //

-- 35031: the returns of location LocationID whose code contains SheetID, at status Status, of a
-- sale type and a customer whose names begin with SaleTypeName / contain RelName, made from
-- StartDate to EndDate (whole days); '' leaves a condition out.
create procedure Search_35031(in SheetID varchar(50), in Status varchar(10), in SaleTypeName varchar(50),
                              in RelName varchar(100), in StartDate varchar(30), in EndDate varchar(30),
                              in LocationID int)
begin
  declare vCode varchar(50);
  declare vStatus varchar(10);
  declare vSaleType varchar(50);
  declare vRel varchar(100);
  declare vStart datetime;
  declare vEnd datetime;
  declare vLocID int;
  set vCode = trim(coalesce(SheetID, ''));
  set vStatus = trim(coalesce(Status, ''));
  set vSaleType = trim(coalesce(SaleTypeName, ''));
  set vRel = trim(coalesce(RelName, ''));
  set vLocID = LocationID;
  set vStart = case when trim(coalesce(StartDate, '')) = '' then null
                    else coalesce(str_to_date(trim(StartDate), '%Y-%m-%d'), str_to_date(trim(StartDate), '%Y/%m/%d'),
                                  str_to_date(trim(StartDate), '%m/%d/%Y')) end;
  set vEnd = case when trim(coalesce(EndDate, '')) = '' then null
                  else coalesce(str_to_date(trim(EndDate), '%Y-%m-%d'), str_to_date(trim(EndDate), '%Y/%m/%d'),
                                str_to_date(trim(EndDate), '%m/%d/%Y')) end;

  select 'BDT_SaleReturnSheet' as TableNames;
  select s.*, m.UserName as MakerName, a.UserName as AuditorName, r.RelCode, r.RelName,
         t.Code as SaleTypeCode, t.Name as SaleTypeName, c.MonthCode, c.MonthName,
         p.Code as SheetPropertyCode, p.Name as SheetPropertyName
    from BDT_SaleReturnSheet s
    left join FOT_User m on m.UserID = s.MakerID
    left join FOT_User a on a.UserID = s.AuditorID
    left join FOT_RelatedUnit r on r.RelID = s.RelID
    left join BD_SaleType t on t.ID = s.SaleTypeID
    left join BCT_ContractMonth c on c.MonthID = s.MonthID
    left join BD_SheetProperty p on p.ID = s.SheetPropertyID
   where s.SheetLocID = vLocID
     and (vCode = '' or s.SheetCode like concat('%', vCode, '%'))
     and (vStatus = '' or s.StatusID = vStatus)
     and (vSaleType = '' or t.Name like concat(vSaleType, '%'))
     and (vRel = '' or r.RelName like concat('%', vRel, '%'))
     and (vStart is null or s.SheetDate >= vStart)
     and (vEnd is null or s.SheetDate < date_add(vEnd, interval 1 day))
   order by s.SheetCode desc;
end //

-- The goods code of an import line's code: a goods code, or "款号-尺码" (GoodsCode-SizeCode).
create function SaleReturn_ImportGCodeID(vCode varchar(60)) returns int
begin
  return (select gc.GCodeID from FGT_GoodsCode gc
            join FGT_Goods g on g.GoodsID = gc.GoodsID
            left join FGR_GoodsGroupSize z on z.SizeID = gc.GSizeID
           where g.IsDeleted = 0 and (gc.GCodeCode = vCode or concat(g.GoodsCode, '-', z.SizeCode) = vCode)
           order by gc.GCodeID limit 1);
end //

-- A new sheet number of BDT_SaleReturnSheet at a location, as GetSerialNumber gives it.
create procedure SaleReturn_NewSheet(in vLoc int, out vSheetID int, out vSheetCode varchar(50))
begin
  insert into BP_TableID (TableName, MaxID) values ('BDT_SaleReturnSheet', last_insert_id(1))
    on duplicate key update MaxID = last_insert_id(MaxID + 1);
  set vSheetID = last_insert_id();
  insert into BP_SerialNumber (TableName, LocID, MaxNo) values ('BDT_SaleReturnSheet', vLoc, last_insert_id(1))
    on duplicate key update MaxNo = last_insert_id(MaxNo + 1);
  set vSheetCode = (select concat(l.LocCode, lpad(last_insert_id(), 6, '0')) from FOT_Location l where l.LocID = vLoc);
end //

-- 35030 单据明细传送: the lines that user MakerID staged at location SheetLocID (ImportTable,
-- SheetTypeID 35030) join their sheet; a sheet not saved yet is made (dated SheetDate/PeriodDate).
-- A code or storage that is not found stops the import. Gives the sheet and its lines; the
-- staged lines are removed.
create procedure BDT_SaleReturnDetail_Import(in SheetDate datetime, in PeriodDate datetime, in MakerID int, in SheetLocID int)
begin
  declare vUser int;
  declare vLoc int;
  declare vSheetID int;
  declare vSheetCode varchar(50);
  declare vMissing varchar(100);
  declare vMsg varchar(200);
  set vUser = MakerID;
  set vLoc = SheetLocID;

  set vMissing = (select i.GCodeCode from ImportTable i
                   where i.SheetTypeID = 35030 and i.LocID = vLoc and i.UserID = vUser
                     and SaleReturn_ImportGCodeID(i.GCodeCode) is null
                   order by i.ShowOrder limit 1);
  if vMissing is not null then
    set vMsg = concat('商品 ', vMissing, ' 不存在');
    signal sqlstate '45000' set message_text = vMsg;
  end if;
  set vMissing = (select i.StoCode from ImportTable i
                   where i.SheetTypeID = 35030 and i.LocID = vLoc and i.UserID = vUser and coalesce(i.StoCode, '') <> ''
                     and not exists (select 1 from FOT_Storage st where st.LocID = vLoc and st.IsDeleted = 0
                                        and (st.StoCode = i.StoCode or st.StoName = i.StoCode))
                   order by i.ShowOrder limit 1);
  if vMissing is not null then
    set vMsg = concat('仓库 ', vMissing, ' 不存在');
    signal sqlstate '45000' set message_text = vMsg;
  end if;

  set vSheetID = (select min(i.SheetID) from ImportTable i where i.SheetTypeID = 35030 and i.LocID = vLoc and i.UserID = vUser);
  if not exists (select 1 from BDT_SaleReturnSheet s where s.SheetID = vSheetID) then
    call SaleReturn_NewSheet(vLoc, vSheetID, vSheetCode);
    insert into BDT_SaleReturnSheet (SheetID, SheetCode, SheetDate, PeriodDate, SheetLocID, RelID, StatusID, MakerID, AuditorID)
    values (vSheetID, vSheetCode, SheetDate, PeriodDate, vLoc, -1, 0, vUser, -1);
  end if;

  insert into BDT_SaleReturnDetail (SheetID, DetailID, GCodeID, StoID, Quantity, Price, Discount, DiscPrice, Amount, ShowOrder)
  select vSheetID, i.DetailID, x.GCodeID, x.StoID, x.Quantity, x.Price,
         case when x.DiscPrice > 0 and x.Price <> 0 then round(x.DiscPrice * 100 / x.Price, 4) else x.Discount end,
         x.NetPrice, round(x.NetPrice * x.Quantity, 4), i.ShowOrder
    from ImportTable i
    join (select j.SheetTypeID, j.LocID, j.UserID, j.DetailID, SaleReturn_ImportGCodeID(j.GCodeCode) as GCodeID,
                 coalesce((select st.StoID from FOT_Storage st where st.LocID = j.LocID and st.IsDeleted = 0
                             and (st.StoCode = j.StoCode or st.StoName = j.StoCode) order by st.StoID limit 1), -1) as StoID,
                 coalesce(j.Quantity, 0) as Quantity, coalesce(j.Discount, 100) as Discount, coalesce(j.DiscPrice, 0) as DiscPrice,
                 gc.Price,
                 case when coalesce(j.DiscPrice, 0) > 0 then j.DiscPrice else round(gc.Price * coalesce(j.Discount, 100) / 100, 4) end as NetPrice
            from ImportTable j
            join FGT_GoodsCode gc on gc.GCodeID = SaleReturn_ImportGCodeID(j.GCodeCode)) x
      on x.SheetTypeID = i.SheetTypeID and x.LocID = i.LocID and x.UserID = i.UserID and x.DetailID = i.DetailID
   where i.SheetTypeID = 35030 and i.LocID = vLoc and i.UserID = vUser;

  update BDT_SaleReturnSheet s
     set s.Quantity = coalesce((select sum(d.Quantity) from BDT_SaleReturnDetail d where d.SheetID = s.SheetID), 0),
         s.Amount = coalesce((select sum(d.Amount) from BDT_SaleReturnDetail d where d.SheetID = s.SheetID), 0)
   where s.SheetID = vSheetID;
  delete from ImportTable where SheetTypeID = 35030 and LocID = vLoc and UserID = vUser;

  call SaleReturn_Sheets(concat(',', vSheetID, ','));
end //

-- 35030 批量传送: one sheet a staged header (ImportMainTable, SheetTypeID 35030, of user MakerID at
-- location SheetLocID) for the customer RelCode, of the sale type (code or name) SaleType and the
-- contract month MonthCode, with its staged lines in the storage DefaultStoID. A customer or code
-- that is not found stops the import. Gives the sheets and their lines; the staged rows are
-- removed.
create procedure BDT_SaleReturnDetail_BatchImport(in SheetDate datetime, in PeriodDate datetime, in MakerID int,
                                                  in SheetLocID int, in DefaultStoID int)
begin
  declare vUser int;
  declare vLoc int;
  declare vSto int;
  declare vIDs varchar(4000);
  declare vMissing varchar(100);
  declare vMsg varchar(200);
  set vUser = MakerID;
  set vLoc = SheetLocID;
  set vSto = DefaultStoID;

  set vMissing = (select m.RelCode from ImportMainTable m
                   where m.SheetTypeID = 35030 and m.LocID = vLoc and m.UserID = vUser
                     and not exists (select 1 from FOT_RelatedUnit r where r.RelCode = m.RelCode and r.IsDeleted = 0)
                   limit 1);
  if vMissing is not null then
    set vMsg = concat('客户 ', vMissing, ' 不存在');
    signal sqlstate '45000' set message_text = vMsg;
  end if;
  set vMissing = (select i.GCodeCode from ImportTable i
                   where i.SheetTypeID = 35030 and i.LocID = vLoc and i.UserID = vUser
                     and SaleReturn_ImportGCodeID(i.GCodeCode) is null
                   limit 1);
  if vMissing is not null then
    set vMsg = concat('商品 ', vMissing, ' 不存在');
    signal sqlstate '45000' set message_text = vMsg;
  end if;

  insert into BDT_SaleReturnSheet (SheetID, SheetCode, SheetDate, PeriodDate, SheetLocID, RelID, RelTypeID,
                                   SaleTypeID, MonthID, StatusID, MakerID, AuditorID, Remark)
  select m.SheetID, m.SheetCode, SheetDate, PeriodDate, vLoc, r.RelID,
         case when r.CSTypeID = 1 and r.UnitTypeID = 2 then 1 else 0 end,
         coalesce((select t.ID from BD_SaleType t where t.IsDeleted = 0 and (t.Code = m.SaleType or t.Name = m.SaleType)
                    order by t.ID limit 1), -1),
         coalesce((select c.MonthID from BCT_ContractMonth c where c.IsDeleted = 0 and (c.MonthCode = m.MonthCode or c.MonthName = m.MonthCode)
                    order by c.MonthID limit 1), -1),
         0, vUser, -1, m.Remark
    from ImportMainTable m
    join FOT_RelatedUnit r on r.RelID = (select min(r2.RelID) from FOT_RelatedUnit r2 where r2.RelCode = m.RelCode and r2.IsDeleted = 0)
   where m.SheetTypeID = 35030 and m.LocID = vLoc and m.UserID = vUser;

  insert into BDT_SaleReturnDetail (SheetID, DetailID, GCodeID, StoID, Quantity, Price, Discount, DiscPrice, Amount, ShowOrder)
  select x.SheetID, x.DetailID, x.GCodeID, vSto, x.Quantity, x.Price,
         case when x.DiscPrice > 0 and x.Price <> 0 then round(x.DiscPrice * 100 / x.Price, 4) else x.Discount end,
         x.NetPrice, round(x.NetPrice * x.Quantity, 4), x.ShowOrder
    from (select i.SheetID, i.DetailID, i.ShowOrder, gc.GCodeID, gc.Price,
                 coalesce(i.Quantity, 0) as Quantity, coalesce(i.Discount, 100) as Discount, coalesce(i.DiscPrice, 0) as DiscPrice,
                 case when coalesce(i.DiscPrice, 0) > 0 then i.DiscPrice else round(gc.Price * coalesce(i.Discount, 100) / 100, 4) end as NetPrice
            from ImportTable i
            join ImportMainTable m on m.SheetID = i.SheetID and m.SheetTypeID = i.SheetTypeID and m.LocID = i.LocID and m.UserID = i.UserID
            join FGT_GoodsCode gc on gc.GCodeID = SaleReturn_ImportGCodeID(i.GCodeCode)
           where i.SheetTypeID = 35030 and i.LocID = vLoc and i.UserID = vUser) x;

  set vIDs = (select concat(',', group_concat(m.SheetID), ',') from ImportMainTable m
               where m.SheetTypeID = 35030 and m.LocID = vLoc and m.UserID = vUser);
  update BDT_SaleReturnSheet s
     set s.Quantity = coalesce((select sum(d.Quantity) from BDT_SaleReturnDetail d where d.SheetID = s.SheetID), 0),
         s.Amount = coalesce((select sum(d.Amount) from BDT_SaleReturnDetail d where d.SheetID = s.SheetID), 0)
   where instr(vIDs, concat(',', s.SheetID, ',')) > 0;
  delete from ImportTable where SheetTypeID = 35030 and LocID = vLoc and UserID = vUser;
  delete from ImportMainTable where SheetTypeID = 35030 and LocID = vLoc and UserID = vUser;

  call SaleReturn_Sheets(vIDs);
end //

-- The returns whose SheetIDs the list vIDs (",1,2,") holds, as the editor 35030 reads them, then
-- their lines.
create procedure SaleReturn_Sheets(in vIDs varchar(4000))
begin
  select s.*, m.UserName as MakerName, a.UserName as AuditorName, r.RelCode, r.RelName,
         t.Code as SaleTypeCode, t.Name as SaleTypeName, c.MonthCode, c.MonthName,
         p.Code as SheetPropertyCode, p.Name as SheetPropertyName
    from BDT_SaleReturnSheet s
    left join FOT_User m on m.UserID = s.MakerID
    left join FOT_User a on a.UserID = s.AuditorID
    left join FOT_RelatedUnit r on r.RelID = s.RelID
    left join BD_SaleType t on t.ID = s.SaleTypeID
    left join BCT_ContractMonth c on c.MonthID = s.MonthID
    left join BD_SheetProperty p on p.ID = s.SheetPropertyID
   where instr(vIDs, concat(',', s.SheetID, ',')) > 0
   order by s.SheetID;
  select d.*, gc.GCodeCode, g.GoodsCode, g.GoodsName, z.SizeCode as SizeName, g.Unit, st.StoCode, st.StoName
    from BDT_SaleReturnDetail d
    left join FGT_GoodsCode gc on gc.GCodeID = d.GCodeID
    left join FGT_Goods g on g.GoodsID = gc.GoodsID
    left join FGR_GoodsGroupSize z on z.SizeID = gc.GSizeID
    left join FOT_Storage st on st.StoID = d.StoID
   where instr(vIDs, concat(',', d.SheetID, ',')) > 0
   order by d.SheetID, d.ShowOrder;
end //

-- Tracking of a sales return (P001.M150): the sales sheets its lines were copied from.
create procedure Track_SaleReturn(in SheetID int)
begin
  declare vSheetID int;
  set vSheetID = SheetID;
  select N'销售单' as TableNames;
  select s.SheetID, s.SheetCode, s.SheetDate, s.StatusID, sum(d.Quantity) as Quantity, sum(d.Amount) as Amount
    from BDT_SaleSendSheet s
    join BDT_SaleSendDetail d on d.SheetID = s.SheetID
   where s.SheetID in (select r.RefSheetID from BDT_SaleReturnDetail r
                        where r.SheetID = vSheetID and r.RefSheetTypeID = 35020)
   group by s.SheetID, s.SheetCode, s.SheetDate, s.StatusID
   order by s.SheetDate, s.SheetID;
end //
delimiter ;

-- ---------------------------------------------------------------------------------------------
-- P035: size-matrix sales sheets 35120 and sales returns 35130
-- ---------------------------------------------------------------------------------------------
-- Sales returns 35130, sales orders (the orders 35120 links, TransSheetID) and their lines: the one
-- shape of the size sheets (BDT_SaleSendSizeSheet, BDT_SaleSendSizeDetail).
create table BDT_SaleReturnSizeSheet like BDT_SaleSendSizeSheet;
create table BDT_SaleReturnSizeDetail like BDT_SaleSendSizeDetail;
create table BDT_SaleOrderSizeSheet like BDT_SaleSendSizeSheet;
create table BDT_SaleOrderSizeDetail like BDT_SaleSendSizeDetail;

-- The payments taken with a 35120 sheet (one row a payment method of FOT_PosPayment).
create table BDT_SaleSendSizeSheet_Pay (
  SheetID int not null,
  DetailID int not null,
  PaymentID int not null,
  PayAmount decimal(18,4) not null default 0,
  ChangeAmount decimal(18,4) null default 0,
  NoChangeAmount decimal(18,4) null default 0,
  CurrencyAmount decimal(18,4) null default 0,
  Points decimal(18,4) null default 0,
  ShowOrder smallint null,
  Remark varchar(200) null,
  VCSerialNum varchar(50) null,
  CardNum varchar(50) null,
  PaymentType varchar(20) null,
  Param1 varchar(100) null,
  Param2 varchar(100) null,
  primary key (SheetID, DetailID)
);

-- Sales price-difference sheets: a posted line gives a customer a new price (NewPrice at
-- NewDiscount) for a goods and colour; 35120 takes the latest posted one as the line's price.
create table BDT_SalePriceDiffSheet like BDT_SaleSendSizeSheet;
create table BDT_SalePriceDiffDetail (
  SheetID int not null,
  DetailID int not null,
  GoodsGroupID int not null,
  ColorID int not null,
  SizeGroupID int null,
  Quantity decimal(18,4) not null default 0,
  Price decimal(18,4) not null default 0,
  Discount decimal(18,4) not null default 100,
  NewPrice decimal(18,4) not null default 0,
  NewDiscount decimal(18,4) not null default 100,
  BalPrice decimal(18,4) null,
  OldAmount decimal(18,4) null,
  NewAmount decimal(18,4) null,
  Amount decimal(18,4) null,
  ShowOrder smallint null,
  Remark varchar(200) null,
  primary key (SheetID, DetailID)
);

-- The franchise messages. The head office's outbox BDT_MessageBox_Out: one row a sheet sent to a
-- franchisee RelID (MessageType 发货通知 a sales sheet, 退货通知 a return), MessageState 已发出,
-- 已提取 (fetched), 已过账, 已撤销. A database's inbox BDT_MessageBox: a message from FromRelID (1: the
-- head office) about its sheet FromSheetId; FetchTime/SheetCode when it was fetched into a local
-- sheet, FinishTime when it was done with (FinishUserID -1: withdrawn by the sender).
create table BDT_MessageBox (
  ID int not null primary key,
  FromRelID int null,
  FromSheetId int null,
  FromSheetCode varchar(50) null,
  MessageType varchar(20) not null,
  CreateTime datetime null,
  Remark varchar(200) null,
  FetchTime datetime null,
  FetchUserID int null,
  SheetCode varchar(50) null,
  FinishTime datetime null,
  FinishUserID int null
);

create table BDT_MessageBox_Out (
  ID int not null primary key,
  RelID int null,
  SheetID int null,
  SheetCode varchar(50) null,
  MessageType varchar(20) not null,
  MessageState varchar(20) null,
  MessageStateTime datetime null,
  CreateTime datetime null,
  CreateUserID int null,
  Remark varchar(200) null,
  FinishTime datetime null
);

delimiter //
-- The next free value of column FieldName of table TableName (exec __proc_generateid "T","ID").
create procedure __proc_generateid(in TableName varchar(100), in FieldName varchar(100))
begin
  set @generateid_sql = concat('select coalesce(max(`', replace(FieldName, '`', ''), '`), 0) + 1 as ID from `',
                               replace(TableName, '`', ''), '`');
  prepare generateid_stmt from @generateid_sql;
  execute generateid_stmt;
  deallocate prepare generateid_stmt;
end //
delimiter ;

-- Colours, their groups and which colours a group holds (a goods group offers the colours of its
-- ColorGroupID).
create table FGD_GoodsColorGroup (
  ColorGroupID int not null primary key,
  Code varchar(20) not null,
  Name varchar(50) not null,
  IsDeleted tinyint(1) not null default 0
);

create table FGD_GoodsColor (
  ID int not null primary key,
  Code varchar(20) not null,
  Name varchar(50) not null,
  HelpCode varchar(20) null,
  IsDeleted tinyint(1) not null default 0
);

create table FGD_GoodsColorGroupMap (
  ID int not null primary key,
  ColorGroupID int not null,
  ColorID int not null
);

-- Stock of a goods code in a storage: quantity, cost price and amount (AdjBalQuantity the quantity
-- free to sell).
create table BP_JXC_New (
  StoID int not null,
  GCodeID int not null,
  BalQuantity decimal(18,4) not null default 0,
  AdjBalQuantity decimal(18,4) null,
  BalPrice decimal(18,4) not null default 0,
  BalAmount decimal(18,4) not null default 0,
  primary key (StoID, GCodeID)
);

-- A storage's own sale price of a goods code (the barcode labels print it before the code's).
create table FGT_GoodsCode_StoPrice (
  StoID int not null,
  GCodeID int not null,
  Price decimal(18,4) not null,
  primary key (StoID, GCodeID)
);

-- The size names of a size group by column: Nn the name of the size whose ShowOrder is n.
create view View_ArchiveGoodsSizeGroup as
select z.GroupID,
         max(case when z.ShowOrder = 1 then z.SizeName end) as N1,
         max(case when z.ShowOrder = 2 then z.SizeName end) as N2,
         max(case when z.ShowOrder = 3 then z.SizeName end) as N3,
         max(case when z.ShowOrder = 4 then z.SizeName end) as N4,
         max(case when z.ShowOrder = 5 then z.SizeName end) as N5,
         max(case when z.ShowOrder = 6 then z.SizeName end) as N6,
         max(case when z.ShowOrder = 7 then z.SizeName end) as N7,
         max(case when z.ShowOrder = 8 then z.SizeName end) as N8,
         max(case when z.ShowOrder = 9 then z.SizeName end) as N9,
         max(case when z.ShowOrder = 10 then z.SizeName end) as N10,
         max(case when z.ShowOrder = 11 then z.SizeName end) as N11,
         max(case when z.ShowOrder = 12 then z.SizeName end) as N12,
         max(case when z.ShowOrder = 13 then z.SizeName end) as N13,
         max(case when z.ShowOrder = 14 then z.SizeName end) as N14,
         max(case when z.ShowOrder = 15 then z.SizeName end) as N15,
         max(case when z.ShowOrder = 16 then z.SizeName end) as N16,
         max(case when z.ShowOrder = 17 then z.SizeName end) as N17,
         max(case when z.ShowOrder = 18 then z.SizeName end) as N18,
         max(case when z.ShowOrder = 19 then z.SizeName end) as N19,
         max(case when z.ShowOrder = 20 then z.SizeName end) as N20
  from FGR_GoodsGroupSize z
 group by z.GroupID;

-- A goods (goods group in one colour) with its group, colour, attributes and categories. The
-- series, POS season, decade, season and gender categories are not kept in this database (null).
create view View_ArchiveGoods as
select g.GoodsID, g.GoodsCode, g.GoodsName, gg.GoodsGroupID, gg.GoodsGroupCode, gg.GoodsGroupName,
       gg.HelpCode, gg.Unit, gg.FactoryCode, gg.OnLineDate, gg.GSizeGID as SizeGroupID,
       gg.CostType, gg.IsNoGoods, gg.GoodsProperty1, gg.GoodsProperty2, gg.GoodsProperty3,
       gg.Remark1, gg.Remark2, gg.Remark3, gg.AddDate, gg.ImportDate, gg.BackCycle,
       cast(null as char(20)) as SeriesCode, cast(null as char(50)) as SeriesName,
       cast(null as char(20)) as PosSeasonCode, cast(null as char(50)) as PosSeasonName,
       cast(null as char(20)) as DecadeCode, cast(null as char(50)) as DecadeName,
       cast(null as char(20)) as SeasonCode, cast(null as char(50)) as SeasonName,
       cast(null as char(20)) as GenderCode, cast(null as char(50)) as GenderName,
       c.ID as ColorID, c.Code as ColorCode, c.Name as ColorName, c.HelpCode as ColorHelpCode,
       g.BrandID, b.Code as BrandCode, b.Name as BrandName, g.BBTypeID, bb.Code as BBTypeCode, bb.Name as BBTypeName,
       g.BMTypeID, bm.Code as BMTypeCode, bm.Name as BMTypeName, g.BSTypeID, bs.Code as BSTypeCode, bs.Name as BSTypeName,
       g.IsDeleted
  from FGT_Goods g
  join FGT_GoodsGroup gg on gg.GoodsGroupID = g.GoodsGroupID
  left join FGD_GoodsColor c on c.ID = g.ColorID
  left join FGD_Brand b on b.ID = g.BrandID
  left join FGD_BrandBigType bb on bb.ID = g.BBTypeID
  left join FGD_BrandMidType bm on bm.ID = g.BMTypeID
  left join FGD_BrandSmallType bs on bs.ID = g.BSTypeID;

-- A goods in a storage: its stock (BP_JXC_New over its codes; BalPrice the cost price), the
-- prices of its group (Price its own retail price, else the group's) and its posted purchase
-- receipts into the storage (first, last, count).
create view View_GoodsColorInfo as
select sto.StoID, g.GoodsGroupID, g.ColorID, g.GoodsID,
       coalesce(j.BalQuantity, 0) as BalQuantity, coalesce(j.AdjBalQuantity, j.BalQuantity, 0) as AdjBalQuantity,
       coalesce(j.BalPrice, 0) as BalPrice, gg.BuyPrice, coalesce(gg.BuyDiscount, 100) as BuyDiscount,
       coalesce(g.Price, gg.Price) as Price, gg.PresetPrice1, gg.PresetPrice2, gg.PresetPrice3,
       gg.PresetPrice4, gg.PresetPrice5, gg.VIPPrice, gg.SpecialPrice,
       (select min(coalesce(s.AccDate, s.SheetDate)) from BBT_BuyReceiveSizeDetail d join BBT_BuyReceiveSizeSheet s on s.SheetID = d.SheetID
         where s.StatusID in (1, 3) and coalesce(d.StoID, s.StoID) = sto.StoID and d.GoodsGroupID = g.GoodsGroupID and d.ColorID = g.ColorID) as FristBuyDate,
       cast(null as decimal(18,4)) as FristBuyQuantity, cast(null as decimal(18,4)) as FristBuyPrice,
       (select max(coalesce(s.AccDate, s.SheetDate)) from BBT_BuyReceiveSizeDetail d join BBT_BuyReceiveSizeSheet s on s.SheetID = d.SheetID
         where s.StatusID in (1, 3) and coalesce(d.StoID, s.StoID) = sto.StoID and d.GoodsGroupID = g.GoodsGroupID and d.ColorID = g.ColorID) as LastBuyDate,
       cast(null as decimal(18,4)) as LastBuyQuantity, cast(null as decimal(18,4)) as LastBuyPrice,
       (select count(*) from BBT_BuyReceiveSizeDetail d join BBT_BuyReceiveSizeSheet s on s.SheetID = d.SheetID
         where s.StatusID in (1, 3) and coalesce(d.StoID, s.StoID) = sto.StoID and d.GoodsGroupID = g.GoodsGroupID and d.ColorID = g.ColorID) as BuyCount
  from FOT_Storage sto
  cross join FGT_Goods g
  join FGT_GoodsGroup gg on gg.GoodsGroupID = g.GoodsGroupID
  left join (select jx.StoID, gc.GoodsID, sum(jx.BalQuantity) as BalQuantity, sum(jx.AdjBalQuantity) as AdjBalQuantity,
                    cast(case when sum(jx.BalQuantity) <> 0 then sum(jx.BalAmount) / sum(jx.BalQuantity) else max(jx.BalPrice) end
                         as decimal(18,4)) as BalPrice
               from BP_JXC_New jx join FGT_GoodsCode gc on gc.GCodeID = jx.GCodeID
              group by jx.StoID, gc.GoodsID) j on j.StoID = sto.StoID and j.GoodsID = g.GoodsID;

-- The price a goods last sold at from a storage (SalePrice, the latest posted 35120 line).
create view View_GoodsLastPrice as
select i.StoID, i.GoodsGroupID, i.ColorID, i.BalPrice,
       (select d.Price from BDT_SaleSendSizeDetail d join BDT_SaleSendSizeSheet s on s.SheetID = d.SheetID
         where s.StatusID in (1, 3) and s.StoID = i.StoID and d.GoodsGroupID = i.GoodsGroupID and d.ColorID = i.ColorID
         order by coalesce(s.AccDate, s.SheetDate) desc, s.SheetID desc limit 1) as SalePrice
  from View_GoodsColorInfo i;

-- Shops (a POS sells from DefaultStoID), their payment methods and shop guides.
create table FOT_Pos (
  PosID int not null primary key,
  PosCode varchar(20) not null,
  PosName varchar(50) not null,
  DefaultStoID int null,
  IsDeleted tinyint(1) not null default 0
);

create table FOT_PosPayment (
  PosID int not null,
  PaymentID int not null,
  PaymentCode varchar(20) not null,
  PaymentName varchar(50) not null,
  PaymentType varchar(20) null,
  IsUse tinyint(1) not null default 1,
  IsDeleted tinyint(1) not null default 0,
  primary key (PosID, PaymentID)
);

create table FOT_PosGuide (
  ID int not null primary key,
  PosID int not null default 0,
  Code varchar(20) not null,
  Name varchar(50) not null,
  IsDeleted tinyint(1) not null default 0
);

-- Addresses of a related unit (IsDefault the one a sheet takes).
create table FOT_RelatedUnitAddress (
  RelID int not null,
  AddressCode varchar(20) not null,
  AddressName varchar(200) not null,
  Phone varchar(30) null,
  IsDefault tinyint(1) not null default 0,
  primary key (RelID, AddressCode)
);

-- Dictionaries: the price types of the sales sheets (TypeID = PriceTypeID; Code the
-- View_GoodsColorInfo column) and codes named by TypeCode (95100).
create table BD_Dict (
  ID int not null auto_increment primary key,
  TypeID int null,
  TypeCode varchar(20) null,
  Code varchar(30) not null,
  Name varchar(50) not null,
  HelpCode varchar(20) null
);

create table FOD_Region (
  ID int not null primary key,
  Code varchar(20) not null,
  Name varchar(50) not null
);

-- What customer RelID owes location SheetLocID: the posted receivables entries and the posted
-- size-matrix sales sheets (debit) and returns (credit).
create view View_RecAcc as
select e.SheetLocID, e.RelID, sum(e.Amount) as Amount
  from (select LocID as SheetLocID, RelID, DebitAmount - CreditAmount as Amount from View_RecCurtAccDetail
        union all
        select SheetLocID, RelID, coalesce(Amount, 0) from BDT_SaleSendSizeSheet where StatusID in (1, 3)
        union all
        select SheetLocID, RelID, -coalesce(Amount, 0) from BDT_SaleReturnSizeSheet where StatusID in (1, 3)) e
 group by e.SheetLocID, e.RelID;

delimiter //
-- The goods of barcode BarCode (FGT_GoodsCode.BarCode, or its code GCodeCode) for a line of a
-- size-matrix sheet: goods group and colour, SizeIndex its size's column (ShowOrder), the fields a
-- line shows, and the prices and stock in storage StoID.
create procedure GetGoodsByBarCode(in BarCode varchar(40), in StoID int)
begin
  select gg.GoodsGroupID, gg.GoodsGroupCode, gg.GoodsGroupName, gg.HelpCode, gg.Unit, gg.ColorGroupID,
         gg.GSizeGID as SizeGroupID, z.ShowOrder as SizeIndex, z.SizeName,
         c.ID as ColorID, c.Code as ColorCode, c.Name as ColorName, c.HelpCode as ColorHelpCode,
         coalesce(i.Price, g.Price, gg.Price) as Price, i.PresetPrice1, i.PresetPrice2, i.PresetPrice3,
         i.PresetPrice4, i.PresetPrice5, i.VIPPrice, i.SpecialPrice,
         i.BalPrice, i.BalQuantity, coalesce(i.BuyPrice, gg.BuyPrice) as BuyPrice
    from FGT_GoodsCode gc
    join FGT_Goods g on g.GoodsID = gc.GoodsID
    join FGT_GoodsGroup gg on gg.GoodsGroupID = g.GoodsGroupID
    left join FGR_GoodsGroupSize z on z.SizeID = gc.GSizeID
    left join FGD_GoodsColor c on c.ID = g.ColorID
    left join View_GoodsColorInfo i on i.GoodsID = g.GoodsID and i.StoID = StoID
   where gc.BarCode = BarCode or gc.GCodeCode = BarCode
   order by gc.BarCode = BarCode desc
   limit 1;
end //
delimiter ;

-- Seed of 35120/35130: unit type 分销, sale type 现货 and the price types the new sheet takes; the
-- franchisee customer JM001 (its database: DBConn, which database/db.sh sets to the franchisee
-- database it creates) and customer KH001 with a credit limit; a goods group in two colours and
-- three sizes with barcodes and stock in storage 001; the shop of storage 001 with its payment
-- methods and guide. Options 1022 (franchise messages) and 1024 (credit warning) are on.
insert into FOD_UnitType (ID, Code, Name, CSTypeID, UnitTypeID) values (1, 'FX', N'分销', 1, 1);
insert into BD_SaleType (ID, Code, Name) values (2, 'XH', N'现货');
insert into BD_Dict (TypeID, Code, Name, HelpCode) values
  (42, 'Price', N'零售价', 'LSJ'), (43, 'PresetPrice1', N'预设售价1', 'YSSJ1'), (44, 'PresetPrice2', N'预设售价2', 'YSSJ2'),
  (45, 'PresetPrice3', N'预设售价3', 'YSSJ3'), (46, 'PresetPrice4', N'预设售价4', 'YSSJ4'), (47, 'PresetPrice5', N'预设售价5', 'YSSJ5'),
  (48, 'VIPPrice', N'会员价', 'HYJ'), (49, 'SpecialPrice', N'特价', 'TJ');
insert into FOT_RelatedUnit (RelID, RelCode, RelName, HelpCode, CSTypeID, UnitTypeID, UnitSubTypeID, LocID, Credit_Limit, DBConn) values
  (35120, 'JM001', N'加盟一店', 'JMYD', 1, 1, 5, 1, 0, '@FranchiseeDB'),
  (35121, 'KH001', N'华东商贸', 'HDSM', 1, 1, 0, 1, 1000, null);
insert into FOT_RelatedUnitAddress (RelID, AddressCode, AddressName, Phone, IsDefault) values
  (35120, '01', N'加盟路1号', '0571-35120000', 1), (35121, '01', N'华东路8号', '021-35121000', 1);
insert into FOT_RelatedUnitContact (RelID, ContactCode, ContactName, Tel, IsDefault) values
  (35120, '01', N'王店长', '0571-35120001', 1), (35121, '01', N'赵经理', '021-35121001', 1);
insert into FGD_GoodsColorGroup (ColorGroupID, Code, Name) values (35120, 'JB', N'基本色');
insert into FGD_GoodsColor (ID, Code, Name, HelpCode) values (351201, '01', N'黑色', 'HS'), (351202, '02', N'白色', 'BS');
insert into FGD_GoodsColorGroupMap (ID, ColorGroupID, ColorID) values (351201, 35120, 351201), (351202, 35120, 351202);
insert into FGD_GoodsSizeGroup (ID, Code, Name) values (35120, 'SML', N'上衣码');
insert into FGR_GoodsGroupSize (GroupID, SizeID, SizeCode, SizeName, ShowOrder) values
  (35120, 351201, 'S', 'S', 1), (35120, 351202, 'M', 'M', 2), (35120, 351203, 'L', 'L', 3);
insert into FGT_GoodsGroup (GoodsGroupID, GoodsGroupCode, GoodsGroupName, HelpCode, Unit, GSizeGID, ColorGroupID, GoodsStatusID,
  Price, BuyPrice, BuyDiscount, PresetPrice1, PresetPrice2, PresetPrice3, PresetPrice4, PresetPrice5, VIPPrice, SpecialPrice, OnLineDate) values
  (35120, 'T35120', N'圆领T恤', 'YLTX', N'件', 35120, 35120, 0, 100, 40, 100, 90, 85, 80, 75, 70, 88, 60, '2026-01-01');
insert into FGT_Goods (GoodsID, GoodsCode, GoodsName, GoodsGroupID, ColorID, Unit, Color) values
  (351201, 'T35120', N'圆领T恤', 35120, 351201, N'件', N'黑色'), (351202, 'T35120', N'圆领T恤', 35120, 351202, N'件', N'白色');
insert into FGT_GoodsCode (GCodeID, GCodeCode, GoodsID, GSizeID, BarCode, Price) values
  (3512011, 'T35120-01-S', 351201, 351201, '6935120011', 100), (3512012, 'T35120-01-M', 351201, 351202, '6935120012', 100),
  (3512013, 'T35120-01-L', 351201, 351203, '6935120013', 100), (3512021, 'T35120-02-S', 351202, 351201, '6935120021', 100),
  (3512022, 'T35120-02-M', 351202, 351202, '6935120022', 100), (3512023, 'T35120-02-L', 351202, 351203, '6935120023', 100);
insert into BP_JXC_New (StoID, GCodeID, BalQuantity, BalPrice, BalAmount) values
  (1, 3512011, 20, 38, 760), (1, 3512012, 20, 38, 760), (1, 3512013, 20, 38, 760),
  (1, 3512021, 20, 38, 760), (1, 3512022, 20, 38, 760), (1, 3512023, 20, 38, 760);
insert into FOT_Pos (PosID, PosCode, PosName, DefaultStoID) values (35120, '001', N'总店门店', 1);
insert into FOT_PosPayment (PosID, PaymentID, PaymentCode, PaymentName, PaymentType) values
  (35120, 1, '01', N'现金', '0'), (35120, 2, '02', N'银行卡', '1');
insert into FOT_PosGuide (ID, PosID, Code, Name) values (35120, 35120, 'G01', N'李导购');
insert into FOD_Parameter (LocID, ParaCode, ParaDescribe, DefaultValue) values
  (1, '1022', N'加盟商消息', 'Y'), (1, '1024', N'客户超额提醒', 'Y');


-- ---------------------------------------------------------------------------------------------
-- ParticipateUtil: head office / franchisee messages
-- ---------------------------------------------------------------------------------------------
-- The lock of a fetch (ParticipateUtil.GetLock): fetching message N inserts lock_str 'fetch_N', so a
-- second fetch of it at the same time fails to insert; the fetch deletes the row when it ends.
create table db_lock (
  lock_str varchar(50) not null primary key,
  lock_userid int not null
);

-- A franchisee's head office is its related unit 1 (the fetched sheets' RelID, the messages'
-- FromRelID 1): a supplier with the address and contact its purchase returns take. Both databases
-- load this file, so the head office's own database holds the row too.
insert into FOT_RelatedUnit (RelID, RelCode, RelName, HelpCode, CSTypeID, UnitTypeID, LocID) values (1, 'ZB', N'总部', 'ZB', 2, 0, 1);
insert into FOT_RelatedUnitAddress (RelID, AddressCode, AddressName, Phone, IsDefault) values (1, '01', N'总部仓库', '0571-88000000', 1);
insert into FOT_RelatedUnitContact (RelID, ContactCode, ContactName, Tel, IsDefault) values (1, '01', N'总部发货员', '0571-88000001', 1);


-- ---------------------------------------------------------------------------------------------
-- P095: 95010 inter-company sheet conversion
-- ---------------------------------------------------------------------------------------------
-- Conversion rules of a location (SendLocID): the partner location ReceiveLocID, the customer and
-- the supplier that stand for it, and whether its sheets are received automatically.
create table BP_SheetlTransRule (
  ID int not null primary key,
  SendLocID int not null,
  ReceiveLocID int not null default -1,
  CustomerID int not null default -1,
  SupplierID int not null default -1,
  BuyOrderTransform tinyint(1) not null default 0,
  BuyReturnTransform tinyint(1) not null default 0,
  SaleSendTransform tinyint(1) not null default 0
);

-- A sheet that location SouLocID sent to location PurLocID (purchase order 40010, purchase return
-- 40040, sales sheet 35020) and the sheet PurLocID made of it on receiving (35010, 35030, 40020);
-- PurSheetID -1 until it is received. The location names are kept with the row (the tabs filter
-- on them).
create table BP_SheetlTrans (
  ID int not null primary key,
  SouLocID int not null,
  SouLocName varchar(50) null,
  PurLocID int not null,
  PurLocName varchar(50) null,
  SouSheetTypeID varchar(20) not null,
  SouSheetID int not null,
  SouSheetCode varchar(50) null,
  SouUserID int null,
  SouDate datetime null,
  PurSheetTypeID varchar(20) null,
  PurSheetID int not null default -1,
  PurSheetCode varchar(50) null,
  PurUserID int null,
  PurDate datetime null
);

-- Purchase orders 40010 (the partner's side of a received order).
create table BBT_BuyOrderSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  SheetLocID int not null,
  RelID int not null,
  StatusID int not null default 0,
  Quantity decimal(18,4) not null default 0,
  Amount decimal(18,4) not null default 0,
  MakerID int null,
  Remark varchar(200) null
);

create table BBT_BuyOrderDetail (
  SheetID int not null,
  DetailID int not null,
  GCodeID int not null,
  Quantity decimal(18,4) not null default 0,
  Price decimal(18,4) not null default 0,
  Discount decimal(18,4) not null default 100,
  ShowOrder int not null default 0,
  primary key (SheetID, DetailID)
);

delimiter //
-- Receiving a sheet (PurSheetID set from -1) makes the receiver's sheet under that number at the
-- receiver's location and first storage, for the customer or supplier of its rule for the sender:
-- a purchase order 40010 gives a sales order 35010, a purchase return 40040 a sales return 35030,
-- a sales sheet 35020 a purchase receipt 40020, each with the sender's lines.
create trigger BP_SheetlTrans_Receive after update on BP_SheetlTrans for each row
begin
  declare vRelID int;
  declare vStoID int;
  if old.PurSheetID = -1 and new.PurSheetID <> -1 then
    select case when new.PurSheetTypeID = '40020' then SupplierID else CustomerID end into vRelID
      from BP_SheetlTransRule where SendLocID = new.PurLocID and ReceiveLocID = new.SouLocID
      order by ID limit 1;
    select min(StoID) into vStoID from FOT_Storage where LocID = new.PurLocID and IsDeleted = 0;
    if new.PurSheetTypeID = '35010' then
      insert into BDT_SaleOrderSheet (SheetID, SheetCode, SheetDate, SheetLocID, RelID, StatusID, Quantity, Amount, MakerID, Remark)
        select new.PurSheetID, new.PurSheetCode, new.PurDate, new.PurLocID, vRelID, 0, Quantity, Amount, new.PurUserID, new.SouSheetCode
          from BBT_BuyOrderSheet where SheetID = new.SouSheetID;
      insert into BDT_SaleOrderDetail (SheetID, DetailID, GCodeID, StoID, Quantity, Price, Discount, DiscPrice, Amount, ShowOrder)
        select new.PurSheetID, DetailID, GCodeID, vStoID, Quantity, Price, Discount, Price * Discount / 100, Price * Discount / 100 * Quantity, ShowOrder
          from BBT_BuyOrderDetail where SheetID = new.SouSheetID;
    elseif new.PurSheetTypeID = '35030' then
      insert into BDT_SaleReturnSheet (SheetID, SheetCode, SheetDate, SheetLocID, RelID, StoID, StatusID, Quantity, Amount, MakerID, Remark)
        select new.PurSheetID, new.PurSheetCode, new.PurDate, new.PurLocID, vRelID, vStoID, 0, Quantity, Amount, new.PurUserID, new.SouSheetCode
          from BBT_BuyReturnSheet where SheetID = new.SouSheetID;
      insert into BDT_SaleReturnDetail (SheetID, DetailID, GCodeID, StoID, Quantity, Price, Discount, DiscPrice, Amount, ShowOrder)
        select new.PurSheetID, DetailID, GCodeID, vStoID, Quantity, Price, Discount, Price * Discount / 100, Price * Discount / 100 * Quantity, ShowOrder
          from BBT_BuyReturnDetail where SheetID = new.SouSheetID;
    elseif new.PurSheetTypeID = '40020' then
      insert into BBT_BuyReceiveSheet (SheetID, SheetCode, SheetDate, SheetLocID, RelID, StoID, StatusID, Quantity, Amount, MakerID, Remark)
        select new.PurSheetID, new.PurSheetCode, new.PurDate, new.PurLocID, vRelID, vStoID, 0, Quantity, Amount, new.PurUserID, new.SouSheetCode
          from BDT_SaleSendSheet where SheetID = new.SouSheetID;
      insert into BBT_BuyReceiveDetail (SheetID, DetailID, GCodeID, StoID, Quantity, Price, Discount, ShowOrder)
        select new.PurSheetID, DetailID, GCodeID, vStoID, Quantity, Price, Discount, ShowOrder
          from BDT_SaleSendDetail where SheetID = new.SouSheetID;
    end if;
  end if;
end //
delimiter ;


-- ---------------------------------------------------------------------------------------------
-- P095: 95020 3PL confirmation, 95025 3PL XML export, 95070 goods, 95081 inventory check, 95100 refunds
-- ---------------------------------------------------------------------------------------------
-- Sheets go to the 3PL (outside logistics) warehouse through FOD_3PLXMLSheet/FOD_3PLXMLDetail: the
-- 35020/35030 editors queue a sheet (BDT_SaleSendSheet_3PL / BDT_SaleReturnSheet_3PL, IsExport 0),
-- 95025 writes the queued sheets as XML files (IsExport 1, XmlFile/HostName/XmlCreateDate, a row of
-- FOD_3PLXMLLog a file) and moves the sheet to LogisticsStatusID 3; 95020 confirms what the 3PL did
-- (4 change asked, 5 shipment difference, 6 shipped/received). A detail line keeps the SheetID of
-- its sheet; XMLSheetID is the queue row (FOD_3PLXMLSheet.ID) it belongs to. PrefixText and
-- BusinessType make the 3PL's sheet number (VBELN) and order type.
create table BMT_OtherOutSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  SheetLocID int not null,
  OutStoID int not null,
  StatusID int not null default 0,
  LogisticsStatusID int not null default 0,
  ConfirmRemark varchar(200) null,
  Remark varchar(200) null
);

create table BMT_OtherInSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  SheetLocID int not null,
  InStoID int not null,
  StatusID int not null default 0,
  LogisticsStatusID int not null default 0,
  ConfirmRemark varchar(200) null,
  Remark varchar(200) null
);

create table FOD_3PLXMLSheet (
  ID int not null auto_increment primary key,
  SheetID int not null,
  SheetTypeID int not null,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  SheetLocID int not null,
  LocID int not null,
  StoID int null,
  RelID int null,
  PrefixText varchar(20) null,
  BusinessType varchar(20) null,
  IsExport tinyint(1) not null default 0,
  CreateDate datetime not null,
  XmlFile varchar(260) null,
  HostName varchar(100) null,
  XmlCreateDate datetime null
);

create table FOD_3PLXMLDetail (
  ID int not null auto_increment primary key,
  XMLSheetID int not null,
  SheetID int not null,
  SheetTypeID int not null,
  DetailID int not null,
  GCodeID int not null,
  Quantity decimal(18,4) not null default 0,
  NetPrice decimal(18,4) not null default 0,
  NetPriceBrow decimal(18,4) not null default 0
);

create table FOD_3PLXMLLog (
  ID int not null auto_increment primary key,
  XMLSheetID int not null,
  LocID int not null,
  SheetTypeID int not null,
  SheetCode varchar(50) not null,
  XmlFile varchar(260) not null,
  HostName varchar(100) null,
  CreateDate datetime not null
);

-- The real-time stock the sales counters keep beside the ledger's stock (BP_JXC_New); 95081 lists
-- where they differ and rebuilds the real-time stock from the ledger.
create table BP_RealTimeInventory (
  StoID int not null,
  GCodeID int not null,
  BalQuantity decimal(18,4) not null default 0,
  BalPrice decimal(18,4) not null default 0,
  BalAmount decimal(18,4) not null default 0,
  YLQuantity decimal(18,4) not null default 0,
  ZTQuantity decimal(18,4) not null default 0,
  primary key (StoID, GCodeID)
);

-- Online-shop orders and their refunds (95100); the codes are named in BD_Dict by TypeCode:
-- 95091001 order state, 95091002 order type (by ID), 95091003 pay way, 95091004 express flag,
-- 95091005 delivery way, 95091008 refund state (10 asked … 15 failed).
create table ITF_OnlineOrderSheet (
  OrderNo varchar(50) not null primary key,
  LocID int not null,
  OrderType int null,
  OrderState varchar(10) null,
  CreateDate datetime null,
  CreateUser varchar(50) null,
  BusinessId varchar(50) null,
  MemberId varchar(50) null,
  Remark varchar(200) null,
  GoodsTotalPrice decimal(18,4) not null default 0,
  Carriage decimal(18,4) not null default 0,
  DiscountType varchar(20) null,
  DiscountPrice decimal(18,4) not null default 0,
  OrderTotalPrice decimal(18,4) not null default 0,
  PayWay varchar(10) null,
  PayDate datetime null,
  OrderAbstract varchar(200) null,
  DeliveryTime datetime null,
  DeliveryWay varchar(10) null,
  PickUser varchar(50) null,
  PickPhone varchar(30) null,
  PickNo varchar(30) null,
  ExpressFlag varchar(10) null,
  Address varchar(200) null,
  Person varchar(50) null,
  phone varchar(30) null,
  ExpressCompany varchar(50) null,
  ExpressNumber varchar(50) null,
  GuideCode varchar(20) null,
  GuideName varchar(50) null,
  ComplateTime datetime null,
  ApplyRefundTime datetime null,
  RefundStatic varchar(10) null
);

delimiter //
-- Queues sales sheet SheetID (35020) for the 3PL export with its lines, in place of a queued row
-- of it not yet exported; returns the queue row.
create procedure BDT_SaleSendSheet_3PL(in SheetID int)
begin
  declare vSheetID int;
  declare vID int;
  set vSheetID = SheetID;
  delete from FOD_3PLXMLDetail where XMLSheetID in
    (select x.ID from FOD_3PLXMLSheet x where x.SheetTypeID = 35020 and x.SheetID = vSheetID and x.IsExport = 0);
  delete from FOD_3PLXMLSheet where SheetTypeID = 35020 and FOD_3PLXMLSheet.SheetID = vSheetID and IsExport = 0;
  insert into FOD_3PLXMLSheet (SheetID, SheetTypeID, SheetCode, SheetDate, SheetLocID, LocID, StoID, RelID,
                               PrefixText, BusinessType, IsExport, CreateDate)
  select s.SheetID, 35020, s.SheetCode, s.SheetDate, s.SheetLocID, s.SheetLocID, s.StoID, s.RelID, 'SO', 'ZOR', 0, now()
    from BDT_SaleSendSheet s where s.SheetID = vSheetID;
  if row_count() > 0 then
    set vID = last_insert_id();
    insert into FOD_3PLXMLDetail (XMLSheetID, SheetID, SheetTypeID, DetailID, GCodeID, Quantity, NetPrice, NetPriceBrow)
    select vID, d.SheetID, 35020, d.DetailID, d.GCodeID, d.Quantity, d.Price * d.Discount / 100,
           d.Quantity * d.Price * d.Discount / 100
      from BDT_SaleSendDetail d where d.SheetID = vSheetID order by d.ShowOrder, d.DetailID;
  end if;
  select * from FOD_3PLXMLSheet where ID = vID;
end //

-- The same for sales return SheetID (35030).
create procedure BDT_SaleReturnSheet_3PL(in SheetID int)
begin
  declare vSheetID int;
  declare vID int;
  set vSheetID = SheetID;
  delete from FOD_3PLXMLDetail where XMLSheetID in
    (select x.ID from FOD_3PLXMLSheet x where x.SheetTypeID = 35030 and x.SheetID = vSheetID and x.IsExport = 0);
  delete from FOD_3PLXMLSheet where SheetTypeID = 35030 and FOD_3PLXMLSheet.SheetID = vSheetID and IsExport = 0;
  insert into FOD_3PLXMLSheet (SheetID, SheetTypeID, SheetCode, SheetDate, SheetLocID, LocID, StoID, RelID,
                               PrefixText, BusinessType, IsExport, CreateDate)
  select s.SheetID, 35030, s.SheetCode, s.SheetDate, s.SheetLocID, s.SheetLocID, s.StoID, s.RelID, 'SR', 'ZRE', 0, now()
    from BDT_SaleReturnSheet s where s.SheetID = vSheetID;
  if row_count() > 0 then
    set vID = last_insert_id();
    insert into FOD_3PLXMLDetail (XMLSheetID, SheetID, SheetTypeID, DetailID, GCodeID, Quantity, NetPrice, NetPriceBrow)
    select vID, d.SheetID, 35030, d.DetailID, d.GCodeID, d.Quantity, d.Price * d.Discount / 100,
           d.Quantity * d.Price * d.Discount / 100
      from BDT_SaleReturnDetail d where d.SheetID = vSheetID order by d.ShowOrder, d.DetailID;
  end if;
  select * from FOD_3PLXMLSheet where ID = vID;
end //

-- 95025: the lines of the queue rows whose IDs are listed in SheetID ("5,8").
create procedure Search_95025002(in SheetID varchar(4000))
begin
  declare vIDs varchar(4000);
  set vIDs = SheetID;
  select 'FOD_3PLXMLDetail' as TableNames;
  select d.ID, d.XMLSheetID, d.SheetID, d.SheetTypeID, d.DetailID, gc.GCodeCode, g.GoodsCode, g.GoodsName,
         z.SizeCode, z.SizeName, d.Quantity, d.NetPrice, d.NetPriceBrow
    from FOD_3PLXMLDetail d
    join FGT_GoodsCode gc on gc.GCodeID = d.GCodeID
    join FGT_Goods g on g.GoodsID = gc.GoodsID
    left join FGR_GoodsGroupSize z on z.SizeID = gc.GSizeID
   where find_in_set(d.XMLSheetID, vIDs) > 0
   order by d.XMLSheetID, d.DetailID;
end //

-- XML3PL's timed export: the queued sheets of location LocID not yet exported, with the names
-- the 95025 lists join to them.
create procedure FOD_3PLXMLSheet_Queued(in LocID int)
begin
  declare vLocID int;
  set vLocID = LocID;
  select 'FOD_3PLXMLSheet' as TableNames;
  select x.*, r.RelCode, r.RelName, s.StoCode, s.StoName, rg.Name as RegionName, o.OrgCode,
         concat(a.AddressCode, '#', a.AddressName) as AddressName, a.Phone,
         concat(x.PrefixText, l.LocCode, x.SheetCode) as VBELN, c.Remark as ContactRemark
    from FOD_3PLXMLSheet x
    left join FOT_Storage s on s.StoID = x.StoID
    left join FOT_RelatedUnit r on r.RelID = x.RelID
    left join FOT_Location l on l.LocID = x.SheetLocID
    left join FOT_Organization o on o.OrgID = l.OrgID
    left join FOD_Region rg on rg.ID = r.RegionID
    left join FOT_RelatedUnitAddress a on a.RelID = r.RelID and a.IsDefault = 1
    left join FOT_RelatedUnitContact c on c.RelID = r.RelID and c.IsDefault = 1
   where x.IsExport = 0 and x.LocID = vLocID
   order by x.ID;
end //

-- XML3PL: queue row ID was written to file XmlFile on HostName; the log keeps one row a file.
create procedure FOD_3PLXMLSheet_Export(in ID int, in XmlFile varchar(260), in HostName varchar(100))
begin
  declare vID int;
  declare vFile varchar(260);
  declare vHost varchar(100);
  set vID = ID;
  set vFile = XmlFile;
  set vHost = HostName;
  update FOD_3PLXMLSheet set IsExport = 1, XmlFile = vFile, HostName = vHost, XmlCreateDate = now()
   where FOD_3PLXMLSheet.ID = vID;
  insert into FOD_3PLXMLLog (XMLSheetID, LocID, SheetTypeID, SheetCode, XmlFile, HostName, CreateDate)
  select x.ID, x.LocID, x.SheetTypeID, x.SheetCode, vFile, vHost, now() from FOD_3PLXMLSheet x where x.ID = vID;
end //

-- 95025 导出日志: the files written for location LocID, newest first.
create procedure Search_95025004(in LocID int)
begin
  declare vLocID int;
  set vLocID = LocID;
  select 'FOD_3PLXMLLog' as TableNames;
  select g.ID, g.XMLSheetID, g.LocID, g.SheetTypeID, g.SheetCode, g.XmlFile, g.HostName, g.CreateDate
    from FOD_3PLXMLLog g where g.LocID = vLocID order by g.CreateDate desc, g.ID desc;
end //

-- XML3PL's timed export: the sheet of queue row ID now waits for the 3PL (LogisticsStatusID 3).
create procedure FOD_3PLXMLSheet_Sent(in ID int)
begin
  declare vSheetID int;
  declare vType int;
  select x.SheetID, x.SheetTypeID into vSheetID, vType from FOD_3PLXMLSheet x where x.ID = ID;
  if vType = 35020 then update BDT_SaleSendSheet set LogisticsStatusID = 3 where SheetID = vSheetID;
  elseif vType = 35030 then update BDT_SaleReturnSheet set LogisticsStatusID = 3 where SheetID = vSheetID;
  elseif vType = 40020 then update BBT_BuyReceiveSheet set LogisticsStatusID = 3 where SheetID = vSheetID;
  elseif vType = 40040 then update BBT_BuyReturnSheet set LogisticsStatusID = 3 where SheetID = vSheetID;
  elseif vType = 25010 then update BMT_OtherOutSheet set LogisticsStatusID = 3 where SheetID = vSheetID;
  elseif vType = 25020 then update BMT_OtherInSheet set LogisticsStatusID = 3 where SheetID = vSheetID;
  elseif vType = 25040 then update BMT_MoveSendSheet set LogisticsStatusID = 3 where SheetID = vSheetID;
  elseif vType = 25050 then update BMT_MoveReceiveSheet set LogisticsStatusID = 3 where SheetID = vSheetID;
  end if;
end //

-- 95070: deletes the goods listed in GoodsID ("3,7") from the goods master (they stay on the
-- sheets that name them).
create procedure FGT_Goods_DELSECOND(in GoodsID varchar(4000))
begin
  declare vIDs varchar(4000);
  set vIDs = GoodsID;
  update FGT_Goods set IsDeleted = 1 where find_in_set(FGT_Goods.GoodsID, vIDs) > 0;
end //

-- 95081: the goods codes of storage StoID (-1 every storage) whose ledger stock and real-time
-- stock differ in quantity, price, amount or reserved quantity (the ledger keeps no in-transit
-- quantity).
create procedure RefreshRealTime_JXC_Diff(in StoID int)
begin
  declare vStoID int;
  set vStoID = StoID;
  select s.StoCode, s.StoName, g.GoodsCode, g.GoodsName, gc.GCodeCode, z.SizeCode,
         j.BalPrice, j.BalQuantity, j.BalAmount, j.BalQuantity - coalesce(j.AdjBalQuantity, j.BalQuantity) as YLQuantity,
         null as ZTQuantity, r.BalPrice as RealBalPrice, r.BalQuantity as RealBalQuantity,
         r.BalAmount as RealBalAmount, r.YLQuantity as RealYLQuantity, r.ZTQuantity as RealZTQuantity
    from (select k1.StoID, k1.GCodeID from BP_JXC_New k1 union select k2.StoID, k2.GCodeID from BP_RealTimeInventory k2) k
    left join BP_JXC_New j on j.StoID = k.StoID and j.GCodeID = k.GCodeID
    left join BP_RealTimeInventory r on r.StoID = k.StoID and r.GCodeID = k.GCodeID
    left join FOT_Storage s on s.StoID = k.StoID
    left join FGT_GoodsCode gc on gc.GCodeID = k.GCodeID
    left join FGT_Goods g on g.GoodsID = gc.GoodsID
    left join FGR_GoodsGroupSize z on z.SizeID = gc.GSizeID
   where (vStoID = -1 or k.StoID = vStoID)
     and (j.GCodeID is null or r.GCodeID is null or j.BalQuantity <> r.BalQuantity or j.BalPrice <> r.BalPrice
          or j.BalAmount <> r.BalAmount or j.BalQuantity - coalesce(j.AdjBalQuantity, j.BalQuantity) <> r.YLQuantity)
   order by s.StoCode, gc.GCodeCode;
end //

-- 95081: rebuilds the real-time stock of storage StoID (-1 every storage) from the ledger.
create procedure RefreshRealTimeInventory(in StoID int)
begin
  declare vStoID int;
  set vStoID = StoID;
  delete from BP_RealTimeInventory where vStoID = -1 or BP_RealTimeInventory.StoID = vStoID;
  insert into BP_RealTimeInventory (StoID, GCodeID, BalQuantity, BalPrice, BalAmount, YLQuantity, ZTQuantity)
  select j.StoID, j.GCodeID, j.BalQuantity, j.BalPrice, j.BalAmount, j.BalQuantity - coalesce(j.AdjBalQuantity, j.BalQuantity), 0
    from BP_JXC_New j where vStoID = -1 or j.StoID = vStoID;
end //
delimiter ;

-- The timed 3PL export's interval in minutes (95025 settings); the names of the online-order codes.
insert into FOD_Parameter (LocID, ParaCode, ParaDescribe, IsUse, DefaultValue) values (1, '1008', N'3PL定时导出间隔(分钟)', 1, '10');
insert into BD_Dict (ID, TypeCode, Code, Name) values
  (95091001, '95091001', '1', N'待付款'), (95091002, '95091001', '2', N'已付款'), (95091003, '95091001', '3', N'已完成'),
  (95091011, '95091002', '1', N'普通订单'), (95091012, '95091002', '2', N'预售订单'),
  (95091021, '95091003', '1', N'微信支付'), (95091022, '95091003', '2', N'支付宝'),
  (95091031, '95091004', '0', N'未发货'), (95091032, '95091004', '1', N'已发货'),
  (95091041, '95091005', '1', N'快递'), (95091042, '95091005', '2', N'门店自提'),
  (95091081, '95091008', '10', N'买家申请退款'), (95091082, '95091008', '11', N'买家取消退款'),
  (95091083, '95091008', '12', N'商家同意退款'), (95091084, '95091008', '13', N'商家拒绝退款'),
  (95091085, '95091008', '14', N'退款成功'), (95091086, '95091008', '15', N'退款失败');

-- ---------------------------------------------------------------------------------------------
-- Seed: what a first start needs (log in as admin, password admin)
-- ---------------------------------------------------------------------------------------------
insert into FOT_Organization (OrgID, OrgCode, OrgName, OrgType) values (1, '01', N'总部', 1);
insert into FOT_Location (LocID, LocCode, LocName, LocShortName, OrgID) values (1, '001', N'总店', N'总店', 1);
insert into FOT_Storage (StoID, StoCode, StoName, LocID) values (1, '001', N'总仓', 1);
insert into FOT_User (UserID, UserCode, UserName, Password, LocID, IsSys, IsManager) values (1, 'admin', N'系统管理员', 'admin', 1, 1, 1);
insert into BP_TableID (TableName, MaxID) values ('FOT_User', 1), ('FOT_Location', 1), ('FOT_Storage', 1);
insert into BD_SheetStatus (ID, Name) values (0, N'活动'), (1, N'已过账'), (2, N'已取消'), (3, N'非活动'), (4, N'过帐发出'), (5, N'撤消过帐发出'), (6, N'过帐失败');
insert into FOD_Parameter (LocID, ParaCode, ParaDescribe, DefaultValue) values
  (1, '1001', N'数量小数位数', '0'), (1, '1002', N'单价小数位数', '2'),
  (1, '1003', N'金额小数位数', '2'), (1, '1004', N'折扣小数位数', '2'), (1, '1016', N'启用财务', 'N');
insert into BD_ImportTemplate (ID, ENName, CHName, ShowOrder) values
  ('16010', 'LocCode', N'机构编号', 1), ('16010', 'BeginDate', N'期初日期', 2), ('16010', 'DebitAmount', N'借方金额', 3),
  ('16010', 'CreditAmount', N'贷方金额', 4), ('16010', 'Remark', N'备注', 5),
  ('16020', 'LocCode', N'机构编号', 1), ('16020', 'DebitAmount', N'借方金额', 2), ('16020', 'CreditAmount', N'贷方金额', 3),
  ('16020', 'Remark', N'备注', 4),
  ('16030', 'BankAccCode', N'账户编号', 1), ('16030', 'Amount', N'金额', 2), ('16030', 'BankName', N'开户银行', 3),
  ('16030', 'BankNo', N'银行账号', 4), ('16030', 'Remark', N'备注', 5),
  ('16032', 'BankAccCode', N'账户编号', 1), ('16032', 'Amount', N'金额', 2), ('16032', 'BankName', N'开户银行', 3),
  ('16032', 'BankNo', N'银行账号', 4), ('16032', 'Remark', N'备注', 5),
  ('35010', 'GoodsCode', N'款号', 1), ('35010', 'SizeName', N'尺码', 2), ('35010', 'Quantity', N'数量', 3),
  ('35010', 'Discount', N'折扣', 4), ('35010', 'DiscPrice', N'折后价', 5), ('35010', 'StoName', N'仓库', 6),
  ('35015', 'GoodsCode', N'款号', 1), ('35015', 'SizeName', N'尺码', 2), ('35015', 'Quantity', N'数量', 3),
  ('35015', 'Discount', N'折扣', 4), ('35015', 'DiscPrice', N'折后价', 5), ('35015', 'StoName', N'仓库', 6),
  ('35020', 'GoodsCode', N'款号', 1), ('35020', 'SizeName', N'尺码', 2), ('35020', 'Quantity', N'数量', 3),
  ('35020', 'Discount', N'折扣', 4), ('35020', 'StoName', N'仓库', 5),
  ('35030', 'GoodsCode', N'款号', 1), ('35030', 'SizeName', N'尺码', 2), ('35030', 'Quantity', N'数量', 3),
  ('35030', 'Discount', N'折扣', 4), ('35030', 'DiscPrice', N'折后价', 5), ('35030', 'StoName', N'仓库', 6),
  ('35120', 'GCodeCode', N'条码', 1), ('35120', 'Quantity', N'数量', 2), ('35120', 'Price', N'单价', 3),
  ('35120', 'Discount', N'折扣', 4), ('35120', 'Remark', N'备注', 5),
  ('35130', 'GCodeCode', N'条码', 1), ('35130', 'Quantity', N'数量', 2), ('35130', 'Price', N'单价', 3),
  ('35130', 'Discount', N'折扣', 4), ('35130', 'Remark', N'备注', 5);

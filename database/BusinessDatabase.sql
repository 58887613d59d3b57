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
-- slots hold the text 'null'.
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

-- Sales sheets (35020): the columns the 16041 picker reads and those the size-matrix print
-- R35020_H reads (see R35020 below, with their lines BDT_SaleSendSizeDetail).
-- RefSheetTypeID/RefSheetCode: the sheet it was made from (35010 a sales order, else a group order).
create table BDT_SaleSendSizeSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  AccDate datetime null,
  SheetLocID int not null,
  RelID int null,
  SaleTypeID int null,
  Address varchar(200) null,
  StatusID int not null default 0,
  PrintCount int not null default 0,
  RefSheetTypeID int null,
  RefSheetCode varchar(50) null,
  MakerID int null,
  AuditorID int null,
  Remark varchar(200) null,
  Amount decimal(18,4) null default 0,
  CancelAmount decimal(18,4) null default 0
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

-- Goods (styles), their goods codes (one a size) and the sizes of the size groups.
create table FGT_Goods (
  GoodsID int not null primary key,
  GoodsCode varchar(30) not null,
  GoodsName varchar(100) not null,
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
  Remark varchar(200) null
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
-- The lines of the sales sheets 35020 (BDT_SaleSendSizeSheet, above with the P016 part): one goods
-- code (a goods in one colour and one size) from storage StoID. Price is the retail price,
-- DiscPrice the net price after Discount (percent); Amount = Quantity * DiscPrice, RetailAmount =
-- Quantity * Price. The size-matrix print R35020_H loads a sheet through Rpt_Horizontal_35020;
-- the categories of the goods are those of R25040.
-- ---------------------------------------------------------------------------------------------
create table BDT_SaleSendSizeDetail (
  SheetID int not null,
  DetailID int not null,
  GCodeID int not null,
  StoID int null,
  Quantity decimal(18,4) not null default 0,
  Price decimal(18,4) not null default 0,
  Discount decimal(18,4) not null default 100,
  DiscPrice decimal(18,4) not null default 0,
  Amount decimal(18,4) not null default 0,
  RetailAmount decimal(18,4) not null default 0,
  primary key (SheetID, DetailID)
);

delimiter //
-- The print of sales sheet SheetID: Master (one row, its header and totals), Sheet (one row, the
-- totals) and Detail (one row a line: goods, colour, size, storage and its categories).
-- GroupClass is the block of the print (major type, minor type, brand, size group);
-- GroupClassSizeCode the printed line within it (a goods in one colour).
create procedure Rpt_Horizontal_35020(in SheetID int)
begin
  select 'Master,Sheet,Detail' as TableNames;
  select r.RelCode, s.SheetCode, r.RelName, s.SheetDate, s.Address, mu.UserName as MakerName,
         st.Name as SaleTypeName, s.PrintCount, s.StatusID, s.Remark,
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
         v.ShowOrder, s.RefSheetCode, s.RefSheetTypeID, d.Quantity, d.Amount, d.Price,
         v.SizeCode, d.DiscPrice, d.Discount, d.RetailAmount, sto.StoCode, sto.StoName
    from BDT_SaleSendSizeDetail d
    join BDT_SaleSendSizeSheet s on s.SheetID = d.SheetID
    join View_SizeMatrixGoods v on v.GCodeID = d.GCodeID
    left join FOT_Storage sto on sto.StoID = d.StoID
   where d.SheetID = SheetID
   order by v.GoodsCode, v.Color, v.ShowOrder, d.DetailID;
end //
delimiter ;

-- ---------------------------------------------------------------------------------------------
-- R40020: purchase receipts
-- Sheets 40020 (采购入库单, BBT_BuyReceiveSizeSheet as 015_ParticipateUtil names it) receive goods
-- from the supplier RelID (FOT_RelatedUnit); SAPSheetCode is the sheet's number in SAP. A line of
-- BBT_BuyReceiveSizeDetail is one goods code (a goods in one colour and one size) into storage
-- StoID: Price the list price, DiscPrice the net price after Discount (percent), Amount =
-- Quantity * DiscPrice. The size-matrix print R40020_H loads a sheet through Rpt_Horizontal_40020;
-- the categories of the goods are those of R25040.
-- ---------------------------------------------------------------------------------------------
create table BBT_BuyReceiveSizeSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  AccDate datetime null,
  SheetLocID int not null,
  RelID int null,
  SaleTypeID int null,
  Address varchar(200) null,
  StatusID int not null default 0,
  PrintCount int not null default 0,
  RefSheetTypeID int null,
  RefSheetCode varchar(50) null,
  SAPSheetCode varchar(50) null,
  MakerID int null,
  AuditorID int null,
  Remark varchar(200) null
);

create table BBT_BuyReceiveSizeDetail (
  SheetID int not null,
  DetailID int not null,
  GCodeID int not null,
  StoID int null,
  Quantity decimal(18,4) not null default 0,
  Price decimal(18,4) not null default 0,
  Discount decimal(18,4) not null default 100,
  DiscPrice decimal(18,4) not null default 0,
  Amount decimal(18,4) not null default 0,
  primary key (SheetID, DetailID)
);

delimiter //
-- The print of purchase receipt SheetID: Master (one row, its header and totals), Sheet (one row,
-- the totals) and Detail (one row a line: goods, colour, size, storage and its categories).
-- GroupClass is the block of the print (major type, minor type, brand, size group);
-- GroupClassSizeCode the printed line within it (a goods in one colour).
create procedure Rpt_Horizontal_40020(in SheetID int)
begin
  select 'Master,Sheet,Detail' as TableNames;
  select r.RelCode, s.SheetCode, r.RelName, s.SheetDate, s.Address, mu.UserName as MakerName,
         st.Name as SaleTypeName, s.PrintCount, s.StatusID, s.Remark,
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
         v.ShowOrder, s.RefSheetCode, s.RefSheetTypeID, d.Quantity, d.Amount, d.Price,
         v.SizeCode, d.DiscPrice, d.Discount, sto.StoCode, sto.StoName
    from BBT_BuyReceiveSizeDetail d
    join BBT_BuyReceiveSizeSheet s on s.SheetID = d.SheetID
    join View_SizeMatrixGoods v on v.GCodeID = d.GCodeID
    left join FOT_Storage sto on sto.StoID = d.StoID
   where d.SheetID = SheetID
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
-- FOT_RelatedUnitContact. A line of BBT_BuyReturnSizeDetail is one goods code, priced as the lines of
-- a purchase receipt. The size-matrix print R40140_H loads a sheet through Rpt_Horizontal_40140.
-- ---------------------------------------------------------------------------------------------
create table FOT_RelatedUnitContact (
  RelID int not null,
  ContactCode varchar(20) not null,
  ContactName varchar(50) not null,
  Tel varchar(30) null,
  IsDefault tinyint(1) not null default 0,
  primary key (RelID, ContactCode)
);

create table BBT_BuyReturnSizeSheet (
  SheetID int not null primary key,
  SheetCode varchar(50) not null,
  SheetDate datetime null,
  SheetLocID int not null,
  RelID int null,
  StoID int null,
  Address varchar(200) null,
  StatusID int not null default 0,
  PrintCount int not null default 0,
  RefSheetTypeID int null,
  RefSheetCode varchar(50) null,
  MakerID int null,
  AuditorID int null,
  Remark varchar(200) null
);

create table BBT_BuyReturnSizeDetail (
  SheetID int not null,
  DetailID int not null,
  GCodeID int not null,
  Quantity decimal(18,4) not null default 0,
  Price decimal(18,4) not null default 0,
  Discount decimal(18,4) not null default 100,
  DiscPrice decimal(18,4) not null default 0,
  Amount decimal(18,4) not null default 0,
  primary key (SheetID, DetailID)
);

delimiter //
-- The print of purchase return SheetID: Master (one row, its header, supplier contact and totals),
-- Sheet (one row, the totals) and Detail (one row a line: goods, colour, size and its categories,
-- from the sheet's storage).
create procedure Rpt_Horizontal_40140(in SheetID int)
begin
  select 'Master,Sheet,Detail' as TableNames;
  select r.RelCode, s.SheetCode, r.RelName, s.SheetDate, s.Address, mu.UserName as MakerName,
         s.StatusID, c.Tel as RelTel, sto.StoName, c.ContactName as RelContactName, c.Tel as RelContactTel,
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
         v.ShowOrder, s.RefSheetCode, s.RefSheetTypeID, d.Quantity, d.Amount, d.Price,
         v.SizeCode, d.DiscPrice, d.Discount, sto.StoCode, sto.StoName
    from BBT_BuyReturnSizeDetail d
    join BBT_BuyReturnSizeSheet s on s.SheetID = d.SheetID
    join View_SizeMatrixGoods v on v.GCodeID = d.GCodeID
    left join FOT_Storage sto on sto.StoID = s.StoID
   where d.SheetID = SheetID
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
  select s.SheetID, s.SheetCode, s.SheetDate, s.BookName, s.BookType, s.SaleTypeID, t.Name as SaleTypeName,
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
-- entries first come in.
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


-- ---------------------------------------------------------------------------------------------
-- P035: sales sheets 35020 (browser 35021, order copy 35022)
-- ---------------------------------------------------------------------------------------------

-- ---------------------------------------------------------------------------------------------
-- P035: sales returns 35030 (browser 35031, sales sheet copy 35032)
-- ---------------------------------------------------------------------------------------------
delimiter //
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

-- ---------------------------------------------------------------------------------------------
-- ParticipateUtil: head office / franchisee messages
-- ---------------------------------------------------------------------------------------------

-- ---------------------------------------------------------------------------------------------
-- P095: 95010 inter-company sheet conversion
-- ---------------------------------------------------------------------------------------------

-- ---------------------------------------------------------------------------------------------
-- P095: 95020 3PL confirmation, 95025 3PL XML export, 95070 goods, 95081 inventory check, 95100 refunds
-- ---------------------------------------------------------------------------------------------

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

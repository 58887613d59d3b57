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
-- Seed: what a first start needs (log in as admin, password admin)
-- ---------------------------------------------------------------------------------------------
insert into FOT_Organization (OrgID, OrgCode, OrgName, OrgType) values (1, '01', N'总部', 1);
insert into FOT_Location (LocID, LocCode, LocName, LocShortName, OrgID) values (1, '001', N'总店', N'总店', 1);
insert into FOT_Storage (StoID, StoCode, StoName, LocID) values (1, '001', N'总仓', 1);
insert into FOT_User (UserID, UserCode, UserName, Password, LocID, IsSys, IsManager) values (1, 'admin', N'系统管理员', 'admin', 1, 1, 1);
insert into BP_TableID (TableName, MaxID) values ('FOT_User', 1), ('FOT_Location', 1), ('FOT_Storage', 1);

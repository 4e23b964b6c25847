-- 合同评审会签表的数据库 (PostgreSQL, standing in for SQL Server)

-- 合同评审会签表: one sheet per order, the bill number is the order number
create table Xt_CheckExtend (
    HItemID bigserial primary key,
    HBillNo varchar(50) not null unique,
    HStatus int not null default 2,
    HCusNumber varchar(50),
    HSelType varchar(20),
    HCommDate date,
    HType varchar(200),
    HTypeNote varchar(500),
    HRequester varchar(50),
    HRequestDate date,
    HRequestNote varchar(500),
    HCheckItem varchar(100),
    HManager varchar(50),
    HManagerDate date,
    HManagerNote varchar(500),
    HFstManager varchar(50),
    HFstManagerDate date,
    HFstManagerNote varchar(500),
    HProdMan varchar(50),
    HProdManDate date,
    HProdManNote varchar(500),
    HProdCheckDate date,
    HLstRequester varchar(50),
    HLstRequesterDate date,
    HLstRequesterNote varchar(500),
    HLstRequesterCheckDate date,
    HProdManSign varchar(50),
    HProdManSignDate date,
    HLstCommDate date,
    HRequesterSign varchar(50),
    HRequesterSignDate date,
    HLstManager varchar(50),
    HLstManagerDate date,
    HLstManagerNote varchar(500),
    HBacker varchar(50),
    HBackDate date,
    HDeleteMan varchar(50),
    HDeleteDate date
);

-- 客户
create table Gy_Customer (
    HItemID bigserial primary key,
    HNumber varchar(50) not null unique,
    HName varchar(200) not null
);

-- 角色
create table System_UserGroup (
    GroupID bigint primary key,
    GroupName varchar(100) not null
);

-- 单据号计数器: one row per bill type
create table Xt_BillCode (
    HBillType varchar(20) primary key,
    HNumber bigint not null
);

-- 用户权限
create table Xt_UserRight (
    HUser varchar(50) not null,
    HRight varchar(100) not null,
    primary key (HUser, HRight)
);

-- 系统日志
create table Xt_SystemLog (
    ID bigserial primary key,
    GeginDate timestamp,
    Userid varchar(50),
    WorkstationName varchar(100),
    WorkList varchar(200),
    SystemName varchar(200),
    NetuserName varchar(100),
    State varchar(20)
);

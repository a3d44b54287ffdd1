-- The schema of the Trace database: one table for each table that 002_db/src maps.
CREATE TABLE [Authentication] (
	[authId] INTEGER PRIMARY KEY AUTOINCREMENT,
	[userId] Int,
	[modularId] Int,
	[creater] Int,
	[createDate] DateTime,
	[modifier] Int,
	[modifiedDate] DateTime,
	[remark] NVarChar(50)
);

CREATE TABLE [BrandInfo] (
	[brandId] INTEGER PRIMARY KEY AUTOINCREMENT,
	[brandName] NVarChar(50),
	[creater] Int,
	[createDate] DateTime,
	[modifier] Int,
	[modifiedDate] DateTime,
	[remark] NVarChar(50)
);

CREATE TABLE [Goods] (
	[goodId] INTEGER PRIMARY KEY AUTOINCREMENT,
	[goodcode] NVarChar(50) NOT NULL,
	[goodname] NVarChar(50) NOT NULL,
	[brandId] Int,
	[baseUnitId] Int,
	[stockUnitId] Int,
	[spec] NVarChar(50),
	[component] NVarChar(50),
	[creater] Int,
	[createDate] DateTime,
	[modifier] Int,
	[modifiedDate] DateTime,
	[remark] NVarChar(50)
);

CREATE TABLE [UnitInfo] (
	[unitID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[unitCode] NVarChar(50) NOT NULL,
	[unitName] NVarChar(50) NOT NULL,
	[unitValue] Int,
	[creater] NVarChar(50) NOT NULL,
	[createDate] DateTime,
	[modifier] NVarChar(50),
	[modifieDate] DateTime,
	[remark] NVarChar(50)
);

CREATE TABLE [QRCode_BatchDown] (
	[batchId] INTEGER PRIMARY KEY AUTOINCREMENT,
	[batchNumber] NVarChar(50),
	[goodId] Int,
	[qty] Int,
	[downStatus] Int,
	[creater] Int,
	[createDate] DateTime,
	[modifier] Int,
	[modifiedDate] DateTime,
	[remark] NVarChar(50)
);

CREATE TABLE [ModularInfo] (
	[modularId] INTEGER PRIMARY KEY AUTOINCREMENT,
	[modularName] NVarChar(50),
	[url] NVarChar(50),
	[creater] Int,
	[createDate] DateTime,
	[modifier] Int,
	[modifiedDate] DateTime,
	[remark] NVarChar(50)
);

CREATE TABLE [UserInfo] (
	[userId] INTEGER PRIMARY KEY AUTOINCREMENT,
	[userName] NVarChar(50),
	[userAccount] NVarChar(50),
	[userPwd] NVarChar(50),
	[creater] Int,
	[createDate] DateTime,
	[modifier] Int,
	[modifiedDate] DateTime,
	[remark] NVarChar(50)
);

CREATE TABLE [TaskList] (
	[Id] INTEGER PRIMARY KEY AUTOINCREMENT,
	[taskId] Int,
	[goodcode] NVarChar(50),
	[creater] Int,
	[createDate] DateTime,
	[modifier] Int,
	[modifiedDate] DateTime,
	[remark] NVarChar(50)
);

CREATE TABLE [QRCode] (
	[qrCodeId] INTEGER PRIMARY KEY AUTOINCREMENT,
	[taskId] Int,
	[productCompany] NVarChar(50),
	[goodOwner] NVarChar(50),
	[goodcode] NVarChar(50),
	[orderNumber] NVarChar(50),
	[batchNumber] NVarChar(50),
	[submitCode] NVarChar(50),
	[qrCodeSn] Int,
	[qrCode] NVarChar(50),
	[qualityInfo] NVarChar(50),
	[qrc_status] Int,
	[creater] Int,
	[createDate] DateTime,
	[modifier] Int,
	[modifiedDate] DateTime,
	[remark] NVarChar(50)
);

CREATE TABLE [StatisticsInfo] (
	[statisticId] INTEGER PRIMARY KEY AUTOINCREMENT,
	[goodId] Int,
	[orderNumber] NVarChar(50) NOT NULL,
	[batchNumber] NVarChar(50) NOT NULL,
	[planQty] Int,
	[scanQty] Int,
	[activateQty] Int,
	[unactivateQty] Int,
	[deviceCode] NVarChar(50),
	[deviceName] NVarChar(50),
	[creater] Int,
	[createDate] DateTime,
	[modifier] Int,
	[modifiedDate] DateTime,
	[remark] NVarChar(50)
);

CREATE TABLE [StatisticsInfo_Detail] (
	[StatisticsInfo_DetailId] INTEGER PRIMARY KEY AUTOINCREMENT,
	[statisticId] Int NOT NULL,
	[activateQty] Int,
	[scanQty] Int,
	[modifiedDate] DateTime,
	[userId] Int,
	[submitCode] NVarChar(10)
);

CREATE TABLE [ActivatedHistory] (
	[ID] UniqueIdentifier NOT NULL,
	[OrderNumber] NVarChar(20),
	[BatchNumber] NVarChar(50),
	[OrderQty] NVarChar(50),
	[QualityInfo] NVarChar(50),
	[LabelLength] Int,
	[SubmitTime] Float,
	[ActivateType] Int,
	[ActivateDirection] Int,
	[UserID] Int,
	[SubmitCode] NVarChar(50),
	[Line] NVarChar(50),
	[Status] Int,
	[Retry] Int,
	[CreateDate] NVarChar(50),
	[ActivateID] Int
);

CREATE TABLE [ActivatedQRCode] (
	[CodeID] Int,
	[CodeSN] Int,
	[CodeStr] NVarChar(50),
	[BaseInfoID] UniqueIdentifier NOT NULL
);

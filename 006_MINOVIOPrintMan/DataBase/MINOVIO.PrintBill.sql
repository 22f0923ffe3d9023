-- MINOVIO.PrintBill.db 的表结构：启动时执行，只建立还没有的表
CREATE TABLE IF NOT EXISTS MINOVIO_PRINTDATE_JIBAO (
    Id NVARCHAR(50) NOT NULL PRIMARY KEY,
    Departurename NVARCHAR(100),
    Departurecode NVARCHAR(50),
    Destinationtransfercenter NVARCHAR(100),
    Destinationtransfercentercode NVARCHAR(50),
    Jibao NVARCHAR(100),
    Bagcode NVARCHAR(50),
    Jibaocategory NVARCHAR(50),
    Firstcode NVARCHAR(50),
    Printstatus NVARCHAR(50),
    Printon DATETIME,
    Remark NVARCHAR(200),
    CreateUserId NVARCHAR(50),
    CreateUserName NVARCHAR(50),
    CreateSite NVARCHAR(100),
    CreateSiteId NVARCHAR(50),
    CreateOn DATETIME,
    ModifiedUserId NVARCHAR(50),
    ModifiedUserName NVARCHAR(50),
    ModifiedSite NVARCHAR(100),
    ModifiedSiteId NVARCHAR(50),
    ModifiedOn DATETIME,
    DeletionStateCode NVARCHAR(10),
    Printnumber NVARCHAR(10),
    Printcount NVARCHAR(10)
);

CREATE TABLE IF NOT EXISTS MINOVIO_PRINTDATE_JIBAO_LOG (
    Id NVARCHAR(50) NOT NULL PRIMARY KEY,
    TableCode NVARCHAR(100),
    TableDescription NVARCHAR(100),
    ColumnCode NVARCHAR(100),
    ColumnDescription NVARCHAR(100),
    RecordKey NVARCHAR(50),
    OldValue NVARCHAR(2000),
    NewValue NVARCHAR(2000),
    CreateIP NVARCHAR(50),
    CreateBy NVARCHAR(50),
    CreateOn DATETIME
);

CREATE TABLE IF NOT EXISTS MINOVIO_BASE_JIBAO (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    JiBaoCode NVARCHAR(50),
    JiBao NVARCHAR(100),
    JiBaoCategory NVARCHAR(50),
    TransferCompanyCode NVARCHAR(50),
    TransferCompany NVARCHAR(100)
);

CREATE TABLE IF NOT EXISTS BaseParameter (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    CategoryCode NVARCHAR(50),
    ParameterId NVARCHAR(50),
    ParameterCode NVARCHAR(50),
    ParameterContent TEXT
);

CREATE TABLE IF NOT EXISTS BaseSequence (
    FullName NVARCHAR(100) NOT NULL PRIMARY KEY,
    Sequence INTEGER
);

-- 主库版本（参数表 BaseParameter）
INSERT INTO BaseParameter (CategoryCode, ParameterId, ParameterCode, ParameterContent)
SELECT 'Bill', 'DBVersion', 'Synchronous', '1.0'
WHERE NOT EXISTS (SELECT 1 FROM BaseParameter WHERE CategoryCode = 'Bill' AND ParameterId = 'DBVersion' AND ParameterCode = 'Synchronous');

-- 用户中心：网点、用户、联系方式
CREATE TABLE IF NOT EXISTS BaseOrganize (
    Id TEXT PRIMARY KEY,
    Code TEXT,
    FullName TEXT,
    Address TEXT,
    OuterPhone TEXT,
    Enabled INTEGER DEFAULT 1,
    DeletionStateCode INTEGER DEFAULT 0,
    CreateOn TEXT,
    ModifiedOn TEXT
);
CREATE TABLE IF NOT EXISTS BaseUser (
    Id TEXT PRIMARY KEY,
    Code TEXT,
    UserName TEXT,
    RealName TEXT,
    CompanyId TEXT,
    CompanyCode TEXT,
    CompanyName TEXT,
    UserPassword TEXT,
    Enabled INTEGER DEFAULT 1,
    DeletionStateCode INTEGER DEFAULT 0,
    CreateOn TEXT,
    ModifiedOn TEXT
);
CREATE TABLE IF NOT EXISTS BaseUserContact (
    Id TEXT PRIMARY KEY,
    Mobile TEXT,
    Telephone TEXT,
    Email TEXT,
    QQ TEXT,
    WeChat TEXT,
    WeChatOpenId TEXT,
    WeChatValiated INTEGER DEFAULT 0,
    CreateOn TEXT,
    ModifiedOn TEXT
);

-- 打印模板
CREATE TABLE IF NOT EXISTS BaseTemplate (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT,
    FilePath TEXT,
    ExpressId TEXT,
    Width REAL,
    Length REAL,
    IsDefault INTEGER DEFAULT 0,
    Remark TEXT,
    CreateOn TEXT,
    ModifiedOn TEXT
);

-- 面单
CREATE TABLE IF NOT EXISTS BasePrintBill (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ExpressId TEXT,
    BillCode TEXT,
    OrderId TEXT,
    PrintCode TEXT,
    PrintMark TEXT,
    JiBao TEXT,
    SendMan TEXT,
    SendMobile TEXT,
    SendCompany TEXT,
    SendDepartment TEXT,
    SendProvince TEXT,
    SendCity TEXT,
    SendCounty TEXT,
    SendAddress TEXT,
    SendPostcode TEXT,
    SendDeparture TEXT,
    SendDate TEXT,
    ReceiveMan TEXT,
    ReceiveMobile TEXT,
    ReceiveCompany TEXT,
    ReceiveProvince TEXT,
    ReceiveCity TEXT,
    ReceiveCounty TEXT,
    ReceiveAddress TEXT,
    ReceivePostcode TEXT,
    ReceiveDestination TEXT,
    AssignMan TEXT,
    AssignManCode TEXT,
    AssignManPhone TEXT,
    AssignSiteCode TEXT,
    AssignSiteName TEXT,
    GoodsName TEXT,
    Weight TEXT,
    TotalNumber TEXT,
    TranFee TEXT,
    TOPAYMENT TEXT,
    GOODS_PAYMENT TEXT,
    PayType TEXT,
    MonthCustomer TEXT,
    ProductType TEXT,
    IdCard TEXT,
    Remark TEXT,
    PrintStatus TEXT DEFAULT '0',
    CreateOn TEXT,
    ModifiedOn TEXT
);

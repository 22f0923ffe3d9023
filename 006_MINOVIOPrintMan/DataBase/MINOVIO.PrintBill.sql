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

-- 面单（列名按 DevGridViewUtilities 的查询；备份库里同一张表是打印历史）
CREATE TABLE IF NOT EXISTS BasePrintBill (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    EXPRESS_ID NVARCHAR(200),
    RECEIVE_MAN NVARCHAR(200),
    RECEIVE_MOBILE NVARCHAR(200),
    RECEIVE_PROVINCE NVARCHAR(200),
    RECEIVE_CITY NVARCHAR(200),
    RECEIVE_COUNTY NVARCHAR(200),
    RECEIVE_ADDRESS NVARCHAR(200),
    PRINT_MARK NVARCHAR(200),
    JI_BAO NVARCHAR(200),
    BILL_CODE NVARCHAR(200),
    ORDER_ID NVARCHAR(200),
    TOPAYMENT DECIMAL,
    GOODS_PAYMENT DECIMAL,
    RECEIVE_COMPANY NVARCHAR(200),
    RECEIVE_DESTINATION NVARCHAR(200),
    RECEIVE_POSTCODE NVARCHAR(200),
    SEND_MAN NVARCHAR(200),
    SEND_MOBILE NVARCHAR(200),
    SEND_DEPARTURE NVARCHAR(200),
    SEND_PROVINCE NVARCHAR(200),
    SEND_CITY NVARCHAR(200),
    SEND_COUNTY NVARCHAR(200),
    SEND_ADDRESS NVARCHAR(200),
    SEND_DATE NVARCHAR(200),
    SEND_SITE NVARCHAR(200),
    SEND_COMPANY NVARCHAR(200),
    SEND_DEPARTMENT NVARCHAR(200),
    SEND_POSTCODE NVARCHAR(200),
    CREATEON DATETIME,
    PRODUCT_TYPE NVARCHAR(200),
    GOODS_NAME NVARCHAR(200),
    LENGTH NVARCHAR(200),
    WIDTH NVARCHAR(200),
    HEIGHT NVARCHAR(200),
    WEIGHT NVARCHAR(200),
    PAY_TYPE NVARCHAR(200),
    TRAN_FEE NVARCHAR(200),
    TOTAL_NUMBER NVARCHAR(200),
    REMARK NVARCHAR(200),
    PRINT_STATUS INTEGER,
    PRINT_COUNT INTEGER DEFAULT 0,
    ID_CARD NVARCHAR(200),
    MONTH_CUSTOMER NVARCHAR(200),
    ASSIGN_SITE_CODE NVARCHAR(200),
    ASSIGN_SITE_NAME NVARCHAR(200),
    IS_AUTH NVARCHAR(200)
);

-- 设置（BaseConfigManager.GetValue：如 BillTrackUrl，运单查询网址）
CREATE TABLE IF NOT EXISTS BaseConfig (
    Key NVARCHAR(100) NOT NULL PRIMARY KEY,
    Value NVARCHAR(500)
);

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
    Province TEXT,
    City TEXT,
    District TEXT,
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

-- 业务员工牌（BaseUserCardExpressManager：由用户中心同步）
CREATE TABLE IF NOT EXISTS BASE_USER_EXPRESS_CARD (
    ID TEXT PRIMARY KEY,
    CODE NVARCHAR(50),
    REALNAME NVARCHAR(50),
    MOBILE NVARCHAR(50),
    COMPANYNAME NVARCHAR(100),
    COMPANYCODE NVARCHAR(50),
    COMPANYADDRESS NVARCHAR(200),
    OUTERPHONE NVARCHAR(50),
    WECHATQRCODEURL NVARCHAR(500),
    WXAPP_QRCODE_URL NVARCHAR(500)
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
    MODIFIEDON DATETIME,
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
-- 驱动下载网址（ToolHelper.OpenBrowserUrl 把驱动的键换成网址）
INSERT OR IGNORE INTO BaseConfig (Key, Value) VALUES
    ('IdCardDrive_HanYin', 'http://www.printexpert.example/Driver/HanYin'),
    ('IdCardDrive_QiRui', 'http://www.printexpert.example/Driver/QiRui'),
    ('IdCardDrive_KuaiMai', 'http://www.printexpert.example/Driver/KuaiMai'),
    ('IdCardDrive_HangWang', 'http://www.printexpert.example/Driver/HangWang'),
    ('IdCardDrive_DeLi', 'http://www.printexpert.example/Driver/DeLi'),
    ('IdCardDrive_QiTa', 'http://www.printexpert.example/Driver/QiTa');

-- 常用发件人、收件人（BaseUserAddressManager；ISSENDORRECEIVE：1 发件人，0 收件人）
CREATE TABLE IF NOT EXISTS PRINT_USER (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    RealName NVARCHAR(100),
    MOBILE NVARCHAR(50),
    TELEPHONE NVARCHAR(50),
    PROVINCE NVARCHAR(50),
    PROVINCE_ID NVARCHAR(50),
    CITY NVARCHAR(50),
    CITY_ID NVARCHAR(50),
    COUNTY NVARCHAR(50),
    COUNTY_ID NVARCHAR(50),
    ADDRESS NVARCHAR(200),
    ID_CARD NVARCHAR(50),
    COMPANY NVARCHAR(100),
    DEPARTMENT NVARCHAR(100),
    POSTCODE NVARCHAR(20),
    IsDefault NVARCHAR(1) DEFAULT '0',
    REMARK NVARCHAR(200),
    ISSENDORRECEIVE NVARCHAR(1),
    CREATE_USER_NAME NVARCHAR(50),
    MODIFIED_USER_NAME NVARCHAR(50),
    CREATEON DATETIME,
    MODIFIEDON DATETIME
);

-- 行政区域（省、市、区县，ParentId 指向上一级；录入面单时的省市区下拉）
CREATE TABLE IF NOT EXISTS BaseArea (
    Id NVARCHAR(20) NOT NULL PRIMARY KEY,
    ParentId NVARCHAR(20),
    FullName NVARCHAR(100),
    SimpleSpelling NVARCHAR(50),
    Layer INTEGER
);
INSERT OR IGNORE INTO BaseArea (Id, ParentId, FullName, SimpleSpelling, Layer) VALUES
    ('110000', NULL, '北京市', 'bj', 1), ('110100', '110000', '北京市', 'bj', 2), ('110105', '110100', '朝阳区', 'cy', 3), ('110108', '110100', '海淀区', 'hd', 3),
    ('310000', NULL, '上海市', 'sh', 1), ('310100', '310000', '上海市', 'sh', 2), ('310115', '310100', '浦东新区', 'pdxq', 3), ('310104', '310100', '徐汇区', 'xh', 3),
    ('320000', NULL, '江苏省', 'js', 1), ('320500', '320000', '苏州市', 'sz', 2), ('320506', '320500', '吴中区', 'wz', 3), ('320508', '320500', '姑苏区', 'gs', 3),
    ('320100', '320000', '南京市', 'nj', 2), ('320102', '320100', '玄武区', 'xw', 3),
    ('440000', NULL, '广东省', 'gd', 1), ('440300', '440000', '深圳市', 'sz', 2), ('440305', '440300', '南山区', 'ns', 3), ('440100', '440000', '广州市', 'gz', 2), ('440106', '440100', '天河区', 'th', 3),
    ('620000', NULL, '甘肃省', 'gs', 1), ('620100', '620000', '兰州市', 'lz', 2), ('620105', '620100', '安宁区', 'an', 3);

-- 例子用的基础资料：sqlite3 DataBase/PriraDor.db < base-data.sql（在例子或程序的 bin/Debug 里，先运行一次建表）
INSERT OR REPLACE INTO BaseOrganize (CODE, NAME) VALUES ('215001', '苏州园区'), ('310000', '上海中心'), ('100000', '北京中心');
INSERT OR REPLACE INTO BaseEmployee (CODE, NAME) VALUES ('0000000001', '张三'), ('0000000002', '李四');
INSERT OR REPLACE INTO BaseRegion (CODE, NAME) VALUES ('320500', '苏州市'), ('110100', '北京市');
INSERT OR REPLACE INTO BaseProblemType (CODE, NAME) VALUES ('01', '破损'), ('02', '地址不详');
INSERT OR REPLACE INTO BaseRoute (CODE, NAME, NEXTORGCODE) VALUES ('R001', '苏州-北京航线', '100000');
INSERT OR REPLACE INTO BaseStore (CODE, NAME) VALUES ('S01', '园区门店');
INSERT OR REPLACE INTO BaseCustomer (CODE, NAME) VALUES ('C01', '示例客户');
DELETE FROM BaseNumberRange WHERE EMPCODE = '0000000002';
INSERT INTO BaseNumberRange (EMPCODE, STARTNO, ENDNO) VALUES ('0000000002', '7700000000000', '7700000000999');

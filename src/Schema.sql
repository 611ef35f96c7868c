-- Schema of the receipt database (SQLite). DBHelper runs this file as one batch when the database file is missing.

-- 收据主表
CREATE TABLE tb_ReceiptMain (
    Id TEXT PRIMARY KEY,
    ReceiptNo TEXT,
    ReceiptDate TEXT,
    Grade TEXT,
    StudentName TEXT,
    StudentPhone TEXT,
    StudentAddress TEXT,
    Major TEXT,
    Teacher TEXT,
    Classtime TEXT,
    Payee TEXT,
    Creator TEXT,
    CreateDate TEXT,
    Paytype TEXT,
    MainRemark TEXT,
    Total NUMERIC DEFAULT 0,
    TotalBig TEXT,
    Total12 TEXT,
    Total11 TEXT,
    Total10 TEXT,
    Total9 TEXT,
    Total8 TEXT,
    Total7 TEXT,
    Total6 TEXT,
    Total5 TEXT,
    Total4 TEXT,
    Total3 TEXT,
    Total2 TEXT,
    Total1 TEXT,
    Total_1 TEXT,
    Total_2 TEXT,
    Total_3 TEXT,
    ActualTotal NUMERIC DEFAULT 0,
    ActualTotalBig TEXT,
    ActualTotal12 TEXT,
    ActualTotal11 TEXT,
    ActualTotal10 TEXT,
    ActualTotal9 TEXT,
    ActualTotal8 TEXT,
    ActualTotal7 TEXT,
    ActualTotal6 TEXT,
    ActualTotal5 TEXT,
    ActualTotal4 TEXT,
    ActualTotal3 TEXT,
    ActualTotal2 TEXT,
    ActualTotal1 TEXT,
    ActualTotal_1 TEXT,
    ActualTotal_2 TEXT,
    ActualTotal_3 TEXT,
    Status TEXT,
    IsDeleted INTEGER DEFAULT 0,
    ForeColor TEXT,
    PrintCount INTEGER DEFAULT 0,
    PrintLastMan TEXT,
    PrintLastTime TEXT,
    StatusEditCount INTEGER DEFAULT 0,
    StatusLastEditor TEXT,
    StatusLastEditTime TEXT,
    DataEditCount INTEGER DEFAULT 0,
    DataLastEditor TEXT,
    DataLastEditTime TEXT
);

-- 收据明细表（Id 为所属收据主表的 Id）
CREATE TABLE tb_ReceiptDetail (
    Id TEXT,
    [Index] INTEGER,
    GoodsNo TEXT,
    GoodsName TEXT,
    GoodsSpec TEXT,
    GoodsVer TEXT,
    GoodsUnit TEXT,
    GoodsPrice NUMERIC DEFAULT 0,
    Discount NUMERIC DEFAULT 0,
    DiscountPrice NUMERIC DEFAULT 0,
    Enterprise TEXT,
    DetailRemark TEXT,
    Num NUMERIC DEFAULT 0,
    NumBig TEXT,
    SubTotal NUMERIC DEFAULT 0,
    SubTotal12 TEXT,
    SubTotal11 TEXT,
    SubTotal10 TEXT,
    SubTotal9 TEXT,
    SubTotal8 TEXT,
    SubTotal7 TEXT,
    SubTotal6 TEXT,
    SubTotal5 TEXT,
    SubTotal4 TEXT,
    SubTotal3 TEXT,
    SubTotal2 TEXT,
    SubTotal1 TEXT,
    SubTotal_1 TEXT,
    SubTotal_2 TEXT,
    SubTotal_3 TEXT,
    ActualSubTotal NUMERIC DEFAULT 0,
    ActualSubTotal12 TEXT,
    ActualSubTotal11 TEXT,
    ActualSubTotal10 TEXT,
    ActualSubTotal9 TEXT,
    ActualSubTotal8 TEXT,
    ActualSubTotal7 TEXT,
    ActualSubTotal6 TEXT,
    ActualSubTotal5 TEXT,
    ActualSubTotal4 TEXT,
    ActualSubTotal3 TEXT,
    ActualSubTotal2 TEXT,
    ActualSubTotal1 TEXT,
    ActualSubTotal_1 TEXT,
    ActualSubTotal_2 TEXT,
    ActualSubTotal_3 TEXT
);
CREATE INDEX ix_ReceiptDetail_Id ON tb_ReceiptDetail (Id);

-- 学生
CREATE TABLE tb_Student (
    Grade TEXT,
    StudentName TEXT,
    StudentPhone TEXT,
    StudentAddress TEXT
);

-- 课程
CREATE TABLE tb_Course (
    Major TEXT,
    Teacher TEXT,
    Classtime TEXT
);

-- 商品（收费项目）
CREATE TABLE tb_Goods (
    GoodsNo TEXT,
    GoodsName TEXT,
    GoodsSpec TEXT,
    GoodsVer TEXT,
    GoodsUnit TEXT,
    GoodsPrice NUMERIC DEFAULT 0,
    Discount NUMERIC DEFAULT 10,
    DiscountPrice NUMERIC DEFAULT 0,
    Enterprise TEXT,
    DetailRemark TEXT
);

-- 用户
CREATE TABLE tb_User (
    Username TEXT PRIMARY KEY,
    Password TEXT,
    Power TEXT
);

-- 下拉内容：状态、收款方式、班级、备注
CREATE TABLE tb_Status (Id INTEGER PRIMARY KEY AUTOINCREMENT, Content TEXT);
CREATE TABLE tb_Paytype (Id INTEGER PRIMARY KEY AUTOINCREMENT, Content TEXT);
CREATE TABLE tb_Grade (Id INTEGER PRIMARY KEY AUTOINCREMENT, Content TEXT);
CREATE TABLE tb_Remark (Id INTEGER PRIMARY KEY AUTOINCREMENT, Content TEXT);

-- 打印模板：{列名} 取 tb_ReceiptMain 的列；含 tb_ReceiptDetail 列名的行按明细逐行重复
CREATE TABLE tb_Template (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Title TEXT,
    IsDefault TEXT DEFAULT 'False',
    Content TEXT
);

-- 界面翻译
CREATE TABLE tb_Translate (
    Source TEXT,
    Target TEXT
);

-- 表格列样式（按表格控件的 Name）
CREATE TABLE tb_DgvStyle (
    DgvName TEXT,
    ColumnName TEXT,
    HeaderText TEXT,
    Width INTEGER DEFAULT 100,
    DisplayIndex INTEGER DEFAULT 0,
    Visible INTEGER DEFAULT 1
);

-- ========== 初始数据 ==========

INSERT INTO tb_User (Username, Password, Power) VALUES ('admin', 'admin', '管理员');

INSERT INTO tb_Status (Content) VALUES ('已收款');
INSERT INTO tb_Status (Content) VALUES ('未收款');
INSERT INTO tb_Status (Content) VALUES ('已退款');
INSERT INTO tb_Status (Content) VALUES ('批量开单');

INSERT INTO tb_Paytype (Content) VALUES ('现金');
INSERT INTO tb_Paytype (Content) VALUES ('微信');
INSERT INTO tb_Paytype (Content) VALUES ('支付宝');
INSERT INTO tb_Paytype (Content) VALUES ('银行卡');

INSERT INTO tb_Grade (Content) VALUES ('一年级1班');
INSERT INTO tb_Grade (Content) VALUES ('二年级1班');
INSERT INTO tb_Grade (Content) VALUES ('三年级1班');

INSERT INTO tb_Remark (Content) VALUES ('全额缴费');
INSERT INTO tb_Remark (Content) VALUES ('分期缴费');
INSERT INTO tb_Remark (Content) VALUES ('含教材费');

INSERT INTO tb_Template (Title, IsDefault, Content) VALUES ('标准收据', 'True',
'                      收    据

单据编号：{ReceiptNo}                开单日期：{ReceiptDate}
班级信息：{Grade}          学生姓名：{StudentName}
上课内容：{Major}          上课老师：{Teacher}        上课时间：{Classtime}
------------------------------------------------------------
序号  收费项目              数量      单价          金额
{Index}    {GoodsName}          {Num}      {GoodsPrice}      {SubTotal}
------------------------------------------------------------
合计金额：{Total} 元        大写：{TotalBig}
实收金额：{ActualTotal} 元        大写：{ActualTotalBig}
收款方式：{Paytype}          收款人员：{Payee}
备注：{MainRemark}');

INSERT INTO tb_DgvStyle (DgvName, ColumnName, HeaderText, Width, DisplayIndex, Visible) VALUES
('dgvMain', 'Grade', '班级信息', 100, 0, 1),
('dgvMain', 'StudentName', '学生姓名', 90, 1, 1),
('dgvMain', 'StudentPhone', '联系方式', 110, 2, 1),
('dgvMain', 'StudentAddress', '通讯地址', 150, 3, 1),
('dgvMain', 'Major', '上课内容', 110, 4, 1),
('dgvMain', 'Teacher', '上课老师', 80, 5, 1),
('dgvMain', 'Classtime', '上课时间', 110, 6, 1),
('dgvMain', 'Paytype', '收款方式', 80, 7, 1),
('dgvMain', 'Payee', '收款人员', 80, 8, 1),
('dgvMain', 'Total', '合计金额', 80, 9, 1),
('dgvMain', 'ActualTotal', '合计实收', 80, 10, 1),
('dgvMain', 'MainRemark', '收据备注', 120, 11, 1),
('dgvDetail', 'GoodsNo', '商品编号', 90, 0, 1),
('dgvDetail', 'GoodsName', '商品名称', 150, 1, 1),
('dgvDetail', 'GoodsSpec', '规格', 70, 2, 1),
('dgvDetail', 'GoodsVer', '型号', 70, 3, 1),
('dgvDetail', 'GoodsUnit', '单位', 50, 4, 1),
('dgvDetail', 'Num', '数量', 60, 5, 1),
('dgvDetail', 'GoodsPrice', '单价', 70, 6, 1),
('dgvDetail', 'SubTotal', '金额', 80, 7, 1),
('dgvDetail', 'Discount', '折扣', 50, 8, 1),
('dgvDetail', 'DiscountPrice', '折扣价', 70, 9, 1),
('dgvDetail', 'ActualSubTotal', '实收金额', 80, 10, 1),
('dgvDetail', 'Enterprise', '生产企业', 100, 11, 1),
('dgvDetail', 'DetailRemark', '明细备注', 120, 12, 1),
('dgvStudent', 'Grade', '班级信息', 100, 0, 1),
('dgvStudent', 'StudentName', '学生姓名', 90, 1, 1),
('dgvStudent', 'StudentPhone', '联系方式', 110, 2, 1),
('dgvStudent', 'StudentAddress', '通讯地址', 150, 3, 1),
('dgvCourse', 'Major', '上课内容', 120, 0, 1),
('dgvCourse', 'Teacher', '上课老师', 90, 1, 1),
('dgvCourse', 'Classtime', '上课时间', 120, 2, 1),
('dgvGoods', 'GoodsNo', '商品编号', 90, 0, 1),
('dgvGoods', 'GoodsName', '商品名称', 150, 1, 1),
('dgvGoods', 'GoodsSpec', '规格', 70, 2, 1),
('dgvGoods', 'GoodsVer', '型号', 70, 3, 1),
('dgvGoods', 'GoodsUnit', '单位', 50, 4, 1),
('dgvGoods', 'GoodsPrice', '单价', 70, 5, 1),
('dgvGoods', 'Discount', '折扣', 50, 6, 1),
('dgvGoods', 'DiscountPrice', '折扣价', 70, 7, 1),
('dgvGoods', 'Enterprise', '生产企业', 100, 8, 1),
('dgvGoods', 'DetailRemark', '明细备注', 120, 9, 1);

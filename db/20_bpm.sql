-- Tables read by the BPM helpers of the framework stand-in (stubs/Framework/BPM.cs, BPM_Help.cs): item master
-- columns, code lists with VAT rates, closing dates, stock, receipts (individual cost), sales prices, BOM/SET
-- components, employee price/warehouse control and customer credit; plus the settings rows the helpers read.
-- Reads also MA_WH, MA_LOC, MA_TRADE, MA_SHIP (01_master.sql) and SYS_CFG, SDB_CFG (05_settings.sql).

-- Common codes (CtrlCode.GetCodeData: CTD_CD / CTD_NM as FLAG_CD / FLAG_NM) with the VAT rates of VAT_FG_13.
INSERT IGNORE INTO MA_CODE (FIELD_CD, CTD_CD, CTD_NM, VAT_RT) VALUES
    ('VAT_FG_13', '0', '과세', 10), ('VAT_FG_13', '1', '영세', 0), ('VAT_FG_13', '2', '면세', 0),
    ('UMVAT_FG', '0', '부가세별도', NULL), ('UMVAT_FG', '1', '부가세포함', NULL),
    ('PROC_FG', '0', '건별', NULL), ('PROC_FG', '1', '일괄', NULL),
    ('SO_FG_07', '0', '일반판매', NULL), ('SO_FG_07', '1', '현장판매', NULL),
    ('UM_FG', '01', '정상단가', NULL), ('UM_FG', '02', '특별단가', NULL);

-- Closing date per division and module (BPM_Functions.Get_COMMON_BPM_GET_CTRL_DT).
CREATE TABLE IF NOT EXISTS BPM_CTRL_DT (
    CO_CD VARCHAR(10) NOT NULL,
    DIV_CD VARCHAR(10) NOT NULL,
    MODULE_CD VARCHAR(5) NOT NULL,
    CTRL_DT CHAR(8) NOT NULL,
    PRIMARY KEY (CO_CD, DIV_CD, MODULE_CD)
);

-- Stock ledger: + receipts, - issues (GetInvInfo, LOT help, stock context menu). Stock = SUM(IO_QT) up to a date.
CREATE TABLE IF NOT EXISTS BPM_INV_IO (
    IO_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    DIV_CD VARCHAR(10) NOT NULL,
    WH_CD VARCHAR(10) NOT NULL,
    LC_CD VARCHAR(10) NOT NULL,
    ITEM_CD VARCHAR(30) NOT NULL,
    LOT_NB VARCHAR(30) NOT NULL DEFAULT '',
    IO_DT CHAR(8) NOT NULL,
    IO_QT DECIMAL(19, 6) NOT NULL,
    REF_NB VARCHAR(20) NULL,                    -- the SET adjustment or the shipment a row belongs to
    REF_SQ INT NULL,                            -- the shipment line (BBD_ISU_STOCK)
    KEY (ITEM_CD, WH_CD, LC_CD)
);

-- Receipts open for the individual cost method (IcmHelp); APP_QT = quantity already matched to issues.
CREATE TABLE IF NOT EXISTS BPM_ICM_RCV (
    RCV_NB VARCHAR(20) NOT NULL,
    RCV_SQ INT NOT NULL,
    RCV_FG VARCHAR(5) NOT NULL DEFAULT '',
    DIV_CD VARCHAR(10) NOT NULL,
    WH_CD VARCHAR(10) NOT NULL,
    LC_CD VARCHAR(10) NOT NULL,
    ITEM_CD VARCHAR(30) NOT NULL,
    LOT_NB VARCHAR(30) NOT NULL DEFAULT '',
    SO_NB VARCHAR(20) NOT NULL DEFAULT '',
    RCV_DT CHAR(8) NOT NULL,
    EXPIRATION_DT CHAR(8) NOT NULL DEFAULT '',
    RCV_UM DECIMAL(19, 6) NOT NULL DEFAULT 0,
    RCV_QT DECIMAL(19, 6) NOT NULL,
    APP_QT DECIMAL(19, 6) NOT NULL DEFAULT 0,
    PRIMARY KEY (RCV_NB, RCV_SQ)
);

-- Sales unit prices (VAT excluded) from a start date; TR_CD '' = every customer, UM_FG '' = no price type.
CREATE TABLE IF NOT EXISTS BPM_SALE_PRICE (
    ITEM_CD VARCHAR(30) NOT NULL,
    TR_CD VARCHAR(20) NOT NULL DEFAULT '',
    EXCH_CD VARCHAR(5) NOT NULL DEFAULT 'KRW',
    UM_FG VARCHAR(20) NOT NULL DEFAULT '',
    START_DT CHAR(8) NOT NULL,
    SALE_UM DECIMAL(19, 6) NOT NULL,
    PRIMARY KEY (ITEM_CD, TR_CD, EXCH_CD, UM_FG, START_DT)
);

-- BOM and SET components per parent item, valid from START_DT to END_DT ('' = open).
CREATE TABLE IF NOT EXISTS BPM_SITEM_BOM (
    PARENT_CD VARCHAR(30) NOT NULL,
    ITEM_CD VARCHAR(30) NOT NULL,
    BOM_QT DECIMAL(19, 6) NOT NULL,
    START_DT CHAR(8) NOT NULL DEFAULT '00000000',
    END_DT CHAR(8) NOT NULL DEFAULT '',
    SORT_SQ INT NOT NULL DEFAULT 0,
    PRIMARY KEY (PARENT_CD, ITEM_CD, START_DT)
);
CREATE TABLE IF NOT EXISTS BPM_SITEM_SET (
    SET_CD VARCHAR(30) NOT NULL,
    ITEM_CD VARCHAR(30) NOT NULL,
    SET_QT DECIMAL(19, 6) NOT NULL,
    START_DT CHAR(8) NOT NULL DEFAULT '00000000',
    END_DT CHAR(8) NOT NULL DEFAULT '',
    SORT_SQ INT NOT NULL DEFAULT 0,
    PRIMARY KEY (SET_CD, ITEM_CD, START_DT)
);

-- Per employee: may see prices (DANGA_YN) and receipt prices (EACH_UM_YN), default warehouse and its issue
-- location, warehouse help limited to it (WH_ONLY_YN). No row = prices shown, no default.
CREATE TABLE IF NOT EXISTS BPM_EMP_CTRL (
    EMP_CD VARCHAR(20) NOT NULL PRIMARY KEY,
    DANGA_YN CHAR(1) NOT NULL DEFAULT '1',
    EACH_UM_YN CHAR(1) NOT NULL DEFAULT '1',
    WH_CD VARCHAR(10) NOT NULL DEFAULT '',
    OUTLOC_CD VARCHAR(10) NOT NULL DEFAULT '',
    WH_ONLY_YN CHAR(1) NOT NULL DEFAULT '0'
);

-- Customer credit limit and receivables as of a date (context menu 여신정보/채권정보).
CREATE TABLE IF NOT EXISTS BPM_TR_CREDIT (
    DIV_CD VARCHAR(10) NOT NULL,
    TR_CD VARCHAR(20) NOT NULL,
    BASE_DT CHAR(8) NOT NULL,
    CREDIT_AM DECIMAL(19, 2) NOT NULL DEFAULT 0,
    BOND_AM DECIMAL(19, 2) NOT NULL DEFAULT 0,
    PRIMARY KEY (DIV_CD, TR_CD, BASE_DT)
);

-- Settings the helpers read (SYS_CFG of 05_settings.sql); all off by default.
INSERT IGNORE INTO SYS_CFG (CO_CD, MODULE_CD, CFG_CD, CFG_NM, CFG_VALUE) VALUES
    ('1000', 'L', 'ICM_FG', '개별법 원가 (0 안함, 1 사용, 2 유효기한 포함)', '0'),
    ('1000', 'L', 'PACK_SO_FG', '판매포장수량 통제 (1 사용)', '0'),
    ('1000', 'L', 'SALE_UM_FG', '판매단가유형 필수 (1 사용)', '0'),
    ('1000', 'L', 'SALE_PR_FG', '판매단가 기준 (5 직전출하단가)', '0'),
    ('1000', 'L', 'SALE_BF_QT', '직전출하단가 적용 (1 사용)', '0'),
    ('1000', 'SL', 'SA', 'ERP 관리내역 사용', '0'),
    ('1000', 'SL', 'SB', '판매계획 팝업 사용', '0'),
    ('1000', 'SL', 'SD', '납품요청서 비고 가져오기', '0');

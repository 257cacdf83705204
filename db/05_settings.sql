-- Settings and login the ERP shell hands to the page (read by stubs/Framework/PageBase.cs: IGlobal.Login,
-- InfoConfig.GetSysCfg/GetSdbCfg, InfoPage.Load), with the rows the program reads at start. The business
-- area, department and employee of the login are rows of MA_DIV, MA_DEPT and MA_EMP (01_master.sql).

-- System configuration per company, module and number; ROUND_FG on decimal-places rows:
-- 0 round half up (반올림), 1 cut off (절사), 2 round up (절상).
CREATE TABLE IF NOT EXISTS SYS_CFG (
    CO_CD     VARCHAR(10)  NOT NULL,
    MODULE_CD VARCHAR(5)   NOT NULL,
    CFG_CD    VARCHAR(10)  NOT NULL,
    CFG_NM    VARCHAR(100) NULL,
    CFG_VALUE VARCHAR(100) NOT NULL DEFAULT '',
    ROUND_FG  CHAR(1)      NOT NULL DEFAULT '0',
    PRIMARY KEY (CO_CD, MODULE_CD, CFG_CD)
);

-- Site configuration (the server's own settings).
CREATE TABLE IF NOT EXISTS SDB_CFG (
    CFG_CD    VARCHAR(30)  NOT NULL PRIMARY KEY,
    CFG_NM    VARCHAR(100) NULL,
    CFG_VALUE VARCHAR(100) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS COMPANY (
    CO_CD VARCHAR(10)  NOT NULL PRIMARY KEY,
    CO_NM VARCHAR(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS SYS_USER (
    CO_CD   VARCHAR(10)  NOT NULL,
    USER_ID VARCHAR(20)  NOT NULL,
    USER_NM VARCHAR(100) NOT NULL,
    EMP_CD  VARCHAR(20)  NOT NULL,
    PRIMARY KEY (CO_CD, USER_ID)
);

-- Menu pages, and each login's rights on them (GRANT_FG 1..4, 4 = top administrator).
CREATE TABLE IF NOT EXISTS SYS_PAGE (
    PAGE_CD VARCHAR(20)  NOT NULL PRIMARY KEY,
    PAGE_NM VARCHAR(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS SYS_USER_PAGE (
    CO_CD     VARCHAR(10) NOT NULL,
    USER_ID   VARCHAR(20) NOT NULL,
    PAGE_CD   VARCHAR(20) NOT NULL,
    GRANT_FG  CHAR(1)     NOT NULL DEFAULT '4',
    INSERT_YN CHAR(1)     NOT NULL DEFAULT 'Y',
    EDIT_YN   CHAR(1)     NOT NULL DEFAULT 'Y',
    DELETE_YN CHAR(1)     NOT NULL DEFAULT 'Y',
    PRIMARY KEY (CO_CD, USER_ID, PAGE_CD)
);

INSERT IGNORE INTO COMPANY (CO_CD, CO_NM) VALUES ('1000', '셀네자상사');
INSERT IGNORE INTO MA_DIV (DIV_CD, DIV_NM) VALUES ('1000', '본사');
INSERT IGNORE INTO MA_DEPT (DEPT_CD, DEPT_NM, DIV_CD) VALUES ('1100', '영업팀', '1000');
INSERT IGNORE INTO MA_EMP (EMP_CD, EMP_NM, DEPT_CD, DIV_CD) VALUES ('20240001', '홍길동', '1100', '1000');
INSERT IGNORE INTO SYS_USER (CO_CD, USER_ID, USER_NM, EMP_CD) VALUES ('1000', 'admin', '홍길동', '20240001');

INSERT IGNORE INTO SYS_PAGE (PAGE_CD, PAGE_NM) VALUES
    ('BBD0210', '출하처리'),
    ('BBD0310', '배송정보등록'),
    ('BBD3110', '거래명세서인쇄');
INSERT IGNORE INTO SYS_USER_PAGE (CO_CD, USER_ID, PAGE_CD, GRANT_FG) VALUES
    ('1000', 'admin', 'BBD0210', '4'),
    ('1000', 'admin', 'BBD0310', '4'),
    ('1000', 'admin', 'BBD3110', '4');

-- Logistics (L) settings the page reads: decimal places (02..07) and switches (41, 45, 82: '1' = on).
INSERT IGNORE INTO SYS_CFG (CO_CD, MODULE_CD, CFG_CD, CFG_NM, CFG_VALUE, ROUND_FG) VALUES
    ('1000', 'L', '02', '수량 소수점자리수', '2', '0'),
    ('1000', 'L', '03', '단가 소수점자리수', '2', '0'),
    ('1000', 'L', '04', '외화단가 소수점자리수', '4', '0'),
    ('1000', 'L', '05', '비율 소수점자리수', '2', '0'),
    ('1000', 'L', '06', '금액 소수점자리수', '0', '0'),
    ('1000', 'L', '07', '외화금액 소수점자리수', '2', '0'),
    ('1000', 'L', '41', '출고의뢰 적용 사용', '0', '0'),
    ('1000', 'L', '45', '출고검사 적용 사용', '0', '0'),
    ('1000', 'L', '82', '배송정보 사용', '0', '0');

-- Site: country configuration, DB level, default currency, and the customer code and key-lock number
-- that choose the page's customer branches (empty = Package).
INSERT IGNORE INTO SDB_CFG (CFG_CD, CFG_NM, CFG_VALUE) VALUES
    ('CON_CD', '국가구분', 'KOR'),
    ('LEVEL_CD', 'DB 레벨', '1'),
    ('TEMP_CD', '임시구분', '1'),
    ('CUR_CD', '기본통화', 'KRW'),
    ('CUST_CODE', '고객코드', ''),
    ('KEYLOCK_NO', '키락번호', '');

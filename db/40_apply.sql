-- The documents the apply dialogs read (orders, sales requests, shipment requests, inspections), the lists they
-- search with what is left of each line after the shipments (ISU_D) that refer to it, the bulk order apply, and the
-- rule that a shipment line may not take more than what is left of its source line.

-- Orders (수주): SO_QT in the sales (management) unit, SO_UM / VAT_UM the unit price without / with VAT.
CREATE TABLE IF NOT EXISTS SO_H (
    CO_CD VARCHAR(10) NOT NULL, SO_NB VARCHAR(20) NOT NULL, DIV_CD VARCHAR(10), DEPT_CD VARCHAR(10), EMP_CD VARCHAR(20),
    SO_DT CHAR(8) NOT NULL, TR_CD VARCHAR(20) NOT NULL, SHIP_CD VARCHAR(20), SO_FG VARCHAR(5) NOT NULL DEFAULT '0',
    VAT_FG VARCHAR(5) NOT NULL DEFAULT '0', UMVAT_FG VARCHAR(5) NOT NULL DEFAULT '0', PLN_CD VARCHAR(20),
    DISCNT_RT DECIMAL(19, 6) NOT NULL DEFAULT 0, REMARK_DC VARCHAR(200),
    PRIMARY KEY (CO_CD, SO_NB)
);
CREATE TABLE IF NOT EXISTS SO_D (
    CO_CD VARCHAR(10) NOT NULL, SO_NB VARCHAR(20) NOT NULL, SO_SQ INT NOT NULL, ITEM_CD VARCHAR(30) NOT NULL,
    SO_QT DECIMAL(19, 6) NOT NULL, SO_UM DECIMAL(19, 6) NOT NULL DEFAULT 0, VAT_UM DECIMAL(19, 6) NOT NULL DEFAULT 0,
    UM_FG VARCHAR(20), DUE_DT CHAR(8), SHIPREQ_DT CHAR(8), MGMT_CD VARCHAR(20), PJT_CD VARCHAR(20), REMARK_DC VARCHAR(200),
    DUMMY1 VARCHAR(200), DUMMY2 VARCHAR(200),
    PRIMARY KEY (CO_CD, SO_NB, SO_SQ)
);
-- Sales requests (유상사급 의뢰), optionally made from an order line (SO_NB / SO_SQ).
CREATE TABLE IF NOT EXISTS SAL_REQ_H (
    CO_CD VARCHAR(10) NOT NULL, REQ_NB VARCHAR(20) NOT NULL, DIV_CD VARCHAR(10), DEPT_CD VARCHAR(10), EMP_CD VARCHAR(20),
    REQ_DT CHAR(8) NOT NULL, TR_CD VARCHAR(20) NOT NULL, SHIP_CD VARCHAR(20), SO_FG VARCHAR(5) NOT NULL DEFAULT '7',
    VAT_FG VARCHAR(5) NOT NULL DEFAULT '0', UMVAT_FG VARCHAR(5) NOT NULL DEFAULT '0', PLN_CD VARCHAR(20), REMARK_DC VARCHAR(200),
    PRIMARY KEY (CO_CD, REQ_NB)
);
CREATE TABLE IF NOT EXISTS SAL_REQ_D (
    CO_CD VARCHAR(10) NOT NULL, REQ_NB VARCHAR(20) NOT NULL, REQ_SQ INT NOT NULL, ITEM_CD VARCHAR(30) NOT NULL,
    REQ_QT DECIMAL(19, 6) NOT NULL, REQ_UM DECIMAL(19, 6) NOT NULL DEFAULT 0, VAT_UM DECIMAL(19, 6) NOT NULL DEFAULT 0,
    UM_FG VARCHAR(20), DUE_DT CHAR(8), SHIPREQ_DT CHAR(8), SO_NB VARCHAR(20), SO_SQ INT, MGMT_CD VARCHAR(20), PJT_CD VARCHAR(20),
    REMARK_DC VARCHAR(200),
    PRIMARY KEY (CO_CD, REQ_NB, REQ_SQ)
);
-- Shipment requests (출고의뢰): REQ_DT 의뢰일자, COMPDEM_DT 요청마감일, per line ISUREQ_DT 출하예정일.
CREATE TABLE IF NOT EXISTS ISUREQ_H (
    CO_CD VARCHAR(10) NOT NULL, ISUREQ_NB VARCHAR(20) NOT NULL, DIV_CD VARCHAR(10), DEPT_CD VARCHAR(10), EMP_CD VARCHAR(20),
    REQ_DT CHAR(8) NOT NULL, COMPDEM_DT CHAR(8), TR_CD VARCHAR(20) NOT NULL, SHIP_CD VARCHAR(20), SO_FG VARCHAR(5) NOT NULL DEFAULT '0',
    VAT_FG VARCHAR(5) NOT NULL DEFAULT '0', UMVAT_FG VARCHAR(5) NOT NULL DEFAULT '0', PLN_CD VARCHAR(20), WH_CD VARCHAR(10),
    REMARK_DC VARCHAR(200),
    PRIMARY KEY (CO_CD, ISUREQ_NB)
);
CREATE TABLE IF NOT EXISTS ISUREQ_D (
    CO_CD VARCHAR(10) NOT NULL, ISUREQ_NB VARCHAR(20) NOT NULL, ISUREQ_SQ INT NOT NULL, ITEM_CD VARCHAR(30) NOT NULL,
    REQ_QT DECIMAL(19, 6) NOT NULL, ISU_UM DECIMAL(19, 6) NOT NULL DEFAULT 0, VAT_UM DECIMAL(19, 6) NOT NULL DEFAULT 0,
    UM_FG VARCHAR(20), DUE_DT CHAR(8), ISUREQ_DT CHAR(8), LC_CD VARCHAR(10), SO_NB VARCHAR(20), SO_SQ INT,
    MGMT_CD VARCHAR(20), PJT_CD VARCHAR(20), REMARK_DC VARCHAR(200),
    PRIMARY KEY (CO_CD, ISUREQ_NB, ISUREQ_SQ)
);
-- Inspections before shipment (출고검사): PASS_QT of a line may be shipped; per line SHIP_DT 출하예정일.
CREATE TABLE IF NOT EXISTS QC_H (
    CO_CD VARCHAR(10) NOT NULL, QC_NB VARCHAR(20) NOT NULL, DIV_CD VARCHAR(10), DEPT_CD VARCHAR(10), EMP_CD VARCHAR(20),
    QC_DT CHAR(8) NOT NULL, TR_CD VARCHAR(20) NOT NULL, SHIP_CD VARCHAR(20), SO_FG VARCHAR(5) NOT NULL DEFAULT '0',
    VAT_FG VARCHAR(5) NOT NULL DEFAULT '0', UMVAT_FG VARCHAR(5) NOT NULL DEFAULT '0', PLN_CD VARCHAR(20), WH_CD VARCHAR(10),
    REMARK_DC VARCHAR(200),
    PRIMARY KEY (CO_CD, QC_NB)
);
CREATE TABLE IF NOT EXISTS QC_D (
    CO_CD VARCHAR(10) NOT NULL, QC_NB VARCHAR(20) NOT NULL, QC_SQ INT NOT NULL, ITEM_CD VARCHAR(30) NOT NULL,
    QC_QT DECIMAL(19, 6) NOT NULL, PASS_QT DECIMAL(19, 6) NOT NULL, ISU_UM DECIMAL(19, 6) NOT NULL DEFAULT 0,
    VAT_UM DECIMAL(19, 6) NOT NULL DEFAULT 0, UM_FG VARCHAR(20), DUE_DT CHAR(8), SHIP_DT CHAR(8), LC_CD VARCHAR(10),
    LOT_NB VARCHAR(30), SO_NB VARCHAR(20), SO_SQ INT, ISUREQ_NB VARCHAR(20), ISUREQ_SQ INT, MGMT_CD VARCHAR(20),
    PJT_CD VARCHAR(20), REMARK_DC VARCHAR(200),
    PRIMARY KEY (CO_CD, QC_NB, QC_SQ)
);

DELIMITER //

-- The candidate lines of one list, filled by the list procedure and read by USP_BBD0210_APPLY_LIST.
CREATE OR REPLACE PROCEDURE USP_BBD0210_APPLY_TMP()
BEGIN
    DROP TEMPORARY TABLE IF EXISTS TMP_BBD0210_APPLY;
    CREATE TEMPORARY TABLE TMP_BBD0210_APPLY (
        DOC_NB VARCHAR(20), DOC_SQ INT, DOC_DT CHAR(8), DIV_CD VARCHAR(10), DEPT_CD VARCHAR(10), EMP_CD VARCHAR(20),
        WH_CD VARCHAR(10), TR_CD VARCHAR(20), SHIP_CD VARCHAR(20), SO_FG VARCHAR(5), VAT_FG VARCHAR(5), UMVAT_FG VARCHAR(5),
        PLN_CD VARCHAR(20), DISCNT_RT DECIMAL(19, 6), REMARK_DC_H VARCHAR(200), ITEM_CD VARCHAR(30), UM_FG VARCHAR(20),
        ISU_UM DECIMAL(19, 6), VAT_UM DECIMAL(19, 6), LC_CD VARCHAR(10), LOT_NB VARCHAR(30), SO_QT DECIMAL(19, 6),
        ORG_SO_QT DECIMAL(19, 6), SO_QT_DSP DECIMAL(19, 6), ISU_QT_DSP DECIMAL(19, 6), DUE_DT CHAR(8), MGMT_CD VARCHAR(20),
        PJT_CD VARCHAR(20), REMARK_DC_D VARCHAR(200), SO_NB VARCHAR(20), SO_SQ INT, SO_DT CHAR(8), SHIPREQ_DT CHAR(8),
        REQ_NB VARCHAR(20), REQ_SQ INT, REQ_DT CHAR(8), ISUREQ_NB VARCHAR(20), ISUREQ_SQ INT, ISUREQ_DT CHAR(8),
        COMPDEM_DT CHAR(8), QC_NB VARCHAR(20), QC_SQ INT, QC_DT CHAR(8), SHIP_DT CHAR(8), ISU_NB_ORG VARCHAR(20),
        ISU_SQ_ORG INT, ISU_DT CHAR(8), DUMMY1 VARCHAR(200), DUMMY2 VARCHAR(200)
    );
END //

-- The lines of TMP_BBD0210_APPLY that pass the dialog's conditions, with the masters' names and item columns the
-- page's lines take. An empty condition does not filter. pPlnFg 0/1/2: the item's, the customer's or the document's
-- person in charge; pItemFg 0/1/2: item code, name, spec; pEtcFg ("0. …"): document number, header or line remark.
-- pSoFg matches SO_FG exactly; pKindFg '7' keeps 유상사급 (SO_FG 7) documents, another value the others.
CREATE OR REPLACE PROCEDURE USP_BBD0210_APPLY_LIST(pCo VARCHAR(10), pDiv VARCHAR(10), pDept VARCHAR(10), pEmp VARCHAR(20),
    pFrom VARCHAR(8), pTo VARCHAR(8), pTr VARCHAR(20), pShip VARCHAR(20), pPlnFg VARCHAR(5), pPln VARCHAR(20),
    pItemFg VARCHAR(5), pItem VARCHAR(100), pMgmt VARCHAR(20), pPjt VARCHAR(20), pSoFg VARCHAR(5), pKindFg VARCHAR(5),
    pVat VARCHAR(5), pUmvat VARCHAR(5), pWh VARCHAR(10), pEtcFg VARCHAR(40), pEtc VARCHAR(100))
BEGIN
    SELECT t.*, tr.TR_NM AS ATTR_NM, sh.SHIP_NM, pl.PLN_NM, vf.CTD_NM AS VAT_FG_NM, uv.CTD_NM AS UMVAT_FG_NM,
        i.ITEM_NM, i.ITEM_DC, i.UNIT_DC, i.UNITMANG_DC, i.UNITCHNG_NB, i.LOT_FG, i.PACK_PO_QT, i.PACK_PO_RT, i.PACK_SO_QT,
        i.PACK_SO_RT, i.WEIGHT_QT AS SITEM_WEIGHT_QT, i.VOLUME_QT AS SITEM_VOLUME_QT, i.WIDTH_QT AS SITEM_WIDTH_QT,
        t.SO_QT * i.UNITCHNG_NB AS ISU_N3123_QT, t.ISU_UM AS ORG_SO_UM, t.VAT_UM AS ORG_VAT_UM,
        CAST(NULL AS CHAR(5)) AS UMUNIT_FG, um.CTD_NM AS UM_NM, lc.LC_NM, mg.MGMT_NM, pj.PJT_NM
    FROM TMP_BBD0210_APPLY t
    JOIN MA_ITEM i ON i.ITEM_CD = t.ITEM_CD
    LEFT JOIN MA_TRADE tr ON tr.TR_CD = t.TR_CD
    LEFT JOIN MA_SHIP sh ON sh.TR_CD = t.TR_CD AND sh.SHIP_CD = t.SHIP_CD
    LEFT JOIN MA_PLN pl ON pl.PLN_CD = t.PLN_CD
    LEFT JOIN MA_CODE vf ON vf.FIELD_CD = 'VAT_FG_13' AND vf.CTD_CD = t.VAT_FG
    LEFT JOIN MA_CODE uv ON uv.FIELD_CD = 'UMVAT_FG' AND uv.CTD_CD = t.UMVAT_FG
    LEFT JOIN MA_CODE um ON um.FIELD_CD = 'UM_FG' AND um.CTD_CD = t.UM_FG
    LEFT JOIN MA_LOC lc ON lc.BASELOC_CD = t.WH_CD AND lc.LC_CD = t.LC_CD
    LEFT JOIN MA_MGMT mg ON mg.MGMT_CD = t.MGMT_CD
    LEFT JOIN MA_PJT pj ON pj.PJT_CD = t.PJT_CD
    WHERE (IFNULL(pDiv, '') = '' OR t.DIV_CD = pDiv) AND (IFNULL(pDept, '') = '' OR t.DEPT_CD = pDept)
      AND (IFNULL(pEmp, '') = '' OR t.EMP_CD = pEmp) AND t.DOC_DT BETWEEN pFrom AND pTo
      AND (IFNULL(pTr, '') = '' OR t.TR_CD = pTr) AND (IFNULL(pShip, '') = '' OR t.SHIP_CD = pShip)
      AND (IFNULL(pPln, '') = '' OR pPln = CASE pPlnFg WHEN '0' THEN i.PLN_CD WHEN '1' THEN tr.PLN_CD ELSE t.PLN_CD END)
      AND (IFNULL(pItem, '') = '' OR CASE pItemFg WHEN '1' THEN i.ITEM_NM WHEN '2' THEN i.ITEM_DC ELSE t.ITEM_CD END
          LIKE CONCAT('%', pItem, '%'))
      AND (IFNULL(pMgmt, '') = '' OR t.MGMT_CD = pMgmt) AND (IFNULL(pPjt, '') = '' OR t.PJT_CD = pPjt)
      AND (IFNULL(pSoFg, '') = '' OR t.SO_FG = pSoFg) AND (IFNULL(pKindFg, '') = '' OR (pKindFg = '7') = (t.SO_FG = '7'))
      AND (IFNULL(pVat, '') = '' OR t.VAT_FG = pVat) AND (IFNULL(pUmvat, '') = '' OR t.UMVAT_FG = pUmvat)
      AND (IFNULL(pWh, '') = '' OR IFNULL(t.WH_CD, '') IN ('', pWh))
      AND (IFNULL(pEtc, '') = '' OR CASE LEFT(TRIM(pEtcFg), 1) WHEN '1' THEN t.REMARK_DC_H WHEN '2' THEN t.REMARK_DC_D
          ELSE t.DOC_NB END LIKE CONCAT('%', pEtc, '%'))
    ORDER BY t.DOC_DT, t.DOC_NB, t.DOC_SQ;
END //

-- 출고적용: earlier shipment lines (not themselves returns) and what is left to return of them; SO_QT is the
-- return quantity (the remainder with the opposite sign), SO_QT_DSP / ISU_QT_DSP the remainder as shown.
CREATE OR REPLACE PROCEDURE USP_BBD0210_ISU_LIST_SELECT(pLang VARCHAR(10), pCo VARCHAR(10), pDiv VARCHAR(10),
    pDept VARCHAR(10), pEmp VARCHAR(20), pFrom VARCHAR(8), pTo VARCHAR(8), pTr VARCHAR(20), pPlnFg VARCHAR(5),
    pPln VARCHAR(20), pItemFg VARCHAR(5), pItem VARCHAR(100), pMgmt VARCHAR(20), pPjt VARCHAR(20), pSoFg VARCHAR(5),
    pVat VARCHAR(5), pUmvat VARCHAR(5), pEtcFg VARCHAR(40), pEtc VARCHAR(100))
BEGIN
    CALL USP_BBD0210_APPLY_TMP();
    INSERT INTO TMP_BBD0210_APPLY (DOC_NB, DOC_SQ, DOC_DT, DIV_CD, DEPT_CD, EMP_CD, WH_CD, TR_CD, SHIP_CD, SO_FG, VAT_FG, UMVAT_FG,
        PLN_CD, DISCNT_RT, REMARK_DC_H, ITEM_CD, UM_FG, ISU_UM, VAT_UM, LC_CD, LOT_NB, SO_QT, ORG_SO_QT, SO_QT_DSP, ISU_QT_DSP, DUE_DT,
        MGMT_CD, PJT_CD, REMARK_DC_D, ISU_NB_ORG, ISU_SQ_ORG, ISU_DT)
    SELECT h.ISU_NB, d.ISU_SQ, h.ISU_DT, h.DIV_CD, h.DEPT_CD, h.EMP_CD, h.WH_CD, h.TR_CD, h.SHIP_CD, h.SO_FG, h.VAT_FG, h.UMVAT_FG,
        h.PLN_CD, h.DISCNT_RT, h.REMARK_DC, d.ITEM_CD, d.UM_FG, d.ISU_UM, d.VAT_UM, d.LC_CD, d.LOT_NB,
        -(d.SO_QT + IFNULL(r.SO_QT, 0)), d.SO_QT, d.SO_QT + IFNULL(r.SO_QT, 0), d.ISU_QT + IFNULL(r.ISU_QT, 0), d.DUE_DT,
        d.MGMT_CD, d.PJT_CD, d.REMARK_DC, d.ISU_NB, d.ISU_SQ, h.ISU_DT
    FROM ISU_H h JOIN ISU_D d ON d.CO_CD = h.CO_CD AND d.ISU_NB = h.ISU_NB
    LEFT JOIN (SELECT ISU_NB_ORG, ISU_SQ_ORG, SUM(SO_QT) SO_QT, SUM(ISU_QT) ISU_QT FROM ISU_D
               WHERE CO_CD = pCo AND ISU_NB_ORG IS NOT NULL GROUP BY ISU_NB_ORG, ISU_SQ_ORG) r
        ON r.ISU_NB_ORG = d.ISU_NB AND r.ISU_SQ_ORG = d.ISU_SQ
    WHERE h.CO_CD = pCo AND IFNULL(d.ISU_NB_ORG, '') = '' AND (d.SO_QT + IFNULL(r.SO_QT, 0)) * SIGN(d.SO_QT) > 0;
    CALL USP_BBD0210_APPLY_LIST(pCo, pDiv, pDept, pEmp, pFrom, pTo, pTr, NULL, pPlnFg, pPln, pItemFg, pItem, pMgmt, pPjt,
        pSoFg, NULL, pVat, pUmvat, NULL, pEtcFg, pEtc);
END //

-- 의뢰적용: shipment request lines and what is left of them after the shipments that took them (ISUREQ_NB/SQ).
CREATE OR REPLACE PROCEDURE USP_BBD0210_ISU_REQ_LIST_SELECT(pLang VARCHAR(10), pCo VARCHAR(10), pDiv VARCHAR(10),
    pDept VARCHAR(10), pEmp VARCHAR(20), pFrom VARCHAR(8), pTo VARCHAR(8), pTr VARCHAR(20), pPlnFg VARCHAR(5),
    pPln VARCHAR(20), pItemFg VARCHAR(5), pItem VARCHAR(100), pMgmt VARCHAR(20), pPjt VARCHAR(20), pKindFg VARCHAR(5),
    pVat VARCHAR(5), pUmvat VARCHAR(5), pWh VARCHAR(10), pEtcFg VARCHAR(40), pEtc VARCHAR(100))
BEGIN
    CALL USP_BBD0210_APPLY_TMP();
    INSERT INTO TMP_BBD0210_APPLY (DOC_NB, DOC_SQ, DOC_DT, DIV_CD, DEPT_CD, EMP_CD, WH_CD, TR_CD, SHIP_CD, SO_FG, VAT_FG, UMVAT_FG,
        PLN_CD, REMARK_DC_H, ITEM_CD, UM_FG, ISU_UM, VAT_UM, LC_CD, SO_QT, ORG_SO_QT, DUE_DT, MGMT_CD, PJT_CD, REMARK_DC_D, SO_NB,
        SO_SQ, ISUREQ_NB, ISUREQ_SQ, REQ_DT, ISUREQ_DT, COMPDEM_DT)
    SELECT h.ISUREQ_NB, d.ISUREQ_SQ, h.REQ_DT, h.DIV_CD, h.DEPT_CD, h.EMP_CD, h.WH_CD, h.TR_CD, h.SHIP_CD, h.SO_FG, h.VAT_FG, h.UMVAT_FG,
        h.PLN_CD, h.REMARK_DC, d.ITEM_CD, d.UM_FG, d.ISU_UM, d.VAT_UM, d.LC_CD, d.REQ_QT - IFNULL(s.SO_QT, 0), d.REQ_QT, d.DUE_DT,
        d.MGMT_CD, d.PJT_CD, d.REMARK_DC, d.SO_NB, d.SO_SQ, d.ISUREQ_NB, d.ISUREQ_SQ, h.REQ_DT, d.ISUREQ_DT, h.COMPDEM_DT
    FROM ISUREQ_H h JOIN ISUREQ_D d ON d.CO_CD = h.CO_CD AND d.ISUREQ_NB = h.ISUREQ_NB
    LEFT JOIN (SELECT ISUREQ_NB, ISUREQ_SQ, SUM(SO_QT) SO_QT FROM ISU_D WHERE CO_CD = pCo AND ISUREQ_NB IS NOT NULL
               GROUP BY ISUREQ_NB, ISUREQ_SQ) s ON s.ISUREQ_NB = d.ISUREQ_NB AND s.ISUREQ_SQ = d.ISUREQ_SQ
    WHERE h.CO_CD = pCo AND (d.REQ_QT - IFNULL(s.SO_QT, 0)) * SIGN(d.REQ_QT) > 0;
    CALL USP_BBD0210_APPLY_LIST(pCo, pDiv, pDept, pEmp, pFrom, pTo, pTr, NULL, pPlnFg, pPln, pItemFg, pItem, pMgmt, pPjt,
        NULL, pKindFg, pVat, pUmvat, pWh, pEtcFg, pEtc);
END //

-- 주문적용: order lines and what is left of them after the shipments that took them (SO_NB/SO_SQ). pDtFg ("0.주문일",
-- "1.납기일", "2.예정일") chooses the date the period filters on.
CREATE OR REPLACE PROCEDURE USP_BBD0210_SO_LIST_SELECT(pLang VARCHAR(10), pCo VARCHAR(10), pDiv VARCHAR(10),
    pDept VARCHAR(10), pEmp VARCHAR(20), pDtFg VARCHAR(40), pFrom VARCHAR(8), pTo VARCHAR(8), pTr VARCHAR(20),
    pShip VARCHAR(20), pPlnFg VARCHAR(5), pPln VARCHAR(20), pItemFg VARCHAR(5), pItem VARCHAR(100), pMgmt VARCHAR(20),
    pPjt VARCHAR(20), pKindFg VARCHAR(5), pVat VARCHAR(5), pUmvat VARCHAR(5), pEtcFg VARCHAR(40), pEtc VARCHAR(100))
BEGIN
    CALL USP_BBD0210_APPLY_TMP();
    INSERT INTO TMP_BBD0210_APPLY (DOC_NB, DOC_SQ, DOC_DT, DIV_CD, DEPT_CD, EMP_CD, TR_CD, SHIP_CD, SO_FG, VAT_FG, UMVAT_FG, PLN_CD,
        DISCNT_RT, REMARK_DC_H, ITEM_CD, UM_FG, ISU_UM, VAT_UM, SO_QT, ORG_SO_QT, DUE_DT, MGMT_CD, PJT_CD, REMARK_DC_D, SO_NB,
        SO_SQ, SO_DT, SHIPREQ_DT, DUMMY1, DUMMY2)
    SELECT h.SO_NB, d.SO_SQ, CASE LEFT(TRIM(pDtFg), 1) WHEN '1' THEN d.DUE_DT WHEN '2' THEN d.SHIPREQ_DT ELSE h.SO_DT END,
        h.DIV_CD, h.DEPT_CD, h.EMP_CD, h.TR_CD, h.SHIP_CD, h.SO_FG, h.VAT_FG, h.UMVAT_FG, h.PLN_CD, h.DISCNT_RT, h.REMARK_DC,
        d.ITEM_CD, d.UM_FG, d.SO_UM, d.VAT_UM, d.SO_QT - IFNULL(s.SO_QT, 0), d.SO_QT, d.DUE_DT, d.MGMT_CD, d.PJT_CD, d.REMARK_DC,
        d.SO_NB, d.SO_SQ, h.SO_DT, d.SHIPREQ_DT, d.DUMMY1, d.DUMMY2
    FROM SO_H h JOIN SO_D d ON d.CO_CD = h.CO_CD AND d.SO_NB = h.SO_NB
    LEFT JOIN (SELECT SO_NB, SO_SQ, SUM(SO_QT) SO_QT FROM ISU_D WHERE CO_CD = pCo AND SO_NB IS NOT NULL
               GROUP BY SO_NB, SO_SQ) s ON s.SO_NB = d.SO_NB AND s.SO_SQ = d.SO_SQ
    WHERE h.CO_CD = pCo AND (d.SO_QT - IFNULL(s.SO_QT, 0)) * SIGN(d.SO_QT) > 0;
    CALL USP_BBD0210_APPLY_LIST(pCo, pDiv, pDept, pEmp, pFrom, pTo, pTr, pShip, pPlnFg, pPln, pItemFg, pItem, pMgmt, pPjt,
        NULL, pKindFg, pVat, pUmvat, NULL, pEtcFg, pEtc);
END //

-- 유상사급적용: sales request lines and what is left of them after the shipments that took them (REQ_NB/REQ_SQ).
CREATE OR REPLACE PROCEDURE USP_BBD0210_SAL_REQ_LIST_SELECT(pLang VARCHAR(10), pCo VARCHAR(10), pDiv VARCHAR(10),
    pDept VARCHAR(10), pEmp VARCHAR(20), pDtFg VARCHAR(40), pFrom VARCHAR(8), pTo VARCHAR(8), pTr VARCHAR(20),
    pShip VARCHAR(20), pPlnFg VARCHAR(5), pPln VARCHAR(20), pItemFg VARCHAR(5), pItem VARCHAR(100), pMgmt VARCHAR(20),
    pPjt VARCHAR(20), pKindFg VARCHAR(5), pVat VARCHAR(5), pUmvat VARCHAR(5), pEtcFg VARCHAR(40), pEtc VARCHAR(100))
BEGIN
    CALL USP_BBD0210_APPLY_TMP();
    INSERT INTO TMP_BBD0210_APPLY (DOC_NB, DOC_SQ, DOC_DT, DIV_CD, DEPT_CD, EMP_CD, TR_CD, SHIP_CD, SO_FG, VAT_FG, UMVAT_FG, PLN_CD,
        REMARK_DC_H, ITEM_CD, UM_FG, ISU_UM, VAT_UM, SO_QT, ORG_SO_QT, DUE_DT, MGMT_CD, PJT_CD, REMARK_DC_D, SO_NB, SO_SQ,
        REQ_NB, REQ_SQ, SO_DT, SHIPREQ_DT)
    SELECT h.REQ_NB, d.REQ_SQ, CASE LEFT(TRIM(pDtFg), 1) WHEN '1' THEN d.DUE_DT WHEN '2' THEN d.SHIPREQ_DT ELSE h.REQ_DT END,
        h.DIV_CD, h.DEPT_CD, h.EMP_CD, h.TR_CD, h.SHIP_CD, h.SO_FG, h.VAT_FG, h.UMVAT_FG, h.PLN_CD, h.REMARK_DC, d.ITEM_CD,
        d.UM_FG, d.REQ_UM, d.VAT_UM, d.REQ_QT - IFNULL(s.SO_QT, 0), d.REQ_QT, d.DUE_DT, d.MGMT_CD, d.PJT_CD, d.REMARK_DC, d.SO_NB,
        d.SO_SQ, d.REQ_NB, d.REQ_SQ, h.REQ_DT, d.SHIPREQ_DT
    FROM SAL_REQ_H h JOIN SAL_REQ_D d ON d.CO_CD = h.CO_CD AND d.REQ_NB = h.REQ_NB
    LEFT JOIN (SELECT REQ_NB, REQ_SQ, SUM(SO_QT) SO_QT FROM ISU_D WHERE CO_CD = pCo AND REQ_NB IS NOT NULL
               GROUP BY REQ_NB, REQ_SQ) s ON s.REQ_NB = d.REQ_NB AND s.REQ_SQ = d.REQ_SQ
    WHERE h.CO_CD = pCo AND (d.REQ_QT - IFNULL(s.SO_QT, 0)) * SIGN(d.REQ_QT) > 0;
    CALL USP_BBD0210_APPLY_LIST(pCo, pDiv, pDept, pEmp, pFrom, pTo, pTr, pShip, pPlnFg, pPln, pItemFg, pItem, pMgmt, pPjt,
        NULL, pKindFg, pVat, pUmvat, NULL, pEtcFg, pEtc);
END //

-- 검사적용: passed quantities of inspection lines and what is left of them after the shipments (QC_NB/QC_SQ).
CREATE OR REPLACE PROCEDURE USP_BBD0210_QC_LIST_SELECT(pLang VARCHAR(10), pCo VARCHAR(10), pDiv VARCHAR(10),
    pDept VARCHAR(10), pEmp VARCHAR(20), pFrom VARCHAR(8), pTo VARCHAR(8), pTr VARCHAR(20), pPlnFg VARCHAR(5),
    pPln VARCHAR(20), pItemFg VARCHAR(5), pItem VARCHAR(100), pMgmt VARCHAR(20), pPjt VARCHAR(20), pKindFg VARCHAR(5),
    pVat VARCHAR(5), pUmvat VARCHAR(5), pWh VARCHAR(10), pEtcFg VARCHAR(40), pEtc VARCHAR(100))
BEGIN
    CALL USP_BBD0210_APPLY_TMP();
    INSERT INTO TMP_BBD0210_APPLY (DOC_NB, DOC_SQ, DOC_DT, DIV_CD, DEPT_CD, EMP_CD, WH_CD, TR_CD, SHIP_CD, SO_FG, VAT_FG, UMVAT_FG,
        PLN_CD, REMARK_DC_H, ITEM_CD, UM_FG, ISU_UM, VAT_UM, LC_CD, LOT_NB, SO_QT, ORG_SO_QT, DUE_DT, MGMT_CD, PJT_CD,
        REMARK_DC_D, SO_NB, SO_SQ, ISUREQ_NB, ISUREQ_SQ, QC_NB, QC_SQ, QC_DT, SHIP_DT)
    SELECT h.QC_NB, d.QC_SQ, h.QC_DT, h.DIV_CD, h.DEPT_CD, h.EMP_CD, h.WH_CD, h.TR_CD, h.SHIP_CD, h.SO_FG, h.VAT_FG, h.UMVAT_FG,
        h.PLN_CD, h.REMARK_DC, d.ITEM_CD, d.UM_FG, d.ISU_UM, d.VAT_UM, d.LC_CD, d.LOT_NB, d.PASS_QT - IFNULL(s.SO_QT, 0),
        d.PASS_QT, d.DUE_DT, d.MGMT_CD, d.PJT_CD, d.REMARK_DC, d.SO_NB, d.SO_SQ, d.ISUREQ_NB, d.ISUREQ_SQ, d.QC_NB, d.QC_SQ, h.QC_DT,
        d.SHIP_DT
    FROM QC_H h JOIN QC_D d ON d.CO_CD = h.CO_CD AND d.QC_NB = h.QC_NB
    LEFT JOIN (SELECT QC_NB, QC_SQ, SUM(SO_QT) SO_QT FROM ISU_D WHERE CO_CD = pCo AND QC_NB IS NOT NULL
               GROUP BY QC_NB, QC_SQ) s ON s.QC_NB = d.QC_NB AND s.QC_SQ = d.QC_SQ
    WHERE h.CO_CD = pCo AND (d.PASS_QT - IFNULL(s.SO_QT, 0)) * SIGN(d.PASS_QT) > 0;
    CALL USP_BBD0210_APPLY_LIST(pCo, pDiv, pDept, pEmp, pFrom, pTo, pTr, NULL, pPlnFg, pPln, pItemFg, pItem, pMgmt, pPjt,
        NULL, pKindFg, pVat, pUmvat, pWh, pEtcFg, pEtc);
END //

-- A value rounded as the decimal-places setting L/pCfg says (ROUND_FG 0 half up, 1 cut off, 2 round up).
CREATE OR REPLACE FUNCTION FN_BBD0210_RND(pCo VARCHAR(10), pCfg VARCHAR(10), pVal DECIMAL(38, 12)) RETURNS DECIMAL(19, 6)
    READS SQL DATA
BEGIN
    DECLARE vDigits INT DEFAULT (SELECT CAST(CFG_VALUE AS SIGNED) FROM SYS_CFG
                                 WHERE CO_CD = pCo AND MODULE_CD = 'L' AND CFG_CD = pCfg);
    DECLARE vFg CHAR(1) DEFAULT (SELECT ROUND_FG FROM SYS_CFG WHERE CO_CD = pCo AND MODULE_CD = 'L' AND CFG_CD = pCfg);
    DECLARE vScale DECIMAL(38, 0) DEFAULT POW(10, IFNULL(vDigits, 0));
    RETURN CASE vFg WHEN '1' THEN SIGN(pVal) * FLOOR(ABS(pVal) * vScale) / vScale
                    WHEN '2' THEN SIGN(pVal) * CEILING(ABS(pVal) * vScale) / vScale
                    ELSE ROUND(pVal, IFNULL(vDigits, 0)) END;
END //

-- 주문일괄적용: one new shipment (tab 2, MAP_FG 1, numbered as USP_BBD0210_DML_H numbers them) per order (pBulkFg 1,
-- 주문건별) or per customer with the same delivery place, kind, VAT, price basis and person in charge (0, 고객일괄),
-- holding what is left of every open order line the conditions take; LOT items, and under L/45 items to be inspected,
-- are left out. Multi-choice conditions come as codes joined by '|'. The created lines are left in TMP_BBD0210_BULK.
CREATE OR REPLACE PROCEDURE USP_BBD0210_LSO_BULK_INS(pCo VARCHAR(10), pDiv VARCHAR(10), pDept VARCHAR(10),
    pEmp VARCHAR(20), pNewDept VARCHAR(10), pNewEmp VARCHAR(20), pIsuDt VARCHAR(8), pBulkFg VARCHAR(5), pProcFg VARCHAR(5),
    pWh VARCHAR(10), pLc VARCHAR(10), pUser VARCHAR(20), pIp VARCHAR(40), pSoFrom VARCHAR(8), pSoTo VARCHAR(8),
    pVat VARCHAR(5), pTr VARCHAR(2000), pTradeGrp VARCHAR(2000), pAreaCd VARCHAR(2000), pAreaGrp VARCHAR(2000),
    pPln VARCHAR(2000), pMgmt VARCHAR(2000), pPjt VARCHAR(2000), pDueFrom VARCHAR(8), pDueTo VARCHAR(8),
    pShipFrom VARCHAR(8), pShipTo VARCHAR(8))
BEGIN
    DECLARE vPrefix VARCHAR(20) DEFAULT CONCAT('IS', pIsuDt);
    DECLARE vLast INT DEFAULT FN_BBD0210_LAST_ISU_NB(pCo, pIsuDt);
    DECLARE vKrw VARCHAR(5) DEFAULT IFNULL((SELECT NULLIF(CFG_VALUE, '') FROM SDB_CFG WHERE CFG_CD = 'CUR_CD'), 'KRW');
    DECLARE vQc CHAR(1) DEFAULT IFNULL((SELECT CFG_VALUE FROM SYS_CFG WHERE CO_CD = pCo AND MODULE_CD = 'L' AND CFG_CD = '45'),
                                       '0');
    DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;
    DROP TEMPORARY TABLE IF EXISTS TMP_BBD0210_BULK;
    CREATE TEMPORARY TABLE TMP_BBD0210_BULK AS
    SELECT CONCAT(vPrefix, LPAD(vLast + DENSE_RANK() OVER (ORDER BY x.GRP), 3, '0')) ISU_NB,
        ROW_NUMBER() OVER (PARTITION BY x.GRP ORDER BY x.SO_NB, x.SO_SQ) ISU_SQ, x.*,
        IF(x.UMVAT_FG = '1', FN_BBD0210_RND(pCo, '03', x.VAT_UM0 / (1 + x.RATE)), x.UM0) ISU_UM,
        IF(x.UMVAT_FG = '1', x.VAT_UM0, FN_BBD0210_RND(pCo, '03', x.UM0 * (1 + x.RATE))) VAT_UM,
        IF(x.UMVAT_FG = '1', FN_BBD0210_RND(pCo, '06', FN_BBD0210_RND(pCo, '06', x.SO_QT * x.VAT_UM0) / (1 + x.RATE)),
           FN_BBD0210_RND(pCo, '06', x.SO_QT * x.UM0)) ISUG_AM,
        IF(x.UMVAT_FG = '1', FN_BBD0210_RND(pCo, '06', x.SO_QT * x.VAT_UM0), FN_BBD0210_RND(pCo, '06', x.SO_QT * x.UM0)
           + FN_BBD0210_RND(pCo, '06', FN_BBD0210_RND(pCo, '06', x.SO_QT * x.UM0) * x.RATE)) ISUH_AM
    FROM (SELECT h.SO_NB, d.SO_SQ, h.TR_CD, h.SHIP_CD, h.SO_FG, h.VAT_FG, h.UMVAT_FG, h.PLN_CD, h.DISCNT_RT, h.REMARK_DC,
              d.ITEM_CD, d.UM_FG, d.DUE_DT, d.MGMT_CD, d.PJT_CD, d.REMARK_DC REMARK_DC_D, d.SO_QT - IFNULL(s.SO_QT, 0) SO_QT,
              FN_BBD0210_RND(pCo, '02', (d.SO_QT - IFNULL(s.SO_QT, 0)) * IF(i.UNITCHNG_NB = 0, 1, i.UNITCHNG_NB)) ISU_QT,
              FN_BBD0210_RND(pCo, '03', d.SO_UM) UM0, FN_BBD0210_RND(pCo, '03', d.VAT_UM) VAT_UM0,
              IFNULL(v.VAT_RT, 0) / 100 RATE,
              IF(pBulkFg = '1', h.SO_NB, CONCAT_WS('|', h.TR_CD, IFNULL(h.SHIP_CD, ''), h.SO_FG, h.VAT_FG, h.UMVAT_FG,
                 IFNULL(h.PLN_CD, ''))) GRP
          FROM SO_H h JOIN SO_D d ON d.CO_CD = h.CO_CD AND d.SO_NB = h.SO_NB
          JOIN MA_ITEM i ON i.ITEM_CD = d.ITEM_CD
          LEFT JOIN MA_TRADE t ON t.TR_CD = h.TR_CD
          LEFT JOIN MA_CODE v ON v.FIELD_CD = 'VAT_FG_13' AND v.CTD_CD = h.VAT_FG
          LEFT JOIN (SELECT SO_NB, SO_SQ, SUM(SO_QT) SO_QT FROM ISU_D WHERE CO_CD = pCo AND SO_NB IS NOT NULL
                     GROUP BY SO_NB, SO_SQ) s ON s.SO_NB = d.SO_NB AND s.SO_SQ = d.SO_SQ
          WHERE h.CO_CD = pCo AND h.DIV_CD = pDiv AND (IFNULL(pDept, '') = '' OR h.DEPT_CD = pDept)
            AND (IFNULL(pEmp, '') = '' OR h.EMP_CD = pEmp) AND h.SO_DT BETWEEN pSoFrom AND pSoTo AND h.SO_FG <> '7'
            AND d.SO_QT - IFNULL(s.SO_QT, 0) > 0 AND i.LOT_FG <> '1' AND NOT (vQc = '1' AND i.QC_YN = '1')
            AND (IFNULL(pVat, '') = '' OR h.VAT_FG = pVat)
            AND (IFNULL(pTr, '') = '' OR FIND_IN_SET(h.TR_CD, REPLACE(pTr, '|', ',')))
            AND (IFNULL(pTradeGrp, '') = '' OR FIND_IN_SET(t.TRGRP_CD, REPLACE(pTradeGrp, '|', ',')))
            AND (IFNULL(pAreaCd, '') = '' OR FIND_IN_SET(t.AREA_CD, REPLACE(pAreaCd, '|', ',')))
            AND (IFNULL(pAreaGrp, '') = '' OR FIND_IN_SET(t.AREA_GRP, REPLACE(pAreaGrp, '|', ',')))
            AND (IFNULL(pPln, '') = '' OR FIND_IN_SET(h.PLN_CD, REPLACE(pPln, '|', ',')))
            AND (IFNULL(pMgmt, '') = '' OR FIND_IN_SET(d.MGMT_CD, REPLACE(pMgmt, '|', ',')))
            AND (IFNULL(pPjt, '') = '' OR FIND_IN_SET(d.PJT_CD, REPLACE(pPjt, '|', ',')))
            AND (IFNULL(pDueFrom, '') = '' OR d.DUE_DT >= pDueFrom) AND (IFNULL(pDueTo, '') = '' OR d.DUE_DT <= pDueTo)
            AND (IFNULL(pShipFrom, '') = '' OR d.SHIPREQ_DT >= pShipFrom)
            AND (IFNULL(pShipTo, '') = '' OR d.SHIPREQ_DT <= pShipTo)) x;
    START TRANSACTION;
    INSERT INTO ISU_H (CO_CD, ISU_NB, TR_CD, ISU_DT, WH_CD, LC_CD, SO_FG, EXCH_CD, EXCH_RT, LC_YN, EMP_CD, DEPT_CD,
        DISCNT_RT, DIV_CD, VAT_FG, REMARK_DC, MAP_FG, SHIP_CD, PLN_CD, DISCNT_YN, PROC_FG, UMVAT_FG, INSERT_ID, INSERT_IP,
        INSERT_DT)
    SELECT pCo, ISU_NB, TR_CD, pIsuDt, pWh, pLc, SO_FG, vKrw, 1, '0', pNewEmp, pNewDept, DISCNT_RT, pDiv, VAT_FG,
        IF(pBulkFg = '1', REMARK_DC, NULL), '1', SHIP_CD, PLN_CD, '0', pProcFg, UMVAT_FG, pUser, pIp, NOW()
    FROM TMP_BBD0210_BULK WHERE ISU_SQ = 1;
    INSERT INTO ISU_D (CO_CD, ISU_NB, ISU_SQ, ITEM_CD, SO_QT, ISU_QT, ISU_UM, VAT_UM, ISUG_AM, ISUV_AM, ISUH_AM, EXCH_CD,
        EXCH_RT, EXCH_UM, EXCH_AM, SO_NB, SO_SQ, USE_YN, EXPIRE_YN, UM_FG, LC_CD, CONF_NB3, BAR_SQ, REMARK_DC, DUE_DT,
        MGMT_CD, PJT_CD, INSERT_ID, INSERT_IP, INSERT_DT)
    SELECT pCo, ISU_NB, ISU_SQ, ITEM_CD, SO_QT, ISU_QT, ISU_UM, VAT_UM, ISUG_AM, ISUH_AM - ISUG_AM, ISUH_AM, vKrw, 1,
        ISU_UM, ISUG_AM, SO_NB, SO_SQ, '1', '1', UM_FG, pLc, '1', '0', REMARK_DC_D, DUE_DT, MGMT_CD, PJT_CD, pUser, pIp, NOW()
    FROM TMP_BBD0210_BULK;
    COMMIT;
END //

-- The shipments the bulk order apply created, as rows of the header grid, each with the number of shipments
-- (APPLY_COUNT) and of lines (TOTAL_APPLY_COUNT) created.
CREATE OR REPLACE PROCEDURE USP_BBD0210_LSO_BULK_INS_SELECT(pLang VARCHAR(10), pCo VARCHAR(10), pDiv VARCHAR(10),
    pDept VARCHAR(10), pEmp VARCHAR(20), pNewDept VARCHAR(10), pNewEmp VARCHAR(20), pIsuDt VARCHAR(8), pBulkFg VARCHAR(5),
    pProcFg VARCHAR(5), pWh VARCHAR(10), pLc VARCHAR(10), pUser VARCHAR(20), pIp VARCHAR(40), pSoFrom VARCHAR(8),
    pSoTo VARCHAR(8), pVat VARCHAR(5), pTr VARCHAR(2000), pTradeGrp VARCHAR(2000), pAreaCd VARCHAR(2000),
    pAreaGrp VARCHAR(2000), pPln VARCHAR(2000), pMgmt VARCHAR(2000), pPjt VARCHAR(2000), pDueFrom VARCHAR(8),
    pDueTo VARCHAR(8), pShipFrom VARCHAR(8), pShipTo VARCHAR(8))
BEGIN
    DECLARE vLines, vCount INT;
    CALL USP_BBD0210_LSO_BULK_INS(pCo, pDiv, pDept, pEmp, pNewDept, pNewEmp, pIsuDt, pBulkFg, pProcFg, pWh, pLc, pUser, pIp,
        pSoFrom, pSoTo, pVat, pTr, pTradeGrp, pAreaCd, pAreaGrp, pPln, pMgmt, pPjt, pDueFrom, pDueTo, pShipFrom, pShipTo);
    SELECT COUNT(*), COUNT(DISTINCT ISU_NB) INTO vLines, vCount FROM TMP_BBD0210_BULK;
    SELECT h.*, t.TR_NM AS ATTR_NM, sh.SHIP_NM, pl.PLN_NM, dv.DIV_NM, dp.DEPT_NM, e.EMP_NM, vCount AS APPLY_COUNT,
        vLines AS TOTAL_APPLY_COUNT
    FROM ISU_H h LEFT JOIN MA_TRADE t ON t.TR_CD = h.TR_CD
    LEFT JOIN MA_SHIP sh ON sh.TR_CD = h.TR_CD AND sh.SHIP_CD = h.SHIP_CD
    LEFT JOIN MA_PLN pl ON pl.PLN_CD = h.PLN_CD LEFT JOIN MA_DIV dv ON dv.DIV_CD = h.DIV_CD
    LEFT JOIN MA_DEPT dp ON dp.DEPT_CD = h.DEPT_CD LEFT JOIN MA_EMP e ON e.EMP_CD = h.EMP_CD
    WHERE h.CO_CD = pCo AND h.ISU_NB IN (SELECT ISU_NB FROM TMP_BBD0210_BULK)
    ORDER BY h.ISU_NB;
END //

-- The same for customer 35461: one row with the counts (none when nothing was created); the page searches again.
CREATE OR REPLACE PROCEDURE USP_BBD0210_LSO_BULK_INS_SELECT_35461(pLang VARCHAR(10), pCo VARCHAR(10), pDiv VARCHAR(10),
    pDept VARCHAR(10), pEmp VARCHAR(20), pNewDept VARCHAR(10), pNewEmp VARCHAR(20), pIsuDt VARCHAR(8), pBulkFg VARCHAR(5),
    pProcFg VARCHAR(5), pWh VARCHAR(10), pLc VARCHAR(10), pUser VARCHAR(20), pIp VARCHAR(40), pSoFrom VARCHAR(8),
    pSoTo VARCHAR(8), pVat VARCHAR(5), pTr VARCHAR(2000), pTradeGrp VARCHAR(2000), pAreaCd VARCHAR(2000),
    pAreaGrp VARCHAR(2000), pPln VARCHAR(2000), pMgmt VARCHAR(2000), pPjt VARCHAR(2000), pDueFrom VARCHAR(8),
    pDueTo VARCHAR(8), pShipFrom VARCHAR(8), pShipTo VARCHAR(8))
BEGIN
    CALL USP_BBD0210_LSO_BULK_INS(pCo, pDiv, pDept, pEmp, pNewDept, pNewEmp, pIsuDt, pBulkFg, pProcFg, pWh, pLc, pUser, pIp,
        pSoFrom, pSoTo, pVat, pTr, pTradeGrp, pAreaCd, pAreaGrp, pPln, pMgmt, pPjt, pDueFrom, pDueTo, pShipFrom, pShipTo);
    SELECT COUNT(DISTINCT ISU_NB) AS APPLY_COUNT, COUNT(*) AS TOTAL_APPLY_COUNT FROM TMP_BBD0210_BULK HAVING COUNT(*) > 0;
END //

DELIMITER ;

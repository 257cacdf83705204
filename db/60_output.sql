-- Output and calls from other pages: the Alimi (the ERP's notifier) and its shipment requests to BBD0210.
DELIMITER //

-- Requests sent through the Alimi to a user's page: TYPE_FG 0 주문, 1 출고의뢰, 2 출고검사, 3 주문(유상사급);
-- CONFIRM_FG '0' pending, '1' confirmed.
CREATE TABLE IF NOT EXISTS ALIMI_MSG (
    MSG_NO INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CO_CD VARCHAR(10) NOT NULL,
    PAGE_CD VARCHAR(20) NOT NULL,
    RECV_ID VARCHAR(20) NOT NULL,
    TYPE_FG CHAR(1) NOT NULL,
    DIV_CD VARCHAR(10) NOT NULL,
    DOC_NB VARCHAR(20) NULL,
    SEND_DT VARCHAR(8) NOT NULL,
    CONFIRM_FG CHAR(1) NOT NULL DEFAULT '0'
)//

-- The Alimi's call (string[9], ExecuteCall in src/BBD0210.BulkReturnsAndCalls.cs): language, company, page, receiving user,
-- business area, sent from, sent to, request kind ('' or NULL = any), confirmed flag. Counts per kind and area.
CREATE OR REPLACE PROCEDURE USP_BBD0210_ALIMI_SELECT(
    P_LANG VARCHAR(10), P_CO_CD VARCHAR(10), P_PAGE_CD VARCHAR(20), P_USER_ID VARCHAR(20), P_DIV_CD VARCHAR(10),
    P_FR_DT VARCHAR(8), P_TO_DT VARCHAR(8), P_TYPE_FG VARCHAR(1), P_CONFIRM_FG VARCHAR(1))
BEGIN
    SELECT m.TYPE_FG, m.DIV_CD, d.DIV_NM, COUNT(*) AS TYPE_CNT
    FROM ALIMI_MSG m LEFT JOIN MA_DIV d ON d.DIV_CD = m.DIV_CD
    WHERE m.CO_CD = P_CO_CD AND m.PAGE_CD = P_PAGE_CD AND m.RECV_ID = P_USER_ID AND m.CONFIRM_FG = P_CONFIRM_FG
      AND (IFNULL(P_DIV_CD, '') = '' OR m.DIV_CD = P_DIV_CD)
      AND (IFNULL(P_FR_DT, '') = '' OR m.SEND_DT >= P_FR_DT)
      AND (IFNULL(P_TO_DT, '') = '' OR m.SEND_DT <= P_TO_DT)
      AND (IFNULL(P_TYPE_FG, '') = '' OR m.TYPE_FG = P_TYPE_FG)
    GROUP BY m.TYPE_FG, m.DIV_CD, d.DIV_NM
    ORDER BY m.TYPE_FG, m.DIV_CD;
END//

DELIMITER ;

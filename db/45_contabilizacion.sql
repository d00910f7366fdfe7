-- Contabilización en lote (CON_ContAsientos, CON_DescontabilizaLote, CON_DescontabilizaLotes), descontabilización
-- (CON_DescontabilizarAsientos) y traslado de saldos de gastos y costos al año siguiente (CON_TrasCos).
-- Los períodos del año fiscal son meses: empiezan en PCON_MESININAC del año y son PCON_NUMPER.
-- Los saldos iniciales de un año son el mes 0 de CON_SXC (por cuenta) y de CON_GXC (por cuenta y centro de costo).

DELIMITER //

-- Períodos del año fiscal p_ano (0 = el año de los parámetros). "COMBO": código (el número del mes) y nombre del
-- mes; otro modo: el período con su primer y último día.
CREATE PROCEDURE CON_RMES_T(IN p_cia VARCHAR(4), IN p_suc INT, IN p_ano INT, IN p_per INT, IN p_modo VARCHAR(20))
BEGIN
    DECLARE v_ano, v_ini, v_num INT;
    SELECT PCON_ANONATNAC, PCON_MESININAC, PCON_NUMPER INTO v_ano, v_ini, v_num
    FROM CON_PAR WHERE PCON_CIA = p_cia AND PCON_SUC = p_suc;
    IF p_ano > 0 THEN SET v_ano = p_ano; END IF;
    CREATE OR REPLACE TEMPORARY TABLE CON_RMES_TMP AS
    WITH RECURSIVE P (RMES_PER) AS (SELECT 1 FROM DUAL WHERE v_num > 0
                                    UNION ALL SELECT RMES_PER + 1 FROM P WHERE RMES_PER < v_num)
    SELECT RMES_PER, MAKEDATE(v_ano, 1) + INTERVAL (v_ini + RMES_PER - 2) MONTH AS RMES_FECINI FROM P;
    IF p_modo = 'COMBO' THEN
        SELECT CAST(MONTH(RMES_FECINI) AS CHAR) AS CODIGO,
               ELT(MONTH(RMES_FECINI), 'Enero', 'Febrero', 'Marzo', 'Abril', 'Mayo', 'Junio', 'Julio', 'Agosto',
                   'Septiembre', 'Octubre', 'Noviembre', 'Diciembre') AS DESCRIPCION
        FROM CON_RMES_TMP ORDER BY RMES_PER;
    ELSE
        SELECT RMES_PER, RMES_FECINI, LAST_DAY(RMES_FECINI) AS RMES_FECFIN FROM CON_RMES_TMP ORDER BY RMES_PER;
    END IF;
    DROP TEMPORARY TABLE CON_RMES_TMP;
END //

-- Pantallas de contabilización: parámetros (PCON_FECCIENAC nulo = sin bloqueo), tipos de asiento y los períodos del
-- año fiscal (del primero al último acota las fechas que se contabilizan).
CREATE PROCEDURE CON_CONT_ASIENTO_MASI(IN p_cia VARCHAR(4), IN p_suc INT, IN p_opcion VARCHAR(20))
BEGIN
    SELECT PCON_ANONATNAC, PCON_MESNATNAC, PCON_NUMPER, PCON_FECCIENAC, PCON_MODENCONSAUXTASI, PCON_FORCODCTA,
           PCON_FORCODASI, NOW() AS FECHA_SERVIDOR
    FROM CON_PAR WHERE PCON_CIA = p_cia AND PCON_SUC = p_suc;

    SELECT TASI_CODIGO AS CODIGO, TASI_DESCRIPCION AS DESCRIPCION
    FROM CON_TASI WHERE TASI_CIA = p_cia AND TASI_SUC = p_suc ORDER BY TASI_CODIGO;

    CALL CON_RMES_T(p_cia, p_suc, 0, 0, 'FECHAS');
END //

-- Asientos sin contabilizar ni anular entre las fechas (nula = sin límite), del tipo (LIKE, '%' = todos), solo los
-- cuadrados si p_cuadrado; con alguna línea cuya cuenta sea como p_incl y ninguna como p_excl (vacío = sin filtro).
-- CONTABILIZAR y CONTABILIZADO llegan en falso (ASI_APLICADO de un asiento sin contabilizar).
CREATE PROCEDURE CON_CONT_ASIENTO_T(IN p_cia VARCHAR(4), IN p_suc INT, IN p_fecini DATETIME, IN p_fecfin DATETIME,
    IN p_cuadrado TINYINT(1), IN p_tipo VARCHAR(10), IN p_incl VARCHAR(100), IN p_excl VARCHAR(100),
    IN p_modo VARCHAR(20))
BEGIN
    SELECT A.ASI_APLICADO AS CONTABILIZAR, A.ASI_CODIGO AS ASIENTO, A.ASI_CODTASI AS TIPO, A.ASI_FECHA AS FECHA,
           M.DEBITOS, M.CREDITOS, A.ASI_APLICADO AS CONTABILIZADO
    FROM CON_ASI A
    JOIN (SELECT MOV_ASI, CAST(SUM(MOV_DEBITO) AS DECIMAL(18,2)) AS DEBITOS,
                 CAST(SUM(MOV_CREDITO) AS DECIMAL(18,2)) AS CREDITOS,
                 MAX(MOV_CTA LIKE p_incl) AS INCLUIDA, MAX(MOV_CTA LIKE p_excl) AS EXCLUIDA
          FROM CON_MOV WHERE MOV_CIA = p_cia AND MOV_SUC = p_suc GROUP BY MOV_ASI) M ON M.MOV_ASI = A.ASI_CODIGO
    WHERE A.ASI_CIA = p_cia AND A.ASI_SUC = p_suc AND A.ASI_APLICADO = 0 AND A.ASI_NULO = 0
      AND (p_fecini IS NULL OR A.ASI_FECHA >= DATE(p_fecini)) AND (p_fecfin IS NULL OR A.ASI_FECHA <= DATE(p_fecfin))
      AND A.ASI_CODTASI LIKE IFNULL(p_tipo, '%')
      AND (NOT IFNULL(p_cuadrado, 0) OR M.DEBITOS = M.CREDITOS)
      AND (IFNULL(p_incl, '') = '' OR M.INCLUIDA) AND (IFNULL(p_excl, '') = '' OR NOT M.EXCLUIDA)
    ORDER BY A.ASI_FECHA, A.ASI_CODIGO;
END //

-- Búsqueda de CON_DescontabilizarAsientos: los asientos no anulados del año, contabilizados si p_estado es 'True'
-- (si no, los sin contabilizar); p_campo es la columna que se filtra con LIKE p_valor ('' = todos).
CREATE PROCEDURE CON_ASI_DESCONTABILIZAR(IN p_cia VARCHAR(4), IN p_suc INT, IN p_ano INT, IN p_campo VARCHAR(10),
    IN p_valor VARCHAR(200), IN p_estado VARCHAR(10))
BEGIN
    SELECT CODIGO, DESCRIPCION, FECHA, ESTADO, USUARIO
    FROM (SELECT ASI_CODIGO AS CODIGO, ASI_DES AS DESCRIPCION, ASI_FECHA AS FECHA,
                 IF(ASI_APLICADO, 'CONTABILIZADO', 'SIN CONTABILIZAR') AS ESTADO, ASI_HECPOR AS USUARIO
          FROM CON_ASI
          WHERE ASI_CIA = p_cia AND ASI_SUC = p_suc AND ASI_ANO = p_ano AND ASI_NULO = 0
            AND ASI_APLICADO = (p_estado = 'True')) A
    WHERE IFNULL(p_valor, '') = '' OR CASE p_campo WHEN '1' THEN DESCRIPCION WHEN '2' THEN DATE_FORMAT(FECHA, '%d/%m/%Y')
        WHEN '3' THEN ESTADO WHEN '4' THEN USUARIO ELSE CODIGO END LIKE p_valor
    ORDER BY CODIGO DESC;
END //

-- Descontabiliza el asiento: debe estar contabilizado, no anulado y no ser de antes de la fecha de bloqueo.
CREATE PROCEDURE CON_ASIENTO_DESCONTABILIZAR(IN p_cia VARCHAR(4), IN p_localidad INT, IN p_asiento VARCHAR(20))
BEGIN
    DECLARE v_fecha, v_bloqueo DATE;
    DECLARE v_aplicado, v_nulo TINYINT(1);
    SELECT ASI_FECHA, ASI_APLICADO, ASI_NULO INTO v_fecha, v_aplicado, v_nulo
    FROM CON_ASI WHERE ASI_CIA = p_cia AND ASI_SUC = p_localidad AND ASI_CODIGO = p_asiento;
    SELECT PCON_FECCIENAC INTO v_bloqueo FROM CON_PAR WHERE PCON_CIA = p_cia AND PCON_SUC = p_localidad;
    IF IFNULL(v_aplicado, 0) = 0 THEN
        SET @mensaje = CONCAT('El asiento ', p_asiento, ' no está contabilizado');
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = @mensaje;
    ELSEIF v_nulo = 1 THEN
        SET @mensaje = CONCAT('El asiento ', p_asiento, ' está anulado');
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = @mensaje;
    ELSEIF v_fecha < v_bloqueo THEN
        SET @mensaje = CONCAT('El asiento ', p_asiento, ' pertenece a un periodo con la contabilización bloqueada');
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = @mensaje;
    END IF;
    UPDATE CON_ASI SET ASI_APLICADO = 0 WHERE ASI_CIA = p_cia AND ASI_SUC = p_localidad AND ASI_CODIGO = p_asiento;
END //

-- Traslado al año p_anosig: el saldo (débito menos crédito) de cada cuenta y centro de costo en los asientos
-- contabilizados de los p_numper meses del año fiscal p_ano desde p_perini, de las cuentas como alguno de los
-- patrones por trasladar y ninguno de los por no trasladar (vacío = sin patrón), pasa a saldo inicial (mes 0) del
-- año siguiente: por cuenta en CON_SXC y por cuenta y centro en CON_GXC, al débito si es deudor y al crédito si es
-- acreedor. Las cuentas que no existen en el año siguiente se crean, con sus cuentas madre, si p_ctanoexist; si no,
-- se omiten. Un saldo inicial que ya existe se reemplaza solo si p_salini.
CREATE PROCEDURE CON_TRASPER_GAS_T(IN p_cia VARCHAR(4), IN p_suc INT, IN p_ano INT, IN p_anosig INT, IN p_perini INT,
    IN p_numper INT, IN p_ctanoexist TINYINT(1), IN p_salini TINYINT(1), IN p_incl1 VARCHAR(25), IN p_incl2 VARCHAR(25),
    IN p_incl3 VARCHAR(25), IN p_excl1 VARCHAR(25), IN p_excl2 VARCHAR(25), IN p_excl3 VARCHAR(25))
BEGIN
    DECLARE v_ini DATE DEFAULT MAKEDATE(p_ano, 1) + INTERVAL (p_perini - 1) MONTH;
    CREATE OR REPLACE TEMPORARY TABLE CON_TRAS_SAL AS
    SELECT M.MOV_CTA AS CTA, M.MOV_GAS AS GAS, CAST(SUM(M.MOV_DEBITO - M.MOV_CREDITO) AS DECIMAL(18,2)) AS SALDO
    FROM CON_MOV M
    JOIN CON_ASI A ON A.ASI_CIA = M.MOV_CIA AND A.ASI_SUC = M.MOV_SUC AND A.ASI_CODIGO = M.MOV_ASI
    WHERE M.MOV_CIA = p_cia AND M.MOV_SUC = p_suc AND A.ASI_APLICADO = 1
      AND A.ASI_FECHA >= v_ini AND A.ASI_FECHA < v_ini + INTERVAL p_numper MONTH
      AND (M.MOV_CTA LIKE NULLIF(p_incl1, '') OR M.MOV_CTA LIKE NULLIF(p_incl2, '') OR M.MOV_CTA LIKE NULLIF(p_incl3, ''))
      AND NOT IFNULL(M.MOV_CTA LIKE NULLIF(p_excl1, ''), 0) AND NOT IFNULL(M.MOV_CTA LIKE NULLIF(p_excl2, ''), 0)
      AND NOT IFNULL(M.MOV_CTA LIKE NULLIF(p_excl3, ''), 0)
    GROUP BY M.MOV_CTA, M.MOV_GAS;

    IF p_ctanoexist THEN
        INSERT IGNORE INTO CON_CXA (CXA_CIA, CXA_SUC, CXA_ANO, CXA_CODIGO, CXA_DES, CXA_CODCTAMADRE, CXA_TIPO, CXA_NIVEL,
            CXA_NUMNIVEL, CXA_LIBRE, CXA_MANEJAGAS)
        WITH RECURSIVE C (CODIGO) AS (
            SELECT DISTINCT CTA FROM CON_TRAS_SAL
            UNION SELECT X.CXA_CODCTAMADRE FROM CON_CXA X JOIN C ON X.CXA_CODIGO = C.CODIGO
            WHERE X.CXA_CIA = p_cia AND X.CXA_SUC = p_suc AND X.CXA_ANO = p_ano AND X.CXA_CODCTAMADRE <> '')
        SELECT CXA_CIA, CXA_SUC, p_anosig, CXA_CODIGO, CXA_DES, CXA_CODCTAMADRE, CXA_TIPO, CXA_NIVEL, CXA_NUMNIVEL,
               CXA_LIBRE, CXA_MANEJAGAS
        FROM CON_CXA
        WHERE CXA_CIA = p_cia AND CXA_SUC = p_suc AND CXA_ANO = p_ano AND CXA_CODIGO IN (SELECT CODIGO FROM C);
    END IF;

    INSERT INTO CON_SXC (SXC_CIA, SXC_SUC, SXC_ANO, SXC_CTA, SXC_MES, SXC_DEBE, SXC_HABER)
    SELECT p_cia, p_suc, p_anosig, S.CTA, 0, GREATEST(SUM(S.SALDO), 0), GREATEST(-SUM(S.SALDO), 0)
    FROM CON_TRAS_SAL S
    JOIN CON_CXA C ON C.CXA_CIA = p_cia AND C.CXA_SUC = p_suc AND C.CXA_ANO = p_anosig AND C.CXA_CODIGO = S.CTA
    GROUP BY S.CTA
    ON DUPLICATE KEY UPDATE SXC_DEBE = IF(p_salini, VALUES(SXC_DEBE), SXC_DEBE),
                            SXC_HABER = IF(p_salini, VALUES(SXC_HABER), SXC_HABER);

    INSERT INTO CON_GXC (GXC_CIA, GXC_SUC, GXC_ANO, GXC_CTA, GXC_GAS, GXC_MES, GXC_DEBE, GXC_HABER)
    SELECT p_cia, p_suc, p_anosig, S.CTA, S.GAS, 0, GREATEST(S.SALDO, 0), GREATEST(-S.SALDO, 0)
    FROM CON_TRAS_SAL S
    JOIN CON_CXA C ON C.CXA_CIA = p_cia AND C.CXA_SUC = p_suc AND C.CXA_ANO = p_anosig AND C.CXA_CODIGO = S.CTA
    WHERE S.GAS <> ''
    ON DUPLICATE KEY UPDATE GXC_DEBE = IF(p_salini, VALUES(GXC_DEBE), GXC_DEBE),
                            GXC_HABER = IF(p_salini, VALUES(GXC_HABER), GXC_HABER);

    DROP TEMPORARY TABLE CON_TRAS_SAL;
END //

DELIMITER ;

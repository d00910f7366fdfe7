-- Asientos contables (CON_Asiento): cabecera, líneas, archivos adjuntos y sus procedimientos.

CREATE TABLE CON_ASI (
    ASI_CIA VARCHAR(4) NOT NULL,
    ASI_SUC INT NOT NULL,
    ASI_CODIGO VARCHAR(20) NOT NULL,
    ASI_ANO INT NOT NULL,
    ASI_DES VARCHAR(300) NOT NULL DEFAULT '',
    ASI_CODAUX VARCHAR(20) NOT NULL DEFAULT '',
    ASI_FECHA DATE NOT NULL,
    ASI_CODTASI VARCHAR(3) NOT NULL,
    ASI_HECPOR VARCHAR(100) NOT NULL DEFAULT '',
    ASI_NULO TINYINT(1) NOT NULL DEFAULT 0,
    ASI_APLICADO TINYINT(1) NOT NULL DEFAULT 0,
    ASI_FECNUL DATE NULL,
    ASI_CODMEANULA VARCHAR(20) NOT NULL DEFAULT '',
    ASI_CODYOANULO VARCHAR(20) NOT NULL DEFAULT '',
    ASI_CODSISGEN VARCHAR(4) NOT NULL,
    ASI_DOCSISGEN VARCHAR(6) NOT NULL,
    ASI_TOTDEB DECIMAL(18,2) NOT NULL DEFAULT 0,
    ASI_TOTCRE DECIMAL(18,2) NOT NULL DEFAULT 0,
    ASI_TIPO VARCHAR(1) NOT NULL DEFAULT 'N',
    PRIMARY KEY (ASI_CIA, ASI_SUC, ASI_CODIGO)
);

CREATE TABLE CON_MOV (
    MOV_CIA VARCHAR(4) NOT NULL,
    MOV_SUC INT NOT NULL,
    MOV_ANO INT NOT NULL,
    MOV_ASI VARCHAR(20) NOT NULL,
    MOV_INDICE INT NOT NULL,
    MOV_CTA VARCHAR(25) NOT NULL,
    MOV_SEC INT NOT NULL,
    MOV_GAS VARCHAR(15) NOT NULL DEFAULT '',
    MOV_DES VARCHAR(300) NOT NULL DEFAULT '',
    MOV_FECHA DATE NOT NULL,
    MOV_DEBITO DECIMAL(18,2) NOT NULL DEFAULT 0,
    MOV_CREDITO DECIMAL(18,2) NOT NULL DEFAULT 0,
    MOV_TIPDOCGEN VARCHAR(6) NOT NULL DEFAULT '',
    MOV_CODDOCGEN VARCHAR(30) NOT NULL DEFAULT '',
    PRIMARY KEY (MOV_CIA, MOV_SUC, MOV_ASI, MOV_INDICE)
);

-- Archivos digitales de los documentos de cada módulo; Archivos_CON son los de los asientos.
CREATE TABLE ARCHIVO_DIGITAL (
    ARC_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ARC_CIA VARCHAR(4) NOT NULL,
    ARC_SUC INT NOT NULL,
    ARC_DOC VARCHAR(6) NOT NULL,
    ARC_COD VARCHAR(20) NOT NULL,
    ARC_NOMBRE VARCHAR(200) NOT NULL,
    ARC_EXTENSION VARCHAR(20) NOT NULL DEFAULT '',
    ARC_ARCHIVO LONGBLOB NOT NULL,
    ARC_MODULO VARCHAR(10) NOT NULL
);

CREATE VIEW Archivos_CON AS
    SELECT ARC_ID AS id, ARC_CIA AS cia, ARC_SUC AS suc, ARC_COD AS asiento, ARC_NOMBRE AS nombre,
           ARC_EXTENSION AS extension, ARC_ARCHIVO AS archivo
    FROM ARCHIVO_DIGITAL
    WHERE ARC_MODULO = 'CON';

-- El tipo de asiento que la pantalla propone y el consecutivo automático de sus asientos (sistema 13, documento 000001).
INSERT IGNORE INTO CON_TASI VALUES ('0001', 1, 'NOR', 'NORMAL');
INSERT IGNORE INTO CON_COD (COD_CIA, COD_SUC, COD_SEGURI, COD_DOC, COD_CARMOV, COD_ASICON, COD_CARACU, COD_ASIACU, COD_ACTIVO)
VALUES ('0001', 1, '13', '000001', 'AS', '00000000000', 'AS', '00000000000', 1);

DELIMITER //

-- Catálogos de la pantalla: tipos, cuentas, sistemas, período, documentos generadores con consecutivo, (libre), relación
-- cuenta-centro de costo, centros de costo, tipos de documento y parámetros. Con año 0 toma el año fiscal.
CREATE PROCEDURE CON_ASI_MASI(IN p_cia VARCHAR(4), IN p_suc INT, IN p_ano INT, IN p_mes INT, IN p_modo VARCHAR(20))
BEGIN
    DECLARE v_ano INT;
    DECLARE v_mes INT;
    SELECT PCON_ANONATNAC, PCON_MESNATNAC INTO v_ano, v_mes FROM CON_PAR WHERE PCON_CIA = p_cia AND PCON_SUC = p_suc;
    IF p_ano > 0 THEN SET v_ano = p_ano; END IF;

    SELECT TASI_CODIGO AS Codigo, TASI_DESCRIPCION AS Descripcion
    FROM CON_TASI WHERE TASI_CIA = p_cia AND TASI_SUC = p_suc ORDER BY TASI_CODIGO;

    SELECT CXA_CODIGO AS CODIGO, CXA_DES AS DESCRIPCION, CXA_NIVEL = 'D' AS MOV, CXA_MANEJAGAS AS `MAN. COS.`
    FROM CON_CXA WHERE CXA_CIA = p_cia AND CXA_SUC = p_suc AND CXA_ANO = v_ano ORDER BY CXA_CODIGO;

    SELECT SIS_CODIGO AS Codigo, SIS_DESCRIPCION AS Descripcion FROM GEN_SISTEMA ORDER BY SIS_CODIGO;

    SELECT MAKEDATE(v_ano, 1) + INTERVAL (v_mes - 1) MONTH AS RMES_FECINI,
           LAST_DAY(MAKEDATE(v_ano, 1) + INTERVAL (v_mes - 1) MONTH) AS RMES_FECFIN, CURDATE() AS FECHA_SERVIDOR
    FROM CON_PAR WHERE PCON_CIA = p_cia AND PCON_SUC = p_suc;

    SELECT D.DOC_COD AS CODIGO, D.DOC_DES AS DESCRIPCION, C.COD_ACTIVO AS `SEC. AUTOMT.`
    FROM CON_DOCGEN D
    JOIN CON_COD C ON C.COD_CIA = D.DOC_CIA AND C.COD_SUC = D.DOC_SUC AND C.COD_SEGURI = D.DOC_SIS
        AND C.COD_DOC = D.DOC_COD
    WHERE D.DOC_CIA = p_cia AND D.DOC_SUC = p_suc AND D.DOC_SIS = '13' ORDER BY D.DOC_COD;

    SELECT 0 AS LIBRE LIMIT 0;

    SELECT RCC_CTA AS rcc_cta, RCC_COS FROM CON_RCC WHERE RCC_CIA = p_cia AND RCC_SUC = p_suc ORDER BY RCC_ORDEN;

    SELECT GAS_COD AS CODIGO, GAS_DES AS DESCRIPCION
    FROM CON_COS WHERE GAS_CIA = p_cia AND GAS_SUC = p_suc AND GAS_ANO = v_ano AND GAS_DETALLE = 1 ORDER BY GAS_COD;

    SELECT TDOC_COD AS CODIGO, TDOC_DES AS DESCRIPCION, TDOC_DESCORTA AS `DES. CORTA`
    FROM CON_TDOC WHERE TDOC_CIA = p_cia AND TDOC_SUC = p_suc ORDER BY TDOC_COD;

    SELECT * FROM CON_PAR WHERE PCON_CIA = p_cia AND PCON_SUC = p_suc;
END //

-- Consecutivo de asientos. Lectura (ACU_CON, MOV_CON): la constante y el número siguiente del consecutivo
-- acumulado o del de movimiento, sin reservarlo. Avance (ACU_ACT, MOV_ACT): el consecutivo pasa a p_sec si es mayor.
CREATE PROCEDURE CON_COD_ACT(IN p_cia VARCHAR(4), IN p_suc INT, IN p_sis VARCHAR(4), IN p_doc VARCHAR(6),
    IN p_sec VARCHAR(11), IN p_libre VARCHAR(20), IN p_modo VARCHAR(20))
BEGIN
    IF p_modo IN ('ACU_CON', 'MOV_CON') THEN
        SELECT IF(p_modo = 'ACU_CON', COD_CARACU, COD_CARMOV) AS CONSTANTE,
               LPAD(CAST(IF(p_modo = 'ACU_CON', COD_ASIACU, COD_ASICON) AS UNSIGNED) + 1,
                    LENGTH(IF(p_modo = 'ACU_CON', COD_ASIACU, COD_ASICON)), '0') AS SECUENCIA
        FROM CON_COD
        WHERE COD_CIA = p_cia AND COD_SUC = p_suc AND COD_SEGURI = p_sis AND COD_DOC = p_doc AND COD_ACTIVO = 1;
    ELSEIF p_modo = 'ACU_ACT' AND IFNULL(p_sec, '') <> '' THEN
        UPDATE CON_COD SET COD_ASIACU = LPAD(GREATEST(CAST(COD_ASIACU AS UNSIGNED), CAST(p_sec AS UNSIGNED)), LENGTH(COD_ASIACU), '0')
        WHERE COD_CIA = p_cia AND COD_SUC = p_suc AND COD_SEGURI = p_sis AND COD_DOC = p_doc;
    ELSEIF p_modo = 'MOV_ACT' AND IFNULL(p_sec, '') <> '' THEN
        UPDATE CON_COD SET COD_ASICON = LPAD(GREATEST(CAST(COD_ASICON AS UNSIGNED), CAST(p_sec AS UNSIGNED)), LENGTH(COD_ASICON), '0')
        WHERE COD_CIA = p_cia AND COD_SUC = p_suc AND COD_SEGURI = p_sis AND COD_DOC = p_doc;
    END IF;
END //

-- Reserva el número siguiente del consecutivo acumulado del documento p_doc del sistema 13 y devuelve el código del
-- asiento (su constante y ese número); sin consecutivo activo, el error nombra los asientos (p_asientos).
CREATE PROCEDURE CON_COD_SIGUIENTE(IN p_cia VARCHAR(4), IN p_suc INT, IN p_doc VARCHAR(6), IN p_asientos VARCHAR(100),
    OUT p_codigo VARCHAR(20))
BEGIN
    DECLARE v_constante VARCHAR(20);
    DECLARE v_secuencia VARCHAR(11);

    SELECT COD_CARACU, COD_ASIACU INTO v_constante, v_secuencia FROM CON_COD
    WHERE COD_CIA = p_cia AND COD_SUC = p_suc AND COD_SEGURI = '13' AND COD_DOC = p_doc AND COD_ACTIVO = 1
    FOR UPDATE;
    IF v_constante IS NULL THEN
        SET @mensaje = CONCAT('No existe el consecutivo de asientos de ', p_asientos, ' (sistema 13, documento ', p_doc, ')');
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = @mensaje;
    END IF;
    SET v_secuencia = LPAD(CAST(v_secuencia AS UNSIGNED) + 1, LENGTH(v_secuencia), '0');
    SET p_codigo = CONCAT(v_constante, v_secuencia);
    UPDATE CON_COD SET COD_ASIACU = v_secuencia
    WHERE COD_CIA = p_cia AND COD_SUC = p_suc AND COD_SEGURI = '13' AND COD_DOC = p_doc;
END //

-- Consecutivo del código auxiliar por tipo de asiento: no hay consecutivos auxiliares, el código se escribe a mano.
CREATE PROCEDURE CON_DCTA_ACT(IN p_cia VARCHAR(4), IN p_suc INT, IN p_codtasi VARCHAR(3), IN p_ano INT, IN p_mes INT,
    IN p_libre VARCHAR(20), IN p_modo VARCHAR(20))
BEGIN
    SELECT '' AS CONSECUTIVO LIMIT 0;
END //

-- Guarda la cabecera. NUEVO la crea sin contabilizar; MODIFICAR cambia una que no esté contabilizada; REVERSAR crea
-- la que revierte a p_codyoanulo y deja a esa anulada por ella; ELIMINAR borra una no contabilizada con sus líneas.
CREATE PROCEDURE CON_ASI_AME(IN p_cia VARCHAR(4), IN p_suc INT, IN p_codigo VARCHAR(20), IN p_des VARCHAR(300),
    IN p_codaux VARCHAR(20), IN p_fecha DATETIME, IN p_codtasi VARCHAR(3), IN p_hecpor VARCHAR(100),
    IN p_reversado TINYINT(1), IN p_aplicado TINYINT(1), IN p_codmeanula VARCHAR(20), IN p_codyoanulo VARCHAR(20),
    IN p_libre TINYINT(1), IN p_sistema VARCHAR(4), IN p_docgen VARCHAR(6), IN p_totdeb DECIMAL(18,2),
    IN p_totcre DECIMAL(18,2), IN p_tipo VARCHAR(1), IN p_accion VARCHAR(20))
BEGIN
    DECLARE v_aplicado TINYINT(1);
    SELECT ASI_APLICADO INTO v_aplicado FROM CON_ASI WHERE ASI_CIA = p_cia AND ASI_SUC = p_suc AND ASI_CODIGO = p_codigo;
    IF p_accion IN ('NUEVO', 'REVERSAR') THEN
        IF v_aplicado IS NOT NULL THEN
            SET @mensaje = CONCAT('Ya existe el asiento ', p_codigo);
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = @mensaje;
        END IF;
        INSERT INTO CON_ASI (ASI_CIA, ASI_SUC, ASI_CODIGO, ASI_ANO, ASI_DES, ASI_CODAUX, ASI_FECHA, ASI_CODTASI, ASI_HECPOR,
            ASI_CODYOANULO, ASI_CODSISGEN, ASI_DOCSISGEN, ASI_TOTDEB, ASI_TOTCRE, ASI_TIPO)
        VALUES (p_cia, p_suc, p_codigo, YEAR(p_fecha), IFNULL(p_des, ''), IFNULL(p_codaux, ''), p_fecha, p_codtasi,
            IFNULL(p_hecpor, ''), IF(p_accion = 'REVERSAR', IFNULL(p_codyoanulo, ''), ''), p_sistema, p_docgen,
            p_totdeb, p_totcre, IFNULL(p_tipo, 'N'));
        IF p_accion = 'REVERSAR' THEN
            UPDATE CON_ASI SET ASI_NULO = 1, ASI_CODMEANULA = p_codigo, ASI_FECNUL = p_fecha
            WHERE ASI_CIA = p_cia AND ASI_SUC = p_suc AND ASI_CODIGO = p_codyoanulo;
        END IF;
    ELSEIF p_accion IN ('MODIFICAR', 'ELIMINAR') THEN
        IF v_aplicado = 1 THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El asiento está contabilizado: solo se puede reversar';
        END IF;
        IF p_accion = 'MODIFICAR' THEN
            UPDATE CON_ASI SET ASI_ANO = YEAR(p_fecha), ASI_DES = IFNULL(p_des, ''), ASI_CODAUX = IFNULL(p_codaux, ''),
                ASI_FECHA = p_fecha, ASI_CODTASI = p_codtasi, ASI_TOTDEB = p_totdeb, ASI_TOTCRE = p_totcre,
                ASI_TIPO = IFNULL(p_tipo, 'N')
            WHERE ASI_CIA = p_cia AND ASI_SUC = p_suc AND ASI_CODIGO = p_codigo;
            UPDATE CON_MOV SET MOV_ANO = YEAR(p_fecha), MOV_FECHA = p_fecha
            WHERE MOV_CIA = p_cia AND MOV_SUC = p_suc AND MOV_ASI = p_codigo;
        ELSE
            DELETE FROM CON_MOV WHERE MOV_CIA = p_cia AND MOV_SUC = p_suc AND MOV_ASI = p_codigo;
            DELETE FROM CON_ASI WHERE ASI_CIA = p_cia AND ASI_SUC = p_suc AND ASI_CODIGO = p_codigo;
        END IF;
    END IF;
END //

-- Guarda una línea: NUEVO y REVERSAR la agregan, MODIFICAR la cambia, ELIMINAR la borra.
CREATE PROCEDURE CON_MOV_AME(IN p_cia VARCHAR(4), IN p_suc INT, IN p_ano INT, IN p_asi VARCHAR(20), IN p_indice INT,
    IN p_cta VARCHAR(25), IN p_sec INT, IN p_gas VARCHAR(15), IN p_des VARCHAR(300), IN p_fecha DATETIME,
    IN p_debito DECIMAL(18,2), IN p_credito DECIMAL(18,2), IN p_tipdocgen VARCHAR(6), IN p_coddocgen VARCHAR(30),
    IN p_accion VARCHAR(20))
BEGIN
    IF p_accion IN ('NUEVO', 'REVERSAR') THEN
        INSERT INTO CON_MOV (MOV_CIA, MOV_SUC, MOV_ANO, MOV_ASI, MOV_INDICE, MOV_CTA, MOV_SEC, MOV_GAS, MOV_DES, MOV_FECHA,
            MOV_DEBITO, MOV_CREDITO, MOV_TIPDOCGEN, MOV_CODDOCGEN)
        VALUES (p_cia, p_suc, p_ano, p_asi, p_indice, p_cta, p_sec, TRIM(IFNULL(p_gas, '')), IFNULL(p_des, ''), p_fecha,
            IFNULL(p_debito, 0), IFNULL(p_credito, 0), IFNULL(p_tipdocgen, ''), IFNULL(p_coddocgen, ''));
    ELSEIF p_accion = 'MODIFICAR' THEN
        UPDATE CON_MOV SET MOV_ANO = p_ano, MOV_CTA = p_cta, MOV_SEC = p_sec, MOV_GAS = TRIM(IFNULL(p_gas, '')),
            MOV_DES = IFNULL(p_des, ''), MOV_FECHA = p_fecha, MOV_DEBITO = IFNULL(p_debito, 0),
            MOV_CREDITO = IFNULL(p_credito, 0), MOV_TIPDOCGEN = IFNULL(p_tipdocgen, ''), MOV_CODDOCGEN = IFNULL(p_coddocgen, '')
        WHERE MOV_CIA = p_cia AND MOV_SUC = p_suc AND MOV_ASI = p_asi AND MOV_INDICE = p_indice;
    ELSEIF p_accion = 'ELIMINAR' THEN
        DELETE FROM CON_MOV WHERE MOV_CIA = p_cia AND MOV_SUC = p_suc AND MOV_ASI = p_asi AND MOV_INDICE = p_indice;
    END IF;
END //

-- Contabiliza el asiento.
CREATE PROCEDURE CON_CONT_ASIENTO_AME(IN p_cia VARCHAR(4), IN p_suc INT, IN p_codigo VARCHAR(20), IN p_fecha DATETIME,
    IN p_ano INT)
BEGIN
    UPDATE CON_ASI SET ASI_APLICADO = 1 WHERE ASI_CIA = p_cia AND ASI_SUC = p_suc AND ASI_CODIGO = p_codigo;
END //

-- Un asiento: la cabecera y sus líneas.
CREATE PROCEDURE CON_ASI_T(IN p_cia VARCHAR(4), IN p_suc INT, IN p_codigo VARCHAR(20), IN p_modo VARCHAR(20))
BEGIN
    SELECT ASI_CODIGO, ASI_DES, ASI_CODAUX, ASI_FECHA, ASI_CODTASI, ASI_HECPOR, ASI_NULO, ASI_APLICADO,
           IFNULL(DATE_FORMAT(ASI_FECNUL, '%d/%m/%Y'), '') AS ASI_FECNUL, ASI_CODMEANULA, ASI_CODYOANULO, ASI_CODSISGEN,
           ASI_DOCSISGEN, ASI_TIPO
    FROM CON_ASI WHERE ASI_CIA = p_cia AND ASI_SUC = p_suc AND ASI_CODIGO = p_codigo;

    SELECT MOV_CTA, MOV_INDICE, MOV_SEC, MOV_GAS, MOV_TIPDOCGEN, MOV_DEBITO, MOV_CREDITO, MOV_CODDOCGEN, MOV_DES
    FROM CON_MOV WHERE MOV_CIA = p_cia AND MOV_SUC = p_suc AND MOV_ASI = p_codigo ORDER BY MOV_INDICE;
END //

-- Búsqueda de asientos del año: p_campo es la columna del resultado que se filtra con LIKE p_valor ('' o nulo = todos).
CREATE PROCEDURE CON_ASI_CS(IN p_cia VARCHAR(4), IN p_suc INT, IN p_ano INT, IN p_campo VARCHAR(10),
    IN p_valor VARCHAR(200), IN p_opcion VARCHAR(10), IN p_cantidad INT)
BEGIN
    SELECT CODIGO, DESCRIPCION, FECHA, ESTADO, USUARIO
    FROM (SELECT ASI_CODIGO AS CODIGO, ASI_DES AS DESCRIPCION, ASI_FECHA AS FECHA,
                 CASE WHEN ASI_NULO THEN 'ANULADO' WHEN ASI_APLICADO THEN 'CONTABILIZADO' ELSE 'SIN CONTABILIZAR' END AS ESTADO,
                 ASI_HECPOR AS USUARIO
          FROM CON_ASI WHERE ASI_CIA = p_cia AND ASI_SUC = p_suc AND ASI_ANO = p_ano) A
    WHERE IFNULL(p_valor, '') = '' OR CASE p_campo WHEN '1' THEN DESCRIPCION WHEN '2' THEN DATE_FORMAT(FECHA, '%d/%m/%Y')
        WHEN '3' THEN ESTADO WHEN '4' THEN USUARIO ELSE CODIGO END LIKE p_valor
    ORDER BY CODIGO DESC
    LIMIT p_cantidad;
END //

-- Impresión: las líneas del asiento con los datos de su cabecera, y la empresa (logo).
CREATE PROCEDURE CON_ASI_I(IN p_cia VARCHAR(4), IN p_suc INT, IN p_ano INT, IN p_codigo VARCHAR(20))
BEGIN
    SELECT A.ASI_CODIGO AS CODIGO, A.ASI_FECHA AS FECHA, A.ASI_DES AS DESCRIPCION, A.ASI_NULO AS NULO,
           A.ASI_APLICADO AS APLICADO, M.MOV_CTA AS CUENTA, C.CXA_DES AS NOMBRE, M.MOV_GAS AS COSTO, M.MOV_DES AS CONCEPTO,
           M.MOV_DEBITO AS DEBITO, M.MOV_CREDITO AS CREDITO
    FROM CON_ASI A
    JOIN CON_MOV M ON M.MOV_CIA = A.ASI_CIA AND M.MOV_SUC = A.ASI_SUC AND M.MOV_ASI = A.ASI_CODIGO
    LEFT JOIN CON_CXA C ON C.CXA_CIA = M.MOV_CIA AND C.CXA_SUC = M.MOV_SUC AND C.CXA_ANO = M.MOV_ANO
        AND C.CXA_CODIGO = M.MOV_CTA
    WHERE A.ASI_CIA = p_cia AND A.ASI_SUC = p_suc AND A.ASI_CODIGO = p_codigo
    ORDER BY M.MOV_INDICE;

    SELECT EMP_NOMBRE AS EMPRESA, NULL AS LOGO FROM GEN_EMPRESA WHERE EMP_CODIGO = p_cia;
END //

-- Archivos adjuntos: A los agrega, M agrega los que aún no tienen id, E borra el archivo.
CREATE PROCEDURE InsertaDocumentosAdjuntos(IN p_id INT, IN p_cia VARCHAR(4), IN p_suc INT, IN p_doc VARCHAR(6),
    IN p_cod VARCHAR(20), IN p_nombre VARCHAR(200), IN p_extension VARCHAR(20), IN p_archivo LONGBLOB,
    IN p_modulo VARCHAR(10), IN p_accion VARCHAR(1))
BEGIN
    IF p_accion = 'A' OR (p_accion = 'M' AND IFNULL(p_id, 0) = 0) THEN
        INSERT INTO ARCHIVO_DIGITAL (ARC_CIA, ARC_SUC, ARC_DOC, ARC_COD, ARC_NOMBRE, ARC_EXTENSION, ARC_ARCHIVO, ARC_MODULO)
        VALUES (p_cia, p_suc, p_doc, p_cod, p_nombre, IFNULL(p_extension, ''), p_archivo, p_modulo);
    ELSEIF p_accion = 'E' THEN
        DELETE FROM ARCHIVO_DIGITAL WHERE ARC_ID = p_id;
    END IF;
END //

DELIMITER ;

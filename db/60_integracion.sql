-- Integración: modelos de asiento (CON_Modelos), definición de los documentos y sus variables (INT_DOCVAR) y
-- parámetros de integración por sistema (INT_PARAMETROS).

-- Variables de un documento generador: de qué tabla (MA cabecera, D1..D4 detalle) y campo sale cada valor.
CREATE TABLE CON_VAR (
    VAR_CIA VARCHAR(4) NOT NULL,
    VAR_SUC INT NOT NULL,
    VAR_SIS VARCHAR(4) NOT NULL,
    VAR_DOC VARCHAR(6) NOT NULL,
    VAR_COD VARCHAR(20) NOT NULL,
    VAR_DES VARCHAR(100) NOT NULL DEFAULT '',
    VAR_TIPO VARCHAR(2) NOT NULL DEFAULT '',
    VAR_CAMPO VARCHAR(128) NOT NULL DEFAULT '',
    VAR_WHERE VARCHAR(1000) NOT NULL DEFAULT '',
    VAR_MAESTRO VARCHAR(2) NOT NULL DEFAULT '',
    VAR_CAMPO2 VARCHAR(128) NOT NULL DEFAULT '',
    VAR_CAMPO3 VARCHAR(128) NOT NULL DEFAULT '',
    PRIMARY KEY (VAR_CIA, VAR_SUC, VAR_SIS, VAR_DOC, VAR_COD)
);

-- Modelos de asiento: cabecera y líneas (cuenta o variable, variables de débito y crédito).
CREATE TABLE CON_MOD (
    MOD_CIA VARCHAR(4) NOT NULL,
    MOD_SUC INT NOT NULL,
    MOD_COD VARCHAR(15) NOT NULL,
    MOD_DES VARCHAR(100) NOT NULL,
    MOD_SIS VARCHAR(4) NOT NULL,
    MOD_DOC VARCHAR(6) NOT NULL,
    MOD_TASI VARCHAR(3) NOT NULL,
    MOD_FECASI VARCHAR(20) NOT NULL,
    PRIMARY KEY (MOD_CIA, MOD_SUC, MOD_COD)
);

CREATE TABLE CON_DMO (
    DMO_CIA VARCHAR(4) NOT NULL,
    DMO_SUC INT NOT NULL,
    DMO_MOD VARCHAR(15) NOT NULL,
    DMO_LINEA INT NOT NULL,
    DMO_CTA VARCHAR(25) NOT NULL,
    DMO_VARDEB VARCHAR(80) NOT NULL DEFAULT '',
    DMO_VARCRE VARCHAR(80) NOT NULL DEFAULT '',
    DMO_MAESTRO VARCHAR(2) NOT NULL DEFAULT '',
    DMO_ACUMULA TINYINT(1) NOT NULL DEFAULT 0,
    DMO_VARCTA TINYINT(1) NOT NULL DEFAULT 0,
    DMO_TIPDOC VARCHAR(20) NOT NULL DEFAULT '',
    DMO_CONCEPTO VARCHAR(20) NOT NULL DEFAULT '',
    PRIMARY KEY (DMO_CIA, DMO_SUC, DMO_MOD, DMO_LINEA)
);

-- Cómo se integran los documentos de cada sistema: B = por lote, N = no integrado.
CREATE TABLE CON_PARINT (
    INT_CIA VARCHAR(4) NOT NULL,
    INT_SUC INT NOT NULL,
    INT_SIS VARCHAR(4) NOT NULL,
    INT_TIPINTCON VARCHAR(1) NOT NULL DEFAULT 'B',
    INT_ACUASICON TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY (INT_CIA, INT_SUC, INT_SIS)
);

DELIMITER //

-- Sistemas (INT_DOCVAR).
CREATE PROCEDURE CON_SIST_T(IN p_cia VARCHAR(4), IN p_suc INT, IN p_filtro VARCHAR(20))
BEGIN
    SELECT SIS_CODIGO AS CODIGO, SIS_DESCRIPCION AS DESCRIPCION
    FROM GEN_SISTEMA
    ORDER BY SIS_CODIGO;
END //

-- Documentos que un sistema puede definir: los tipos de documento (el código solo envía el sistema).
CREATE PROCEDURE CON_SISDOC_AME(IN p_sis VARCHAR(4))
BEGIN
    SELECT TDOC_COD AS CODIGO, MIN(TDOC_DES) AS DESCRIPCION, MIN(TDOC_DESCORTA) AS `DESC.CORTA`
    FROM CON_TDOC
    GROUP BY TDOC_COD
    ORDER BY TDOC_COD;
END //

-- Catálogo de la propia base: TABLAS, las tablas cuyo nombre es como p_nombre; COLUMNAS, las columnas de la tabla p_nombre.
CREATE PROCEDURE CON_INTTAB_T(IN p_nombre VARCHAR(128), IN p_modo VARCHAR(20))
BEGIN
    IF p_modo = 'TABLAS' THEN
        SELECT TABLE_NAME AS TABLA
        FROM information_schema.TABLES
        WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME LIKE p_nombre
        ORDER BY TABLE_NAME;
    ELSE
        SELECT COLUMN_NAME AS COLUMNA
        FROM information_schema.COLUMNS
        WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = p_nombre
        ORDER BY ORDINAL_POSITION;
    END IF;
END //

-- Documentos generadores: SISTEMA, los documentos del sistema; ESPECIFICO, la definición de un documento, las
-- columnas de su tabla y de sus cuatro tablas de detalle, y sus variables.
CREATE PROCEDURE CON_DOCGEN_T(IN p_cia VARCHAR(4), IN p_suc INT, IN p_sis VARCHAR(4), IN p_doc VARCHAR(6),
    IN p_modo VARCHAR(20))
BEGIN
    DECLARE v_tabla, v_det1, v_det2, v_det3, v_det4 VARCHAR(128) DEFAULT '';
    IF p_modo = 'ESPECIFICO' THEN
        SELECT DOC_TABLA, DOC_TABLADET1, DOC_TABLADET2, DOC_TABLADET3, DOC_TABLADET4
        INTO v_tabla, v_det1, v_det2, v_det3, v_det4
        FROM CON_DOCGEN
        WHERE DOC_CIA = p_cia AND DOC_SUC = p_suc AND DOC_SIS = p_sis AND DOC_COD = p_doc;
        SELECT DOC_DESCCORTA, DOC_DES, DOC_WHERE, DOC_TABLA, DOC_TABLADET1, DOC_TABLADET2, DOC_TABLADET3,
               DOC_TABLADET4, DOC_DOCDET1, DOC_DOCDET2, DOC_DOCDET3, DOC_DOCDET4, DOC_WHEREDET1, DOC_WHEREDET2,
               DOC_WHEREDET3, DOC_WHEREDET4, DOC_CODADC, DOC_FECHA, DOC_TIPDOC, DOC_TIPMOV, DOC_TOTAL, DOC_CODIGO,
               DOC_ASI, DOC_ASIANU, DOC_GENASI, DOC_NULO
        FROM CON_DOCGEN
        WHERE DOC_CIA = p_cia AND DOC_SUC = p_suc AND DOC_SIS = p_sis AND DOC_COD = p_doc;
        CALL CON_INTTAB_T(v_tabla, 'COLUMNAS');
        CALL CON_INTTAB_T(v_det1, 'COLUMNAS');
        CALL CON_INTTAB_T(v_det2, 'COLUMNAS');
        CALL CON_INTTAB_T(v_det3, 'COLUMNAS');
        CALL CON_INTTAB_T(v_det4, 'COLUMNAS');
        SELECT VAR_COD, VAR_DES, VAR_TIPO, VAR_CAMPO, VAR_WHERE, VAR_MAESTRO, VAR_CAMPO2, VAR_CAMPO3
        FROM CON_VAR
        WHERE VAR_CIA = p_cia AND VAR_SUC = p_suc AND VAR_SIS = p_sis AND VAR_DOC = p_doc
        ORDER BY VAR_COD;
    ELSE
        SELECT DOC_COD AS CODIGO, DOC_DES AS DESCRIPCION
        FROM CON_DOCGEN
        WHERE DOC_CIA = p_cia AND DOC_SUC = p_suc AND DOC_SIS = p_sis AND DOC_COD LIKE p_doc
        ORDER BY DOC_COD;
    END IF;
END //

-- Guarda la definición de un documento: NUEVO, MODIFICAR o ELIMINAR (con sus variables); otra acción no cambia
-- nada (al borrar una variable se reenvía la cabecera como está). p_sin_uso: la columna 32, vacía.
CREATE PROCEDURE CON_DOCGEN_AME(IN p_cia VARCHAR(4), IN p_suc INT, IN p_sis VARCHAR(4), IN p_cod VARCHAR(6),
    IN p_desccorta VARCHAR(20), IN p_des VARCHAR(300), IN p_tabla VARCHAR(128), IN p_where VARCHAR(1000),
    IN p_codigo VARCHAR(128), IN p_codadc VARCHAR(128), IN p_tipmov VARCHAR(128), IN p_tipdoc VARCHAR(128),
    IN p_fecha VARCHAR(128), IN p_total VARCHAR(128), IN p_genasi VARCHAR(128), IN p_asi VARCHAR(128),
    IN p_nulo VARCHAR(128), IN p_asianu VARCHAR(128), IN p_tabladet1 VARCHAR(128), IN p_docdet1 VARCHAR(128),
    IN p_wheredet1 VARCHAR(1000), IN p_tabladet2 VARCHAR(128), IN p_docdet2 VARCHAR(128),
    IN p_wheredet2 VARCHAR(1000), IN p_tabladet3 VARCHAR(128), IN p_docdet3 VARCHAR(128),
    IN p_wheredet3 VARCHAR(1000), IN p_tabladet4 VARCHAR(128), IN p_docdet4 VARCHAR(128),
    IN p_wheredet4 VARCHAR(1000), IN p_accion VARCHAR(20), IN p_sin_uso VARCHAR(1))
BEGIN
    IF p_accion = 'NUEVO' THEN
        INSERT INTO CON_DOCGEN (DOC_CIA, DOC_SUC, DOC_SIS, DOC_COD, DOC_DESCCORTA, DOC_DES, DOC_TABLA, DOC_WHERE,
            DOC_CODIGO, DOC_CODADC, DOC_TIPMOV, DOC_TIPDOC, DOC_FECHA, DOC_TOTAL, DOC_GENASI, DOC_ASI, DOC_NULO,
            DOC_ASIANU, DOC_TABLADET1, DOC_DOCDET1, DOC_WHEREDET1, DOC_TABLADET2, DOC_DOCDET2, DOC_WHEREDET2,
            DOC_TABLADET3, DOC_DOCDET3, DOC_WHEREDET3, DOC_TABLADET4, DOC_DOCDET4, DOC_WHEREDET4)
        VALUES (p_cia, p_suc, p_sis, p_cod, p_desccorta, p_des, p_tabla, p_where, p_codigo, p_codadc, p_tipmov,
            p_tipdoc, p_fecha, p_total, p_genasi, p_asi, p_nulo, p_asianu, p_tabladet1, p_docdet1, p_wheredet1,
            p_tabladet2, p_docdet2, p_wheredet2, p_tabladet3, p_docdet3, p_wheredet3, p_tabladet4, p_docdet4,
            p_wheredet4);
    ELSEIF p_accion = 'MODIFICAR' THEN
        UPDATE CON_DOCGEN SET DOC_TABLA = p_tabla, DOC_WHERE = p_where, DOC_CODIGO = p_codigo, DOC_CODADC = p_codadc,
            DOC_TIPMOV = p_tipmov, DOC_TIPDOC = p_tipdoc, DOC_FECHA = p_fecha, DOC_TOTAL = p_total,
            DOC_GENASI = p_genasi, DOC_ASI = p_asi, DOC_NULO = p_nulo, DOC_ASIANU = p_asianu,
            DOC_TABLADET1 = p_tabladet1, DOC_DOCDET1 = p_docdet1, DOC_WHEREDET1 = p_wheredet1,
            DOC_TABLADET2 = p_tabladet2, DOC_DOCDET2 = p_docdet2, DOC_WHEREDET2 = p_wheredet2,
            DOC_TABLADET3 = p_tabladet3, DOC_DOCDET3 = p_docdet3, DOC_WHEREDET3 = p_wheredet3,
            DOC_TABLADET4 = p_tabladet4, DOC_DOCDET4 = p_docdet4, DOC_WHEREDET4 = p_wheredet4
        WHERE DOC_CIA = p_cia AND DOC_SUC = p_suc AND DOC_SIS = p_sis AND DOC_COD = p_cod;
    ELSEIF p_accion = 'ELIMINAR' THEN
        DELETE FROM CON_VAR WHERE VAR_CIA = p_cia AND VAR_SUC = p_suc AND VAR_SIS = p_sis AND VAR_DOC = p_cod;
        DELETE FROM CON_DOCGEN WHERE DOC_CIA = p_cia AND DOC_SUC = p_suc AND DOC_SIS = p_sis AND DOC_COD = p_cod;
    END IF;
END //

-- Guarda una variable del documento: NUEVO o MODIFICAR (por su código) y ELIMINAR.
CREATE PROCEDURE CON_VAR_AME(IN p_cia VARCHAR(4), IN p_suc INT, IN p_sis VARCHAR(4), IN p_doc VARCHAR(6),
    IN p_cod VARCHAR(20), IN p_des VARCHAR(100), IN p_tipo VARCHAR(2), IN p_campo VARCHAR(128),
    IN p_where VARCHAR(1000), IN p_maestro VARCHAR(2), IN p_campo2 VARCHAR(128), IN p_campo3 VARCHAR(128),
    IN p_accion VARCHAR(20))
BEGIN
    IF p_accion = 'ELIMINAR' THEN
        DELETE FROM CON_VAR
        WHERE VAR_CIA = p_cia AND VAR_SUC = p_suc AND VAR_SIS = p_sis AND VAR_DOC = p_doc AND VAR_COD = p_cod;
    ELSEIF p_accion IN ('NUEVO', 'MODIFICAR') THEN
        INSERT INTO CON_VAR (VAR_CIA, VAR_SUC, VAR_SIS, VAR_DOC, VAR_COD, VAR_DES, VAR_TIPO, VAR_CAMPO, VAR_WHERE,
            VAR_MAESTRO, VAR_CAMPO2, VAR_CAMPO3)
        VALUES (p_cia, p_suc, p_sis, p_doc, p_cod, p_des, p_tipo, p_campo, p_where, p_maestro, p_campo2, p_campo3)
        ON DUPLICATE KEY UPDATE VAR_DES = p_des, VAR_TIPO = p_tipo, VAR_CAMPO = p_campo, VAR_WHERE = p_where,
            VAR_MAESTRO = p_maestro, VAR_CAMPO2 = p_campo2, VAR_CAMPO3 = p_campo3;
    END IF;
END //

-- Variables de un documento (CON_Modelos): p_cod es un patrón de código.
CREATE PROCEDURE CON_VAR_T(IN p_cia VARCHAR(4), IN p_suc INT, IN p_sis VARCHAR(4), IN p_doc VARCHAR(6),
    IN p_cod VARCHAR(20), IN p_orden VARCHAR(20))
BEGIN
    SELECT VAR_COD AS CODIGO, VAR_DES AS DESCRIPCION, VAR_TIPO AS TIPO
    FROM CON_VAR
    WHERE VAR_CIA = p_cia AND VAR_SUC = p_suc AND VAR_SIS = p_sis AND VAR_DOC = p_doc AND VAR_COD LIKE p_cod
    ORDER BY VAR_COD;
END //

-- CON_Modelos: sistemas, tipos de asiento, cuentas de movimiento del año y tipos de documento, en ese orden.
CREATE PROCEDURE CON_MOD_MASI(IN p_cia VARCHAR(4), IN p_suc INT, IN p_ano INT, IN p_opcion VARCHAR(10))
BEGIN
    SELECT SIS_CODIGO AS CODIGO, SIS_DESCRIPCION AS DESCRIPCION FROM GEN_SISTEMA ORDER BY SIS_CODIGO;
    SELECT TASI_CODIGO AS CODIGO, TASI_DESCRIPCION AS DESCRIPCION
    FROM CON_TASI
    WHERE TASI_CIA = p_cia AND TASI_SUC = p_suc
    ORDER BY TASI_CODIGO;
    SELECT CXA_CODIGO AS CODIGO, CXA_DES AS DESCRIPCION
    FROM CON_CXA
    WHERE CXA_CIA = p_cia AND CXA_SUC = p_suc AND CXA_ANO = p_ano AND CXA_NIVEL = 'D'
    ORDER BY CXA_CODIGO;
    SELECT TDOC_COD AS CODIGO, TDOC_DES AS DESCRIPCION
    FROM CON_TDOC
    WHERE TDOC_CIA = p_cia AND TDOC_SUC = p_suc
    ORDER BY TDOC_COD;
END //

-- Un modelo: la cabecera y sus líneas en orden.
CREATE PROCEDURE CON_MOD_T(IN p_cia VARCHAR(4), IN p_suc INT, IN p_cod VARCHAR(15), IN p_modo VARCHAR(20))
BEGIN
    SELECT MOD_DES, MOD_SIS, MOD_DOC, MOD_TASI, MOD_FECASI
    FROM CON_MOD
    WHERE MOD_CIA = p_cia AND MOD_SUC = p_suc AND MOD_COD = p_cod;
    SELECT DMO_CTA, DMO_VARDEB, DMO_VARCRE, DMO_MAESTRO, DMO_ACUMULA, DMO_VARCTA, DMO_TIPDOC, DMO_CONCEPTO
    FROM CON_DMO
    WHERE DMO_CIA = p_cia AND DMO_SUC = p_suc AND DMO_MOD = p_cod
    ORDER BY DMO_LINEA;
END //

-- Búsqueda de modelos: p_campo es el número de la columna del resultado que se filtra con LIKE p_valor ('' = todo).
CREATE PROCEDURE CON_MOD_CS(IN p_cia VARCHAR(4), IN p_suc INT, IN p_campo VARCHAR(10), IN p_valor VARCHAR(200),
    IN p_opcion VARCHAR(10))
BEGIN
    SELECT CODIGO, DESCRIPCION, SISTEMA, DOCUMENTO
    FROM (SELECT M.MOD_COD AS CODIGO, M.MOD_DES AS DESCRIPCION, IFNULL(S.SIS_DESCRIPCION, M.MOD_SIS) AS SISTEMA,
                 IFNULL(D.DOC_DES, M.MOD_DOC) AS DOCUMENTO
          FROM CON_MOD M
          LEFT JOIN GEN_SISTEMA S ON S.SIS_CODIGO = M.MOD_SIS
          LEFT JOIN CON_DOCGEN D ON D.DOC_CIA = M.MOD_CIA AND D.DOC_SUC = M.MOD_SUC AND D.DOC_SIS = M.MOD_SIS
              AND D.DOC_COD = M.MOD_DOC
          WHERE M.MOD_CIA = p_cia AND M.MOD_SUC = p_suc) C
    WHERE p_valor = '' OR CASE p_campo WHEN '1' THEN DESCRIPCION WHEN '2' THEN SISTEMA WHEN '3' THEN DOCUMENTO
        ELSE CODIGO END LIKE p_valor
    ORDER BY CODIGO;
END //

-- Guarda la cabecera de un modelo: Nuevo, Modificar o ELIMINAR (con sus líneas). p_reservado: la columna 4, vacía.
CREATE PROCEDURE CON_MOD_AME(IN p_cia VARCHAR(4), IN p_suc INT, IN p_cod VARCHAR(15), IN p_des VARCHAR(100),
    IN p_reservado VARCHAR(1), IN p_sis VARCHAR(4), IN p_doc VARCHAR(6), IN p_tasi VARCHAR(3),
    IN p_fecasi VARCHAR(20), IN p_accion VARCHAR(20))
BEGIN
    IF UPPER(p_accion) = 'NUEVO' THEN
        INSERT INTO CON_MOD (MOD_CIA, MOD_SUC, MOD_COD, MOD_DES, MOD_SIS, MOD_DOC, MOD_TASI, MOD_FECASI)
        VALUES (p_cia, p_suc, p_cod, p_des, p_sis, p_doc, p_tasi, p_fecasi);
    ELSEIF UPPER(p_accion) = 'MODIFICAR' THEN
        UPDATE CON_MOD SET MOD_DES = p_des, MOD_SIS = p_sis, MOD_DOC = p_doc, MOD_TASI = p_tasi, MOD_FECASI = p_fecasi
        WHERE MOD_CIA = p_cia AND MOD_SUC = p_suc AND MOD_COD = p_cod;
    ELSEIF UPPER(p_accion) = 'ELIMINAR' THEN
        DELETE FROM CON_DMO WHERE DMO_CIA = p_cia AND DMO_SUC = p_suc AND DMO_MOD = p_cod;
        DELETE FROM CON_MOD WHERE MOD_CIA = p_cia AND MOD_SUC = p_suc AND MOD_COD = p_cod;
    END IF;
END //

-- Guarda una línea del modelo. Al guardar llegan todas las líneas en orden (1, 2, …): cada una reemplaza desde
-- su número en adelante, así el modelo queda con las líneas de la pantalla. Una línea vacía no se guarda; una
-- línea sin cuenta se rechaza. ELIMINAR borra la primera línea con esa cuenta y esas variables.
-- p_reservado1 y p_reservado2: las columnas 5 y 8, vacías.
CREATE PROCEDURE CON_DMO_AME(IN p_cia VARCHAR(4), IN p_suc INT, IN p_mod VARCHAR(15), IN p_linea INT,
    IN p_cta VARCHAR(25), IN p_reservado1 VARCHAR(1), IN p_vardeb VARCHAR(80), IN p_varcre VARCHAR(80),
    IN p_reservado2 VARCHAR(1), IN p_maestro VARCHAR(2), IN p_acumula TINYINT(1), IN p_varcta VARCHAR(5),
    IN p_tipdoc VARCHAR(20), IN p_concepto VARCHAR(20), IN p_accion VARCHAR(20))
BEGIN
    DECLARE v_msg VARCHAR(200);
    IF UPPER(p_accion) = 'ELIMINAR' THEN
        DELETE FROM CON_DMO
        WHERE DMO_CIA = p_cia AND DMO_SUC = p_suc AND DMO_MOD = p_mod AND DMO_CTA = IFNULL(p_cta, '')
          AND DMO_VARDEB = IFNULL(p_vardeb, '') AND DMO_VARCRE = IFNULL(p_varcre, '')
          AND DMO_MAESTRO = IFNULL(p_maestro, '')
        ORDER BY DMO_LINEA
        LIMIT 1;
    ELSE
        DELETE FROM CON_DMO WHERE DMO_CIA = p_cia AND DMO_SUC = p_suc AND DMO_MOD = p_mod AND DMO_LINEA >= p_linea;
        IF IFNULL(p_cta, '') <> '' OR IFNULL(p_vardeb, '') <> '' OR IFNULL(p_varcre, '') <> '' THEN
            IF IFNULL(p_cta, '') = '' THEN
                SET v_msg = CONCAT('Ingrese la cuenta de la línea ', p_linea, ' del modelo');
                SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
            END IF;
            INSERT INTO CON_DMO (DMO_CIA, DMO_SUC, DMO_MOD, DMO_LINEA, DMO_CTA, DMO_VARDEB, DMO_VARCRE, DMO_MAESTRO,
                DMO_ACUMULA, DMO_VARCTA, DMO_TIPDOC, DMO_CONCEPTO)
            VALUES (p_cia, p_suc, p_mod, p_linea, p_cta, IFNULL(p_vardeb, ''), IFNULL(p_varcre, ''),
                IFNULL(p_maestro, ''), IFNULL(p_acumula, 0), IFNULL(p_varcta, '') IN ('True', '1'),
                IFNULL(p_tipdoc, ''), IFNULL(p_concepto, ''));
        END IF;
    END IF;
END //

-- INT_PARAMETROS: PANTALLA, la lista de sistemas; ESPECIFICO, los parámetros de integración del sistema.
CREATE PROCEDURE CON_PARINT_T(IN p_cia VARCHAR(4), IN p_suc INT, IN p_sis VARCHAR(4), IN p_modo VARCHAR(20))
BEGIN
    IF p_modo = 'ESPECIFICO' THEN
        SELECT INT_TIPINTCON, INT_ACUASICON
        FROM CON_PARINT
        WHERE INT_CIA = p_cia AND INT_SUC = p_suc AND INT_SIS = p_sis;
    ELSE
        SELECT SIS_CODIGO AS CODIGO, SIS_DESCRIPCION AS DESCRIPCION FROM GEN_SISTEMA ORDER BY SIS_CODIGO;
    END IF;
END //

-- Guarda los parámetros de integración del sistema (acción G). p_activo y p_sin_uso: columnas fijas de la pantalla.
CREATE PROCEDURE CON_PARINT_AME(IN p_cia VARCHAR(4), IN p_suc INT, IN p_sis VARCHAR(4), IN p_tipintcon VARCHAR(1),
    IN p_accion VARCHAR(1), IN p_acuasicon TINYINT(1), IN p_activo TINYINT(1), IN p_sin_uso VARCHAR(1))
BEGIN
    IF p_accion = 'G' THEN
        INSERT INTO CON_PARINT (INT_CIA, INT_SUC, INT_SIS, INT_TIPINTCON, INT_ACUASICON)
        VALUES (p_cia, p_suc, p_sis, p_tipintcon, IFNULL(p_acuasicon, 0))
        ON DUPLICATE KEY UPDATE INT_TIPINTCON = p_tipintcon, INT_ACUASICON = IFNULL(p_acuasicon, 0);
    END IF;
END //

DELIMITER ;

-- Plan de cuentas (CON_Cuentas), clasificaciones por cuenta (CON_AsiClasificacion) y depuración de la
-- estructura (CON_DEPESTRUCCTA).

-- Valor de cada tipo de clasificación asignado a una cuenta.
CREATE TABLE CON_ACLA (
    ACLA_CIA VARCHAR(4) NOT NULL,
    ACLA_SUC INT NOT NULL,
    ACLA_ANO INT NOT NULL,
    ACLA_CTA VARCHAR(25) NOT NULL,
    ACLA_TCLA VARCHAR(6) NOT NULL,
    ACLA_VCLA VARCHAR(15) NOT NULL,
    PRIMARY KEY (ACLA_CIA, ACLA_SUC, ACLA_ANO, ACLA_CTA, ACLA_TCLA)
);

-- Saldos de cada cuenta por mes.
CREATE TABLE CON_SXC (
    SXC_CIA VARCHAR(4) NOT NULL,
    SXC_SUC INT NOT NULL,
    SXC_ANO INT NOT NULL,
    SXC_CTA VARCHAR(25) NOT NULL,
    SXC_MES INT NOT NULL,
    SXC_DEBE DECIMAL(18,2) NOT NULL DEFAULT 0,
    SXC_HABER DECIMAL(18,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (SXC_CIA, SXC_SUC, SXC_ANO, SXC_CTA, SXC_MES)
);

-- Saldos de cada cuenta por centro de costo y mes.
CREATE TABLE CON_GXC (
    GXC_CIA VARCHAR(4) NOT NULL,
    GXC_SUC INT NOT NULL,
    GXC_ANO INT NOT NULL,
    GXC_CTA VARCHAR(25) NOT NULL,
    GXC_GAS VARCHAR(15) NOT NULL,
    GXC_MES INT NOT NULL,
    GXC_DEBE DECIMAL(18,2) NOT NULL DEFAULT 0,
    GXC_HABER DECIMAL(18,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (GXC_CIA, GXC_SUC, GXC_ANO, GXC_CTA, GXC_GAS, GXC_MES)
);

DELIMITER //

-- "TODO": los códigos (sin literales) y su madre, de los que empiezan como p_cod; "ESPECIFICO": la cuenta p_cod
-- y, en una segunda tabla, sus saldos por mes.
CREATE PROCEDURE CON_CXA_T(IN p_cia VARCHAR(4), IN p_suc INT, IN p_ano INT, IN p_cod VARCHAR(25),
    IN p_modo VARCHAR(20))
BEGIN
    IF p_modo = 'ESPECIFICO' THEN
        SELECT C.CXA_NUMNIVEL, C.CXA_CODIGO, C.CXA_DES, C.CXA_CODCTAMADRE, C.CXA_TIPO, C.CXA_NIVEL, C.CXA_LIBRE,
               C.CXA_MANEJAGAS, IFNULL(M.CXA_DES, '') AS DES_MADRE
        FROM CON_CXA C
        LEFT JOIN CON_CXA M ON M.CXA_CIA = C.CXA_CIA AND M.CXA_SUC = C.CXA_SUC AND M.CXA_ANO = C.CXA_ANO
            AND M.CXA_CODIGO = C.CXA_CODCTAMADRE
        WHERE C.CXA_CIA = p_cia AND C.CXA_SUC = p_suc AND C.CXA_ANO = p_ano AND C.CXA_CODIGO = p_cod;
        CALL CON_SALDOS_MES(p_cia, p_suc, p_ano, p_cod, '%');
    ELSE
        SELECT CXA_CODIGO AS CODIGO, CXA_CODCTAMADRE AS MADRE, CXA_DES AS DESCRIPCION
        FROM CON_CXA
        WHERE CXA_CIA = p_cia AND CXA_SUC = p_suc AND CXA_ANO = p_ano AND CXA_CODIGO LIKE p_cod
        ORDER BY CXA_CODIGO;
    END IF;
END //

-- CON_DEPESTRUCCTA: el plan entero, con las columnas en el orden de los parámetros de CON_CXA_AME y la acción
-- MODIFICAR al final, para que la pantalla lo devuelva tal cual a CON_CXA_AME.
CREATE PROCEDURE CON_CXAMIG_T(IN p_cia VARCHAR(4), IN p_suc INT, IN p_ano INT, IN p_cod VARCHAR(25),
    IN p_modo VARCHAR(20))
BEGIN
    SELECT CXA_CIA, CXA_SUC, CXA_ANO, CXA_CODIGO, CXA_DES, CXA_CODCTAMADRE, CXA_TIPO, CXA_NIVEL, CXA_NUMNIVEL,
           CXA_LIBRE, CXA_MANEJAGAS, 'MODIFICAR' AS ACCION
    FROM CON_CXA
    WHERE CXA_CIA = p_cia AND CXA_SUC = p_suc AND CXA_ANO = p_ano AND CXA_CODIGO LIKE p_cod
    ORDER BY CXA_CODIGO;
END //

-- Guarda una cuenta (CON_Cuentas, y CON_DEPESTRUCCTA con las filas de CON_CXAMIG_T). p_libre es la casilla
-- "Bloqueado". Una cuenta nueva sin número de nivel toma el de su madre más uno; al eliminarla se van también
-- sus clasificaciones.
CREATE PROCEDURE CON_CXA_AME(IN p_cia VARCHAR(4), IN p_suc INT, IN p_ano INT, IN p_codigo VARCHAR(25),
    IN p_des VARCHAR(200), IN p_madre VARCHAR(25), IN p_tipo VARCHAR(1), IN p_nivel VARCHAR(1), IN p_numnivel INT,
    IN p_libre TINYINT(1), IN p_manejagas TINYINT(1), IN p_accion VARCHAR(20))
BEGIN
    IF UPPER(p_accion) = 'NUEVO' THEN
        IF IFNULL(p_numnivel, 0) = 0 THEN
            SELECT IFNULL(MAX(CXA_NUMNIVEL), 0) + 1 INTO p_numnivel
            FROM CON_CXA
            WHERE CXA_CIA = p_cia AND CXA_SUC = p_suc AND CXA_ANO = p_ano AND CXA_CODIGO = p_madre;
        END IF;
        INSERT INTO CON_CXA (CXA_CIA, CXA_SUC, CXA_ANO, CXA_CODIGO, CXA_DES, CXA_CODCTAMADRE, CXA_TIPO, CXA_NIVEL,
            CXA_NUMNIVEL, CXA_LIBRE, CXA_MANEJAGAS)
        VALUES (p_cia, p_suc, p_ano, p_codigo, p_des, IFNULL(p_madre, ''), p_tipo, p_nivel, p_numnivel,
            IFNULL(p_libre, 0), IFNULL(p_manejagas, 0));
    ELSEIF UPPER(p_accion) = 'MODIFICAR' THEN
        UPDATE CON_CXA SET CXA_DES = p_des, CXA_CODCTAMADRE = IFNULL(p_madre, ''), CXA_TIPO = p_tipo,
            CXA_NIVEL = p_nivel, CXA_NUMNIVEL = IFNULL(p_numnivel, 0), CXA_LIBRE = IFNULL(p_libre, 0),
            CXA_MANEJAGAS = IFNULL(p_manejagas, 0)
        WHERE CXA_CIA = p_cia AND CXA_SUC = p_suc AND CXA_ANO = p_ano AND CXA_CODIGO = p_codigo;
    ELSEIF UPPER(p_accion) = 'ELIMINAR' THEN
        DELETE FROM CON_ACLA WHERE ACLA_CIA = p_cia AND ACLA_SUC = p_suc AND ACLA_ANO = p_ano AND ACLA_CTA = p_codigo;
        DELETE FROM CON_CXA WHERE CXA_CIA = p_cia AND CXA_SUC = p_suc AND CXA_ANO = p_ano AND CXA_CODIGO = p_codigo;
    END IF;
END //

-- Las clasificaciones de una cuenta: tipo, su descripción y si es requerido, valor y su descripción.
CREATE PROCEDURE CON_ACLA_T(IN p_cia VARCHAR(4), IN p_suc INT, IN p_ano INT, IN p_cta VARCHAR(25),
    IN p_modo VARCHAR(20))
BEGIN
    SELECT A.ACLA_TCLA, T.TCLA_DES, T.TCLA_REQ, A.ACLA_VCLA, V.VCLA_DES
    FROM CON_ACLA A
    JOIN CON_TCLA T ON T.TCLA_CIA = A.ACLA_CIA AND T.TCLA_SUC = A.ACLA_SUC AND T.TCLA_COD = A.ACLA_TCLA
    LEFT JOIN CON_VCLA V ON V.VCLA_CIA = A.ACLA_CIA AND V.VCLA_SUC = A.ACLA_SUC AND V.VCLA_TCLA = A.ACLA_TCLA
        AND V.VCLA_COD = A.ACLA_VCLA
    WHERE A.ACLA_CIA = p_cia AND A.ACLA_SUC = p_suc AND A.ACLA_ANO = p_ano AND A.ACLA_CTA = p_cta
    ORDER BY T.TCLA_ORDEN, A.ACLA_TCLA;
END //

-- Guarda una clasificación de la cuenta: NUEVO, MODIFICAR (y "MODIFIED", con que CON_Cuentas marca las filas que
-- agrega) dejan a la cuenta ese valor del tipo, lo tuviera o no.
CREATE PROCEDURE CON_ACLA_AME(IN p_cia VARCHAR(4), IN p_suc INT, IN p_ano INT, IN p_tcla VARCHAR(6),
    IN p_vcla VARCHAR(15), IN p_cta VARCHAR(25), IN p_accion VARCHAR(20))
BEGIN
    IF UPPER(p_accion) IN ('NUEVO', 'MODIFIED', 'MODIFICAR') THEN
        INSERT INTO CON_ACLA (ACLA_CIA, ACLA_SUC, ACLA_ANO, ACLA_CTA, ACLA_TCLA, ACLA_VCLA)
        VALUES (p_cia, p_suc, p_ano, p_cta, p_tcla, p_vcla)
        ON DUPLICATE KEY UPDATE ACLA_VCLA = p_vcla;
    ELSEIF UPPER(p_accion) = 'ELIMINAR' THEN
        DELETE FROM CON_ACLA
        WHERE ACLA_CIA = p_cia AND ACLA_SUC = p_suc AND ACLA_ANO = p_ano AND ACLA_CTA = p_cta AND ACLA_TCLA = p_tcla;
    END IF;
END //

-- Los valores de un tipo de clasificación.
CREATE PROCEDURE CON_VCLA_T(IN p_cia VARCHAR(4), IN p_suc INT, IN p_tcla VARCHAR(6), IN p_cod VARCHAR(15),
    IN p_modo VARCHAR(20))
BEGIN
    SELECT VCLA_COD AS CODIGO, VCLA_DES AS DESCRIPCION
    FROM CON_VCLA
    WHERE VCLA_CIA = p_cia AND VCLA_SUC = p_suc AND VCLA_TCLA = p_tcla
    ORDER BY VCLA_COD;
END //

-- Los centros de costo del año, para ver los saldos de la cuenta en uno de ellos.
CREATE PROCEDURE CON_CXACOSVR_CS(IN p_cia VARCHAR(4), IN p_suc INT, IN p_ano VARCHAR(10), IN p_cta VARCHAR(25),
    IN p_campo VARCHAR(10), IN p_valor VARCHAR(200), IN p_opcion VARCHAR(10))
BEGIN
    SELECT GAS_COD AS CODIGO, GAS_DES AS DESCRIPCION
    FROM CON_COS
    WHERE GAS_CIA = p_cia AND GAS_SUC = p_suc AND GAS_ANO = p_ano
      AND (p_valor = '' OR CASE p_campo WHEN '1' THEN GAS_DES ELSE GAS_COD END LIKE p_valor)
    ORDER BY GAS_COD;
END //

-- Saldos por mes de la cuenta en el centro de costo.
CREATE PROCEDURE CON_GXC_T(IN p_cia VARCHAR(4), IN p_suc INT, IN p_ano INT, IN p_cta VARCHAR(25),
    IN p_gas VARCHAR(15), IN p_modo VARCHAR(20))
BEGIN
    CALL CON_SALDOS_MES(p_cia, p_suc, p_ano, p_cta, p_gas);
END //

DELIMITER ;

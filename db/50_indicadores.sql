-- Variables ('V') e indicadores ('I') financieros con su fórmula (CON_IngresoIndicadores). La fórmula se guarda
-- como se lee (IND_FORMULADET: "ACTIVO / 1101(CAJA)") y codificada (IND_FORMULA: "v5 / c1101", v = variable,
-- c = cuenta). Orden y rangos solo para indicadores.
CREATE TABLE CON_IND (
    IND_CODIGO INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    IND_TIPO VARCHAR(1) NOT NULL,
    IND_NOMBRE VARCHAR(100) NOT NULL,
    IND_DESCRIPCION VARCHAR(300) NOT NULL DEFAULT '',
    IND_FORMULADET VARCHAR(2000) NOT NULL,
    IND_FORMULA VARCHAR(2000) NOT NULL,
    IND_ORDEN INT NULL,
    IND_RANGOIM DECIMAL(18,2) NULL,
    IND_RANGOFM DECIMAL(18,2) NULL,
    IND_RANGOIR DECIMAL(18,2) NULL,
    IND_RANGOFR DECIMAL(18,2) NULL,
    IND_RANGOIB DECIMAL(18,2) NULL,
    IND_RANGOFB DECIMAL(18,2) NULL
);

-- Plantillas de asientos automáticos (ConPlantillaAsiento) y sus líneas. Cada línea lleva una cuenta, un comodín
-- (con % o $) o la clave de un grupo de cuentas; PLAD_DEBEHABER: 0 debe, 1 haber.
CREATE TABLE CON_PLA (
    PLA_CODIGO INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    PLA_NOMBRE VARCHAR(100) NOT NULL,
    PLA_DESCRIPCION VARCHAR(300) NOT NULL
);

CREATE TABLE CON_PLADET (
    PLAD_CODIGO INT NOT NULL,
    PLAD_LOCALIDAD INT NOT NULL,
    PLAD_CLASIFICACION VARCHAR(50) NOT NULL,
    PLAD_SECUENCIAL INT NOT NULL,
    PLAD_ETIQUETA VARCHAR(100) NOT NULL DEFAULT '',
    PLAD_CUENTA VARCHAR(25) NOT NULL,
    PLAD_CC TINYINT(1) NULL,
    PLAD_DEBEHABER TINYINT(1) NOT NULL,
    PRIMARY KEY (PLAD_CODIGO, PLAD_LOCALIDAD, PLAD_CLASIFICACION, PLAD_SECUENCIAL),
    FOREIGN KEY (PLAD_CODIGO) REFERENCES CON_PLA (PLA_CODIGO)
);

-- Grupos de cuentas de las plantillas: la pantalla reconoce las claves por su prefijo (000002 broker,
-- 000004 reaseguradora).
CREATE TABLE CON_GRUCTA (
    GRU_CLAVE VARCHAR(25) NOT NULL PRIMARY KEY,
    GRU_ENTIDAD VARCHAR(100) NOT NULL,
    GRU_TIPO VARCHAR(100) NOT NULL
);

INSERT INTO CON_GRUCTA VALUES ('000002', 'BROKER', 'CUENTA CORRIENTE DEL BROKER'),
    ('000004', 'REASEGURADORA', 'CUENTA CORRIENTE DE LA REASEGURADORA');

DELIMITER //

-- Año de las cuentas que ofrecen los combos: el año actual de los parámetros, o el último del plan.
CREATE FUNCTION CON_ANO_ACTUAL(p_cia VARCHAR(4), p_suc INT) RETURNS INT READS SQL DATA
BEGIN
    RETURN COALESCE((SELECT PCON_ANONATNAC FROM CON_PAR WHERE PCON_CIA = p_cia AND PCON_SUC = p_suc),
        (SELECT MAX(CXA_ANO) FROM CON_CXA WHERE CXA_CIA = p_cia AND CXA_SUC = p_suc));
END //

-- CON_IngresoIndicadores: variables (0), indicadores (1, no se lee) y cuentas (2) para armar la fórmula.
-- p_tipo llega como 'CTA_DDET'; no cambia el resultado.
CREATE PROCEDURE SOL_SEGURO_INDICADOR_VAR_C(IN p_cia VARCHAR(4), IN p_suc INT, IN p_tipo VARCHAR(10))
BEGIN
    SELECT IND_CODIGO AS CODIGO, IND_NOMBRE AS DESCRIPCION FROM CON_IND WHERE IND_TIPO = 'V' ORDER BY IND_NOMBRE;
    SELECT IND_CODIGO AS CODIGO, IND_NOMBRE AS DESCRIPCION FROM CON_IND WHERE IND_TIPO = 'I' ORDER BY IND_ORDEN;
    SELECT CXA_CODIGO AS CODIGO, CXA_DES AS DESCRIPCION
    FROM CON_CXA
    WHERE CXA_CIA = p_cia AND CXA_SUC = p_suc AND CXA_ANO = CON_ANO_ACTUAL(p_cia, p_suc)
    ORDER BY CXA_CODIGO;
END //

-- Búsqueda de variables e indicadores: p_campo es la columna filtrada con LIKE p_valor ('' = todo).
CREATE PROCEDURE SOL_SEGURO_INDICADORES_VARIABLES_C(IN p_campo VARCHAR(10), IN p_valor VARCHAR(200),
    IN p_opcion VARCHAR(10))
BEGIN
    SELECT CODIGO, NOMBRE, DESCRIPCION, FORMULA, F, TIPO
    FROM (SELECT IND_CODIGO AS CODIGO, IND_NOMBRE AS NOMBRE, IND_DESCRIPCION AS DESCRIPCION,
                 IND_FORMULADET AS FORMULA, IND_FORMULA AS F, IF(IND_TIPO = 'I', 'INDICADOR', 'VARIABLE') AS TIPO
          FROM CON_IND) I
    WHERE p_valor = '' OR CASE p_campo WHEN '1' THEN NOMBRE WHEN '2' THEN DESCRIPCION WHEN '3' THEN FORMULA
        WHEN '4' THEN F WHEN '5' THEN TIPO ELSE CODIGO END LIKE p_valor
    ORDER BY CODIGO;
END //

-- Orden y rangos de un indicador.
CREATE PROCEDURE SOL_SEGURO_INDICADORES_C(IN p_codigo INT)
BEGIN
    SELECT IND_ORDEN AS orden, IND_RANGOIM AS rangoIM, IND_RANGOFM AS rangoFM, IND_RANGOIR AS rangoIR,
           IND_RANGOFR AS rangoFR, IND_RANGOIB AS rangoIB, IND_RANGOFB AS rangoFB
    FROM CON_IND
    WHERE IND_CODIGO = p_codigo;
END //

CREATE PROCEDURE SOL_SEGURO_INDICADOR_VARIABLE_AME(IN p_codigo INT, IN p_nombre VARCHAR(100),
    IN p_descripcion VARCHAR(300), IN p_formula_detalle VARCHAR(2000), IN p_formula VARCHAR(2000),
    IN p_tipo VARCHAR(1), IN p_accion VARCHAR(20))
BEGIN
    IF p_accion = 'NUEVO' THEN
        INSERT INTO CON_IND (IND_TIPO, IND_NOMBRE, IND_DESCRIPCION, IND_FORMULADET, IND_FORMULA)
        VALUES (p_tipo, p_nombre, p_descripcion, p_formula_detalle, p_formula);
    ELSEIF p_accion = 'MODIFICAR' THEN
        UPDATE CON_IND SET IND_TIPO = p_tipo, IND_NOMBRE = p_nombre, IND_DESCRIPCION = p_descripcion,
            IND_FORMULADET = p_formula_detalle, IND_FORMULA = p_formula, IND_ORDEN = NULL, IND_RANGOIM = NULL,
            IND_RANGOFM = NULL, IND_RANGOIR = NULL, IND_RANGOFR = NULL, IND_RANGOIB = NULL, IND_RANGOFB = NULL
        WHERE IND_CODIGO = p_codigo;
    END IF;
END //

CREATE PROCEDURE SOL_SEGURO_INDICADOR_FINANCIERO_AME(IN p_codigo INT, IN p_orden INT, IN p_nombre VARCHAR(100),
    IN p_descripcion VARCHAR(300), IN p_formula_detalle VARCHAR(2000), IN p_formula VARCHAR(2000),
    IN p_rangoIM DECIMAL(18,2), IN p_rangoFM DECIMAL(18,2), IN p_rangoIR DECIMAL(18,2), IN p_rangoFR DECIMAL(18,2),
    IN p_rangoIB DECIMAL(18,2), IN p_rangoFB DECIMAL(18,2), IN p_tipo VARCHAR(1), IN p_accion VARCHAR(20))
BEGIN
    IF p_accion = 'NUEVO' THEN
        INSERT INTO CON_IND (IND_TIPO, IND_NOMBRE, IND_DESCRIPCION, IND_FORMULADET, IND_FORMULA, IND_ORDEN,
            IND_RANGOIM, IND_RANGOFM, IND_RANGOIR, IND_RANGOFR, IND_RANGOIB, IND_RANGOFB)
        VALUES (p_tipo, p_nombre, p_descripcion, p_formula_detalle, p_formula, p_orden,
            p_rangoIM, p_rangoFM, p_rangoIR, p_rangoFR, p_rangoIB, p_rangoFB);
    ELSEIF p_accion = 'MODIFICAR' THEN
        UPDATE CON_IND SET IND_TIPO = p_tipo, IND_NOMBRE = p_nombre, IND_DESCRIPCION = p_descripcion,
            IND_FORMULADET = p_formula_detalle, IND_FORMULA = p_formula, IND_ORDEN = p_orden,
            IND_RANGOIM = p_rangoIM, IND_RANGOFM = p_rangoFM, IND_RANGOIR = p_rangoIR, IND_RANGOFR = p_rangoFR,
            IND_RANGOIB = p_rangoIB, IND_RANGOFB = p_rangoFB
        WHERE IND_CODIGO = p_codigo;
    END IF;
END //

-- ConPlantillaAsiento: localidades (0, las sucursales), plantillas (1, no se lee), cuentas (2) y grupos de
-- cuentas (3). p_tipo llega como 'CTA_DDET'; no cambia el resultado.
CREATE PROCEDURE SOL_SEGURO_COMBO_PLANTILLA_ASIENTO(IN p_cia VARCHAR(4), IN p_suc INT, IN p_tipo VARCHAR(10))
BEGIN
    SELECT SUC_CODIGO AS CODIGO, SUC_NOMBRE AS DESCRIPCION FROM GEN_SUCURSAL WHERE SUC_CIA = p_cia
    ORDER BY SUC_CODIGO;
    SELECT PLA_CODIGO AS CODIGO, PLA_NOMBRE AS DESCRIPCION FROM CON_PLA ORDER BY PLA_CODIGO;
    SELECT CXA_CODIGO AS CODIGO, CXA_DES AS DESCRIPCION, CXA_NIVEL = 'D' AS MOV, CXA_MANEJAGAS AS `MAN. COS.`
    FROM CON_CXA
    WHERE CXA_CIA = p_cia AND CXA_SUC = p_suc AND CXA_ANO = CON_ANO_ACTUAL(p_cia, p_suc)
    ORDER BY CXA_CODIGO;
    SELECT GRU_ENTIDAD AS ENTIDAD, GRU_CLAVE AS CLAVE, GRU_TIPO AS TIPO FROM CON_GRUCTA ORDER BY GRU_CLAVE;
END //

-- Búsqueda de plantillas: p_campo es la columna filtrada con LIKE p_valor ('' = todo).
CREATE PROCEDURE SOL_SEGURO_PLANTILLA_ASI_C(IN p_campo VARCHAR(10), IN p_valor VARCHAR(200), IN p_opcion VARCHAR(10))
BEGIN
    SELECT PLA_CODIGO AS CODIGO, PLA_NOMBRE AS `NOMBRE  DE  PLANTILLA`, PLA_DESCRIPCION AS DESCRIPCION
    FROM CON_PLA
    WHERE p_valor = '' OR CASE p_campo WHEN '1' THEN PLA_NOMBRE WHEN '2' THEN PLA_DESCRIPCION
        ELSE PLA_CODIGO END LIKE p_valor
    ORDER BY PLA_CODIGO;
END //

CREATE PROCEDURE SOL_SEGURO_PLANTILLA_ASIENTO_DETALLE_C(IN p_codigo INT)
BEGIN
    SELECT PLAD_CODIGO AS codigoP, PLAD_LOCALIDAD AS localidad, PLAD_CLASIFICACION AS clasificacion,
           PLAD_SECUENCIAL AS secuencial, PLAD_ETIQUETA AS etiqueta, PLAD_CUENTA AS cuenta, PLAD_CC AS cc,
           PLAD_DEBEHABER AS debe_haber
    FROM CON_PLADET
    WHERE PLAD_CODIGO = p_codigo
    ORDER BY PLAD_LOCALIDAD, PLAD_CLASIFICACION, PLAD_SECUENCIAL;
END //

-- Cabecera: al modificar se borran las líneas, que llegan de nuevo todas detrás; al eliminar se borran con ella.
CREATE PROCEDURE SOL_SEGURO_PLANTILLA_ASIENTO_AME(IN p_codigo INT, IN p_nombre VARCHAR(100),
    IN p_descripcion VARCHAR(300), IN p_accion VARCHAR(20))
BEGIN
    IF p_accion = 'NUEVO' THEN
        INSERT INTO CON_PLA (PLA_NOMBRE, PLA_DESCRIPCION) VALUES (p_nombre, p_descripcion);
    ELSEIF p_accion = 'MODIFICAR' THEN
        UPDATE CON_PLA SET PLA_NOMBRE = p_nombre, PLA_DESCRIPCION = p_descripcion WHERE PLA_CODIGO = p_codigo;
        DELETE FROM CON_PLADET WHERE PLAD_CODIGO = p_codigo;
    ELSEIF p_accion = 'ELIMINAR' THEN
        DELETE FROM CON_PLADET WHERE PLAD_CODIGO = p_codigo;
        DELETE FROM CON_PLA WHERE PLA_CODIGO = p_codigo;
    END IF;
END //

-- Línea: codigoP 0 es una línea de la plantilla nueva que la cabecera acaba de insertar en la misma transacción.
CREATE PROCEDURE SOL_SEGURO_PLANTILLA_ASIENTO_DETALLE_AME(IN p_codigoP INT, IN p_localidad INT,
    IN p_clasificacion VARCHAR(50), IN p_secuencial INT, IN p_etiqueta VARCHAR(100), IN p_cuenta VARCHAR(25),
    IN p_cc TINYINT(1), IN p_debe_haber TINYINT(1))
BEGIN
    INSERT INTO CON_PLADET (PLAD_CODIGO, PLAD_LOCALIDAD, PLAD_CLASIFICACION, PLAD_SECUENCIAL, PLAD_ETIQUETA,
        PLAD_CUENTA, PLAD_CC, PLAD_DEBEHABER)
    VALUES (IF(p_codigoP = 0, LAST_INSERT_ID(), p_codigoP), p_localidad, p_clasificacion, p_secuencial,
        COALESCE(p_etiqueta, ''), p_cuenta, p_cc, p_debe_haber);
END //

DELIMITER ;

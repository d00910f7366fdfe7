-- Asientos de primas anticipadas con el reparto del reaseguro (GenAsientoPrimasAnticipadas). Las pólizas, sus ramos,
-- coberturas, coaseguros, colocaciones, brokers y primas anticipadas vienen del sistema de seguros; la pantalla rehace
-- lo cedido de cada cuota (scEntities) y sus procedimientos generan los asientos. A las tablas que crea 70_primas.sql
-- (ramos, pólizas y sus primas anticipadas) se les agregan aquí las columnas que faltan.
--
-- Los asientos salen de la plantilla "ASIENTOS PRIMAS ANTICIPADAS" (Parámetros → Plantillas de asientos) de la
-- sucursal, con sus líneas de clasificación PRODUCCION (la prima de la cuota entra en producción), REASEGURO (lo cedido
-- a cada participante) y BROKER (la comisión de cada broker). Cada línea lleva el monto en su lado (debe o haber); un
-- "%" en la cuenta se cambia por el ramo con dos dígitos.

-- El porcentaje de la prima neta retenida que toma el contrato de cuota parte del ramo.
ALTER TABLE SOL_SEGURO_REF_RAMOS ADD COLUMN IF NOT EXISTS cuota_parte DECIMAL(9,4) NOT NULL DEFAULT 0;

-- La parte de la prima neta que es de las coberturas de cláusula.
ALTER TABLE SOL_SEGURO_POLIZAS ADD COLUMN IF NOT EXISTS prima_cobertura_clausula DECIMAL(18,2) NOT NULL DEFAULT 0;

-- factor: la parte de la prima de la póliza que es de la cuota; asiento_produccion: el asiento que la ingresó.
ALTER TABLE SOL_SEGURO_POLIZAS_ANTICIPADAS ADD COLUMN IF NOT EXISTS suma_asegurada DECIMAL(18,2) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS factor DECIMAL(18,8) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS asiento_produccion VARCHAR(20) NULL;

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_ANTICIPADAS_UNIFICADAS (
    ciaId VARCHAR(4) NOT NULL,
    sucursal INT NOT NULL,
    ramo INT NOT NULL,
    poliza INT NOT NULL,
    anexo INT NOT NULL,
    incidencia INT NOT NULL,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, incidencia)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_ITEMS (
    ciaId VARCHAR(4) NOT NULL,
    sucursal INT NOT NULL,
    ramo INT NOT NULL,
    poliza INT NOT NULL,
    anexo INT NOT NULL,
    item INT NOT NULL,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, item)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_ITEMS_OBJETOS (
    ciaId VARCHAR(4) NOT NULL,
    sucursal INT NOT NULL,
    ramo INT NOT NULL,
    poliza INT NOT NULL,
    anexo INT NOT NULL,
    item INT NOT NULL,
    objeto INT NOT NULL,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, item, objeto)
);

-- Las coberturas de cláusula con su prima anual.
CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_COBERTURA (
    ciaId VARCHAR(4) NOT NULL,
    sucursal INT NOT NULL,
    ramo INT NOT NULL,
    poliza INT NOT NULL,
    anexo INT NOT NULL,
    cobertura INT NOT NULL,
    prima DECIMAL(18,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, cobertura)
);

-- Porcentajes de 0 a 100 de la póliza.
CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_COASEGUROS (
    ciaId VARCHAR(4) NOT NULL,
    sucursal INT NOT NULL,
    ramo INT NOT NULL,
    poliza INT NOT NULL,
    anexo INT NOT NULL,
    coasegurador VARCHAR(10) NOT NULL,
    porcentaje DECIMAL(9,4) NOT NULL,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, coasegurador)
);

-- id_facultativo: 56 facultativo, 54 capacidad.
CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZA_FACULTATIVOS (
    ciaId VARCHAR(4) NOT NULL,
    sucursal INT NOT NULL,
    ramo INT NOT NULL,
    poliza INT NOT NULL,
    anexo INT NOT NULL,
    id_facultativo INT NOT NULL,
    reasegurador VARCHAR(10) NOT NULL,
    porcentaje DECIMAL(9,4) NOT NULL,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, id_facultativo, reasegurador)
);

-- comision: porcentaje de la prima de cada cuota.
CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_BROKERS (
    ciaId VARCHAR(4) NOT NULL,
    sucursal INT NOT NULL,
    ramo INT NOT NULL,
    poliza INT NOT NULL,
    anexo INT NOT NULL,
    broker INT NOT NULL,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, broker)
);
ALTER TABLE SOL_SEGURO_POLIZAS_BROKERS ADD COLUMN IF NOT EXISTS comision DECIMAL(9,4) NOT NULL DEFAULT 0;

-- Lo cedido de cada cuota: id_facultativo nulo o 0 es la cuota parte (primaAdicionalColon, lo retenido), 54
-- capacidad, 55 coaseguro, 56 facultativo.
CREATE TABLE IF NOT EXISTS SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ciaId VARCHAR(4) NOT NULL,
    sucursal INT NOT NULL,
    ramo INT NOT NULL,
    poliza INT NOT NULL,
    anexo INT NOT NULL,
    incidencia INT NOT NULL,
    id_facultativo INT NULL,
    reasegurador VARCHAR(10) NULL,
    valor_prima_neta DECIMAL(18,2) NULL,
    primaAdicionalColon DECIMAL(18,2) NULL
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ciaId VARCHAR(4) NOT NULL,
    sucursal INT NOT NULL,
    ramo INT NOT NULL,
    poliza INT NOT NULL,
    anexo INT NOT NULL,
    incidencia INT NOT NULL,
    cobertura INT NOT NULL,
    id_facultativo INT NULL,
    reasegurador VARCHAR(10) NULL,
    valor_prima_neta DECIMAL(18,2) NULL,
    primaAdicionalColon DECIMAL(18,2) NULL
);

-- La fracción de la prima de la cuota de cada tipo de contrato (51 cuota parte, 54, 55, 56, 99 retención).
CREATE TABLE IF NOT EXISTS SOL_SEGURO_REASEGURO_CEDIDO_PARTICIPACION (
    ciaId VARCHAR(4) NOT NULL,
    sucursal INT NOT NULL,
    ramo INT NOT NULL,
    poliza INT NOT NULL,
    anexo INT NOT NULL,
    incidencia INT NOT NULL,
    tipoContrato INT NOT NULL,
    porcentaje DECIMAL(12,8) NOT NULL,
    DATE_INSERTA DATETIME NOT NULL,
    USER_INSERTA VARCHAR(100) NOT NULL,
    HOST_INSERTA VARCHAR(100) NOT NULL,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, incidencia, tipoContrato)
);

-- El documento generador de estos asientos (sistema 13, documento 000005) y su consecutivo.
INSERT IGNORE INTO CON_DOCGEN (DOC_CIA, DOC_SUC, DOC_SIS, DOC_COD, DOC_DESCCORTA, DOC_DES)
VALUES ('0001', 1, '13', '000005', 'REASEG PA', 'PRIMAS ANTICIPADAS: PRODUCCION, REASEGURO Y BROKERS');
INSERT IGNORE INTO CON_COD (COD_CIA, COD_SUC, COD_SEGURI, COD_DOC, COD_CARMOV, COD_ASICON, COD_CARACU, COD_ASIACU, COD_ACTIVO)
VALUES ('0001', 1, '13', '000005', 'RP', '00000000000', 'RP', '00000000000', 1);

DELIMITER //

-- POR: las cuotas anticipadas aún sin asiento de producción cuya vigencia empieza hasta p_fecha.
CREATE PROCEDURE SOL_SEGURO_POLIZAS_ANTICIPADAS_LISTA_PENDIENTE(IN p_tipo VARCHAR(3), IN p_fecha VARCHAR(10))
BEGIN
    SELECT ciaId, sucursal, ramo, poliza, anexo, incidencia, vigencia_desde, vigencia_hasta, suma_asegurada, prima_neta,
           factor
    FROM SOL_SEGURO_POLIZAS_ANTICIPADAS
    WHERE p_tipo = 'POR' AND asiento_produccion IS NULL AND vigencia_desde <= p_fecha
    ORDER BY vigencia_desde, ciaId, sucursal, ramo, poliza, anexo, incidencia;
END //

-- Graba, sin contabilizar, un asiento con las líneas de clasificación p_clasificacion de la plantilla por cada monto
-- de tmp_montos (detalle, monto), que llenó quien la llama. Sin montos no graba nada y p_codigo queda nulo.
CREATE PROCEDURE SOL_SEGURO_ASIENTO_PLANTILLA(IN p_cia VARCHAR(4), IN p_suc INT, IN p_ramo INT, IN p_fecha DATE,
    IN p_des VARCHAR(300), IN p_clasificacion VARCHAR(50), OUT p_codigo VARCHAR(20))
BEGIN
    DECLARE v_plantilla INT;

    SET p_codigo = NULL;
    IF (SELECT COUNT(*) FROM tmp_montos) > 0 THEN
        SELECT MAX(PLA_CODIGO) INTO v_plantilla FROM CON_PLA WHERE PLA_NOMBRE = 'ASIENTOS PRIMAS ANTICIPADAS';
        IF NOT EXISTS (SELECT 1 FROM CON_PLADET WHERE PLAD_CODIGO = v_plantilla AND PLAD_LOCALIDAD = p_suc
                AND PLAD_CLASIFICACION = p_clasificacion) THEN
            SET @mensaje = CONCAT('La plantilla ASIENTOS PRIMAS ANTICIPADAS no tiene líneas ', p_clasificacion,
                ' en la sucursal ', p_suc);
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = @mensaje;
        END IF;
        CALL CON_COD_SIGUIENTE(p_cia, p_suc, '000005', 'reaseguro', p_codigo);

        INSERT INTO CON_MOV (MOV_CIA, MOV_SUC, MOV_ANO, MOV_ASI, MOV_INDICE, MOV_CTA, MOV_SEC, MOV_DES, MOV_FECHA,
            MOV_DEBITO, MOV_CREDITO)
        SELECT p_cia, p_suc, YEAR(p_fecha), p_codigo,
               ROW_NUMBER() OVER (ORDER BY M.orden, D.PLAD_DEBEHABER, D.PLAD_SECUENCIAL),
               REPLACE(D.PLAD_CUENTA, '%', LPAD(p_ramo, 2, '0')),
               ROW_NUMBER() OVER (ORDER BY M.orden, D.PLAD_DEBEHABER, D.PLAD_SECUENCIAL),
               TRIM(CONCAT(IF(D.PLAD_ETIQUETA = '', p_clasificacion, D.PLAD_ETIQUETA), ' ', M.detalle)), p_fecha,
               IF(D.PLAD_DEBEHABER, 0, M.monto), IF(D.PLAD_DEBEHABER, M.monto, 0)
        FROM tmp_montos M
        JOIN CON_PLADET D ON D.PLAD_CODIGO = v_plantilla AND D.PLAD_LOCALIDAD = p_suc
            AND D.PLAD_CLASIFICACION = p_clasificacion;
        INSERT INTO CON_ASI (ASI_CIA, ASI_SUC, ASI_CODIGO, ASI_ANO, ASI_DES, ASI_FECHA, ASI_CODTASI, ASI_HECPOR,
            ASI_CODSISGEN, ASI_DOCSISGEN, ASI_TOTDEB, ASI_TOTCRE)
        SELECT p_cia, p_suc, p_codigo, YEAR(p_fecha), p_des, p_fecha, 'NOR', 'GENERACION PRIMAS ANTICIPADAS', '13',
               '000005', SUM(MOV_DEBITO), SUM(MOV_CREDITO)
        FROM CON_MOV WHERE MOV_CIA = p_cia AND MOV_SUC = p_suc AND MOV_ASI = p_codigo;
    END IF;
    DROP TEMPORARY TABLE tmp_montos;
END //

-- El asiento de producción de la cuota p_incidencia de la póliza p_codigo_poliza, aún sin él: su prima neta, con la
-- fecha p_fecha (el inicio de su vigencia). La cuota queda con el código del asiento.
CREATE PROCEDURE SOL_SEGURO_GEN_ASIENTO_PRIMAS_ANTICIPADAS(IN p_codigo_poliza VARCHAR(30), IN p_incidencia INT,
    IN p_fecha DATETIME)
BEGIN
    DECLARE v_cia VARCHAR(4);
    DECLARE v_suc INT;
    DECLARE v_ramo INT;
    DECLARE v_poliza INT;
    DECLARE v_anexo INT;
    DECLARE v_codigo VARCHAR(20);
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        ROLLBACK;
        RESIGNAL;
    END;

    START TRANSACTION;
    DROP TEMPORARY TABLE IF EXISTS tmp_montos;
    CREATE TEMPORARY TABLE tmp_montos (orden INT, detalle VARCHAR(100), monto DECIMAL(18,2));
    SELECT A.ciaId, A.sucursal, A.ramo, A.poliza, A.anexo INTO v_cia, v_suc, v_ramo, v_poliza, v_anexo
    FROM SOL_SEGURO_POLIZAS_ANTICIPADAS A
    JOIN SOL_SEGURO_POLIZAS P ON P.ciaId = A.ciaId AND P.sucursal = A.sucursal AND P.ramo = A.ramo
        AND P.poliza = A.poliza AND P.anexo = A.anexo
    WHERE P.codigo_poliza = p_codigo_poliza AND A.incidencia = p_incidencia AND A.asiento_produccion IS NULL
    LIMIT 1 FOR UPDATE;
    INSERT INTO tmp_montos
    SELECT 1, '', prima_neta FROM SOL_SEGURO_POLIZAS_ANTICIPADAS
    WHERE ciaId = v_cia AND sucursal = v_suc AND ramo = v_ramo AND poliza = v_poliza AND anexo = v_anexo
        AND incidencia = p_incidencia AND prima_neta <> 0;
    CALL SOL_SEGURO_ASIENTO_PLANTILLA(v_cia, v_suc, v_ramo, p_fecha,
        CONCAT('PRODUCCION PRIMA ANTICIPADA POLIZA ', p_codigo_poliza, ' CUOTA ', p_incidencia), 'PRODUCCION', v_codigo);
    UPDATE SOL_SEGURO_POLIZAS_ANTICIPADAS SET asiento_produccion = IFNULL(v_codigo, '')
    WHERE ciaId = v_cia AND sucursal = v_suc AND ramo = v_ramo AND poliza = v_poliza AND anexo = v_anexo
        AND incidencia = p_incidencia;
    COMMIT;
END //

-- El asiento de lo cedido de la cuota: un monto por tipo de contrato y participante, de la prima básica y de las
-- coberturas, con la fecha del inicio de la vigencia de la cuota.
CREATE PROCEDURE SOL_SEGURO_REASEGURO_ASIENTO(IN p_cia VARCHAR(4), IN p_suc INT, IN p_ramo INT, IN p_poliza INT,
    IN p_anexo INT, IN p_incidencia INT)
BEGIN
    DECLARE v_fecha DATE;
    DECLARE v_codigo_poliza VARCHAR(30);
    DECLARE v_codigo VARCHAR(20);
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        ROLLBACK;
        RESIGNAL;
    END;

    START TRANSACTION;
    SELECT A.vigencia_desde, P.codigo_poliza INTO v_fecha, v_codigo_poliza
    FROM SOL_SEGURO_POLIZAS_ANTICIPADAS A
    JOIN SOL_SEGURO_POLIZAS P ON P.ciaId = A.ciaId AND P.sucursal = A.sucursal AND P.ramo = A.ramo
        AND P.poliza = A.poliza AND P.anexo = A.anexo
    WHERE A.ciaId = p_cia AND A.sucursal = p_suc AND A.ramo = p_ramo AND A.poliza = p_poliza AND A.anexo = p_anexo
        AND A.incidencia = p_incidencia;
    DROP TEMPORARY TABLE IF EXISTS tmp_montos;
    CREATE TEMPORARY TABLE tmp_montos (orden INT, detalle VARCHAR(100), monto DECIMAL(18,2));
    INSERT INTO tmp_montos
    SELECT IFNULL(NULLIF(tipo, 0), 51), TRIM(CONCAT(CASE tipo WHEN 54 THEN 'CAPACIDAD' WHEN 55 THEN 'COASEGURO'
               WHEN 56 THEN 'FACULTATIVO' ELSE 'CUOTA PARTE' END, ' ', IFNULL(reasegurador, ''))), SUM(monto)
    FROM (SELECT id_facultativo AS tipo, reasegurador, valor_prima_neta AS monto FROM SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO
          WHERE ciaId = p_cia AND sucursal = p_suc AND ramo = p_ramo AND poliza = p_poliza AND anexo = p_anexo
              AND incidencia = p_incidencia
          UNION ALL
          SELECT id_facultativo, reasegurador, valor_prima_neta FROM SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS
          WHERE ciaId = p_cia AND sucursal = p_suc AND ramo = p_ramo AND poliza = p_poliza AND anexo = p_anexo
              AND incidencia = p_incidencia) C
    GROUP BY IFNULL(tipo, 0), reasegurador
    HAVING SUM(monto) > 0;
    CALL SOL_SEGURO_ASIENTO_PLANTILLA(p_cia, p_suc, p_ramo, v_fecha,
        CONCAT('REASEGURO CEDIDO POLIZA ', v_codigo_poliza, ' CUOTA ', p_incidencia), 'REASEGURO', v_codigo);
    COMMIT;
END //

-- El asiento de la comisión de los brokers de la cuota: su porcentaje de la prima neta de la cuota.
CREATE PROCEDURE SOL_SEGURO_GEN_BROKERS_ANTICIPADAS(IN p_codigo_poliza VARCHAR(30), IN p_incidencia INT)
BEGIN
    DECLARE v_cia VARCHAR(4);
    DECLARE v_suc INT;
    DECLARE v_ramo INT;
    DECLARE v_fecha DATE;
    DECLARE v_codigo VARCHAR(20);
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        ROLLBACK;
        RESIGNAL;
    END;

    START TRANSACTION;
    DROP TEMPORARY TABLE IF EXISTS tmp_montos;
    CREATE TEMPORARY TABLE tmp_montos (orden INT, detalle VARCHAR(100), monto DECIMAL(18,2));
    INSERT INTO tmp_montos
    SELECT B.broker, CONCAT('BROKER ', B.broker), ROUND(A.prima_neta * B.comision / 100, 2)
    FROM SOL_SEGURO_POLIZAS P
    JOIN SOL_SEGURO_POLIZAS_ANTICIPADAS A ON A.ciaId = P.ciaId AND A.sucursal = P.sucursal AND A.ramo = P.ramo
        AND A.poliza = P.poliza AND A.anexo = P.anexo AND A.incidencia = p_incidencia
    JOIN SOL_SEGURO_POLIZAS_BROKERS B ON B.ciaId = P.ciaId AND B.sucursal = P.sucursal AND B.ramo = P.ramo
        AND B.poliza = P.poliza AND B.anexo = P.anexo
    WHERE P.codigo_poliza = p_codigo_poliza AND B.broker > 0 AND ROUND(A.prima_neta * B.comision / 100, 2) > 0;
    SELECT A.ciaId, A.sucursal, A.ramo, A.vigencia_desde INTO v_cia, v_suc, v_ramo, v_fecha
    FROM SOL_SEGURO_POLIZAS P
    JOIN SOL_SEGURO_POLIZAS_ANTICIPADAS A ON A.ciaId = P.ciaId AND A.sucursal = P.sucursal AND A.ramo = P.ramo
        AND A.poliza = P.poliza AND A.anexo = P.anexo AND A.incidencia = p_incidencia
    WHERE P.codigo_poliza = p_codigo_poliza
    LIMIT 1;
    CALL SOL_SEGURO_ASIENTO_PLANTILLA(v_cia, v_suc, v_ramo, v_fecha,
        CONCAT('COMISION BROKER POLIZA ', p_codigo_poliza, ' CUOTA ', p_incidencia), 'BROKER', v_codigo);
    COMMIT;
END //

DELIMITER ;

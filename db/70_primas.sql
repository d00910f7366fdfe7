-- Primas anticipadas: liquidación (CON_LiquidacionPrimaAnticipada) y proceso (FrmProcesoPrimasAnt). Las pólizas, sus
-- ramos y sus primas anticipadas vienen del sistema de seguros, que este módulo no edita: aquí solo las columnas que
-- usan estas pantallas y sus procedimientos.
--
-- Los asientos salen de la plantilla "PRIMAS ANTICIPADAS" (Parámetros → Plantillas de asientos) de la sucursal: sus
-- líneas de clasificación LIQUIDACION (la liquidación pasa la prima anticipada a su cuenta, un asiento por ramo) y
-- DEVENGO (el proceso la devenga, un asiento por póliza y cuota). Cada línea lleva la prima en su lado (debe o haber);
-- un "%" en la cuenta se cambia por el ramo con dos dígitos ("4101%" es 410101 en el ramo 1).

CREATE TABLE SOL_SEGURO_REF_RAMOS (
    ramo INT NOT NULL PRIMARY KEY,
    titulo VARCHAR(100) NOT NULL
);

CREATE TABLE SOL_SEGURO_POLIZAS (
    ciaId VARCHAR(4) NOT NULL,
    sucursal INT NOT NULL,
    ramo INT NOT NULL,
    poliza INT NOT NULL,
    anexo INT NOT NULL,
    codigo_poliza VARCHAR(30) NOT NULL,
    asegurado VARCHAR(200) NOT NULL DEFAULT '',
    fecha_emision DATE NOT NULL,
    vigencia_desde DATE NOT NULL,
    vigencia_hasta DATE NOT NULL,
    suma_asegurada DECIMAL(18,2) NOT NULL DEFAULT 0,
    prima_neta DECIMAL(18,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo),
    FOREIGN KEY (ciaId, sucursal) REFERENCES GEN_SUCURSAL (SUC_CIA, SUC_CODIGO),
    FOREIGN KEY (ramo) REFERENCES SOL_SEGURO_REF_RAMOS (ramo)
);

-- Las cuotas de la prima cobradas por adelantado (incidencia), con su vigencia y su prima. liquidacion: la liquidación
-- que las pasó a primas anticipadas; asiento: el asiento del proceso que las devengó.
CREATE TABLE SOL_SEGURO_POLIZAS_ANTICIPADAS (
    ciaId VARCHAR(4) NOT NULL,
    sucursal INT NOT NULL,
    ramo INT NOT NULL,
    poliza INT NOT NULL,
    anexo INT NOT NULL,
    incidencia INT NOT NULL,
    vigencia_desde DATE NOT NULL,
    vigencia_hasta DATE NOT NULL,
    prima_neta DECIMAL(18,2) NOT NULL DEFAULT 0,
    liquidacion INT NULL,
    asiento VARCHAR(20) NULL,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, incidencia),
    FOREIGN KEY (ciaId, sucursal, ramo, poliza, anexo) REFERENCES SOL_SEGURO_POLIZAS (ciaId, sucursal, ramo, poliza, anexo)
);

-- Cada liquidación con su asiento.
CREATE TABLE SOL_SEGURO_PRIMAS_ANTICIPADAS_LIQUIDACION (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ciaId VARCHAR(4) NOT NULL,
    sucursal INT NOT NULL,
    asiento VARCHAR(20) NOT NULL,
    fechaLiquidacion DATE NOT NULL,
    USER_INSERTA VARCHAR(100) NOT NULL,
    DATE_INSERTA DATETIME NOT NULL
);

-- El documento generador de los asientos de primas anticipadas (sistema 13, documento 000004) y su consecutivo.
INSERT IGNORE INTO CON_DOCGEN (DOC_CIA, DOC_SUC, DOC_SIS, DOC_COD, DOC_DESCCORTA, DOC_DES)
VALUES ('0001', 1, '13', '000004', 'PRIMAS ANT', 'PRIMAS ANTICIPADAS');
INSERT IGNORE INTO CON_COD (COD_CIA, COD_SUC, COD_SEGURI, COD_DOC, COD_CARMOV, COD_ASICON, COD_CARACU, COD_ASIACU, COD_ACTIVO)
VALUES ('0001', 1, '13', '000004', 'PA', '00000000000', 'PA', '00000000000', 1);

DELIMITER //

-- La plantilla de los asientos de primas anticipadas (la última de ese nombre).
CREATE FUNCTION SOL_SEGURO_PLANTILLA_PRIMAS_ANTICIPADAS() RETURNS INT READS SQL DATA
BEGIN
    RETURN (SELECT MAX(PLA_CODIGO) FROM CON_PLA WHERE PLA_NOMBRE = 'PRIMAS ANTICIPADAS');
END //

-- C: las pólizas emitidas hasta p_fecha con cuotas anticipadas sin liquidar y el asiento que se propone (un juego de
-- líneas LIQUIDACION por ramo). B: las pólizas y las líneas de la liquidación del asiento p_asiento, y su cabecera.
-- A (al guardar, en la transacción que ya grabó el asiento p_asiento): registra la liquidación y marca las cuotas
-- pendientes de las pólizas de p_xml (<PrimasAnticipadas><Poliza><poliza/><anexo/><ramo/>…).
CREATE PROCEDURE SOL_SEGURO_PRIMAS_ANTICIPADAS_AME(IN p_cia VARCHAR(4), IN p_suc INT, IN p_asiento VARCHAR(20),
    IN p_tipo VARCHAR(1), IN p_fecha DATETIME, IN p_xml TEXT)
BEGIN
    DECLARE v_id INT;
    DECLARE v_lineas INT;
    DECLARE v_debito DECIMAL(18,2);
    DECLARE v_credito DECIMAL(18,2);
    DECLARE v_polizas INT;
    DECLARE v_i INT DEFAULT 1;
    DECLARE v_poliza INT;
    DECLARE v_anexo INT;
    DECLARE v_ramo INT;

    IF p_tipo = 'C' THEN
        SELECT R.titulo AS ramo_descripcion, P.poliza, P.anexo, P.fecha_emision, P.vigencia_desde, P.vigencia_hasta,
               P.suma_asegurada AS `Suma Asegurada`, P.prima_neta AS `Prima Neta`, SUM(A.prima_neta) AS `Prima Anticipada`,
               P.asegurado, P.ramo
        FROM SOL_SEGURO_POLIZAS P
        JOIN SOL_SEGURO_POLIZAS_ANTICIPADAS A ON A.ciaId = P.ciaId AND A.sucursal = P.sucursal AND A.ramo = P.ramo
            AND A.poliza = P.poliza AND A.anexo = P.anexo
        JOIN SOL_SEGURO_REF_RAMOS R ON R.ramo = P.ramo
        WHERE P.ciaId = p_cia AND P.sucursal = p_suc AND P.fecha_emision <= p_fecha AND A.liquidacion IS NULL
        GROUP BY P.ciaId, P.sucursal, P.ramo, P.poliza, P.anexo
        ORDER BY R.titulo, P.poliza, P.anexo;

        SELECT REPLACE(D.PLAD_CUENTA, '%', LPAD(M.ramo, 2, '0')) AS CUENTA, IFNULL(C.CXA_DES, 'CUENTA NO EXISTE') AS NOMBRE,
               '' AS COSTO, IF(D.PLAD_DEBEHABER, 0, M.monto) AS DEBITO, IF(D.PLAD_DEBEHABER, M.monto, 0) AS CREDITO,
               '' AS DOCUMENTO, '' AS `N° DOCUMENTO`,
               CONCAT(IF(D.PLAD_ETIQUETA = '', 'PRIMAS ANTICIPADAS', D.PLAD_ETIQUETA), ' ', M.titulo) AS CONCEPTO,
               ROW_NUMBER() OVER (ORDER BY M.ramo, D.PLAD_DEBEHABER, D.PLAD_SECUENCIAL) AS INDICE,
               ROW_NUMBER() OVER (ORDER BY M.ramo, D.PLAD_DEBEHABER, D.PLAD_SECUENCIAL) AS SEC
        FROM (SELECT A.ramo, R.titulo, SUM(A.prima_neta) AS monto
              FROM SOL_SEGURO_POLIZAS_ANTICIPADAS A
              JOIN SOL_SEGURO_POLIZAS P ON P.ciaId = A.ciaId AND P.sucursal = A.sucursal AND P.ramo = A.ramo
                  AND P.poliza = A.poliza AND P.anexo = A.anexo
              JOIN SOL_SEGURO_REF_RAMOS R ON R.ramo = A.ramo
              WHERE A.ciaId = p_cia AND A.sucursal = p_suc AND P.fecha_emision <= p_fecha AND A.liquidacion IS NULL
              GROUP BY A.ramo, R.titulo) M
        JOIN CON_PLADET D ON D.PLAD_CODIGO = SOL_SEGURO_PLANTILLA_PRIMAS_ANTICIPADAS() AND D.PLAD_LOCALIDAD = p_suc
            AND D.PLAD_CLASIFICACION = 'LIQUIDACION'
        LEFT JOIN CON_CXA C ON C.CXA_CIA = p_cia AND C.CXA_SUC = p_suc AND C.CXA_ANO = CON_ANO_ACTUAL(p_cia, p_suc)
            AND C.CXA_CODIGO = REPLACE(D.PLAD_CUENTA, '%', LPAD(M.ramo, 2, '0'))
        ORDER BY INDICE;
    ELSEIF p_tipo = 'B' THEN
        SELECT id INTO v_id FROM SOL_SEGURO_PRIMAS_ANTICIPADAS_LIQUIDACION
        WHERE ciaId = p_cia AND sucursal = p_suc AND asiento = p_asiento;

        SELECT R.titulo AS ramo_descripcion, P.poliza, P.anexo, P.fecha_emision, P.vigencia_desde, P.vigencia_hasta,
               P.suma_asegurada AS `Suma Asegurada`, P.prima_neta AS `Prima Neta`, SUM(A.prima_neta) AS `Prima Anticipada`,
               P.asegurado, P.ramo
        FROM SOL_SEGURO_POLIZAS P
        JOIN SOL_SEGURO_POLIZAS_ANTICIPADAS A ON A.ciaId = P.ciaId AND A.sucursal = P.sucursal AND A.ramo = P.ramo
            AND A.poliza = P.poliza AND A.anexo = P.anexo
        JOIN SOL_SEGURO_REF_RAMOS R ON R.ramo = P.ramo
        WHERE A.liquidacion = v_id
        GROUP BY P.ciaId, P.sucursal, P.ramo, P.poliza, P.anexo
        ORDER BY R.titulo, P.poliza, P.anexo;

        SELECT M.MOV_CTA AS CUENTA, C.CXA_DES AS NOMBRE, M.MOV_GAS AS COSTO, M.MOV_DEBITO AS DEBITO,
               M.MOV_CREDITO AS CREDITO, M.MOV_TIPDOCGEN AS DOCUMENTO, M.MOV_CODDOCGEN AS `N° DOCUMENTO`,
               M.MOV_DES AS CONCEPTO, M.MOV_INDICE AS INDICE, M.MOV_SEC AS SEC
        FROM CON_MOV M
        LEFT JOIN CON_CXA C ON C.CXA_CIA = M.MOV_CIA AND C.CXA_SUC = M.MOV_SUC AND C.CXA_ANO = M.MOV_ANO
            AND C.CXA_CODIGO = M.MOV_CTA
        WHERE M.MOV_CIA = p_cia AND M.MOV_SUC = p_suc AND M.MOV_ASI = p_asiento
        ORDER BY M.MOV_INDICE;

        SELECT id, fechaLiquidacion, USER_INSERTA FROM SOL_SEGURO_PRIMAS_ANTICIPADAS_LIQUIDACION WHERE id = v_id;
    ELSEIF p_tipo = 'A' THEN
        SET v_polizas = ExtractValue(p_xml, 'count(/PrimasAnticipadas/Poliza)');
        IF v_polizas = 0 THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existen pólizas anticipadas por liquidar';
        END IF;
        SELECT COUNT(*), IFNULL(SUM(MOV_DEBITO), 0), IFNULL(SUM(MOV_CREDITO), 0) INTO v_lineas, v_debito, v_credito
        FROM CON_MOV WHERE MOV_CIA = p_cia AND MOV_SUC = p_suc AND MOV_ASI = p_asiento;
        IF v_lineas = 0 OR v_debito <> v_credito THEN
            SIGNAL SQLSTATE '45000'
                SET MESSAGE_TEXT = 'El asiento de la liquidación no tiene líneas o no cuadra: revise la plantilla PRIMAS ANTICIPADAS';
        END IF;

        INSERT INTO SOL_SEGURO_PRIMAS_ANTICIPADAS_LIQUIDACION (ciaId, sucursal, asiento, fechaLiquidacion, USER_INSERTA,
            DATE_INSERTA)
        SELECT ASI_CIA, ASI_SUC, ASI_CODIGO, ASI_FECHA, ASI_HECPOR, p_fecha
        FROM CON_ASI WHERE ASI_CIA = p_cia AND ASI_SUC = p_suc AND ASI_CODIGO = p_asiento;
        SET v_id = LAST_INSERT_ID();

        WHILE v_i <= v_polizas DO
            SET v_poliza = ExtractValue(p_xml, CONCAT('/PrimasAnticipadas/Poliza[', v_i, ']/poliza'));
            SET v_anexo = ExtractValue(p_xml, CONCAT('/PrimasAnticipadas/Poliza[', v_i, ']/anexo'));
            SET v_ramo = ExtractValue(p_xml, CONCAT('/PrimasAnticipadas/Poliza[', v_i, ']/ramo'));
            UPDATE SOL_SEGURO_POLIZAS_ANTICIPADAS SET liquidacion = v_id
            WHERE ciaId = p_cia AND sucursal = p_suc AND ramo = v_ramo AND poliza = v_poliza AND anexo = v_anexo
                AND liquidacion IS NULL;
            IF ROW_COUNT() = 0 THEN
                SET @mensaje = CONCAT('La póliza ', v_poliza, ' anexo ', v_anexo, ' no tiene primas anticipadas por liquidar');
                SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = @mensaje;
            END IF;
            SET v_i = v_i + 1;
        END WHILE;
    END IF;
END //

-- Búsqueda de las liquidaciones del año: p_campo es la columna del resultado que se filtra con LIKE p_valor.
CREATE PROCEDURE CON_ASI_CS_PRIMAS_ANTICIPADAS(IN p_cia VARCHAR(4), IN p_suc INT, IN p_ano INT, IN p_campo VARCHAR(10),
    IN p_valor VARCHAR(200), IN p_opcion VARCHAR(10), IN p_cantidad INT)
BEGIN
    SELECT CODIGO, LIQUIDACION, FECHA, ESTADO, USUARIO
    FROM (SELECT A.ASI_CODIGO AS CODIGO, L.id AS LIQUIDACION, A.ASI_FECHA AS FECHA,
                 CASE WHEN A.ASI_NULO THEN 'ANULADO' WHEN A.ASI_APLICADO THEN 'CONTABILIZADO' ELSE 'SIN CONTABILIZAR' END AS ESTADO,
                 L.USER_INSERTA AS USUARIO
          FROM SOL_SEGURO_PRIMAS_ANTICIPADAS_LIQUIDACION L
          JOIN CON_ASI A ON A.ASI_CIA = L.ciaId AND A.ASI_SUC = L.sucursal AND A.ASI_CODIGO = L.asiento
          WHERE L.ciaId = p_cia AND L.sucursal = p_suc AND A.ASI_ANO = p_ano) X
    WHERE IFNULL(p_valor, '') = '' OR CASE p_campo WHEN '1' THEN LIQUIDACION WHEN '2' THEN DATE_FORMAT(FECHA, '%d/%m/%Y')
        WHEN '3' THEN ESTADO WHEN '4' THEN USUARIO ELSE CODIGO END LIKE p_valor
    ORDER BY LIQUIDACION DESC
    LIMIT p_cantidad;
END //

-- Cartera de cuotas anticipadas con vigencia desde entre p_desde y p_hasta. consulta: las lista (marcar en falso);
-- visualizar: los asientos DEVENGO que darían las cuotas aún sin asiento de las pólizas de p_polizas ("A1,B2");
-- procesar: los graba contabilizados, uno por cuota con la fecha de su vigencia y el consecutivo del documento
-- 000004, y deja su código en la cuota. Con los asientos devuelve las empresas (dtEmpresa).
CREATE PROCEDURE SOL_SEGURO_POLIZAS_ANTICIPADAS_CARTERA(IN p_desde VARCHAR(10), IN p_hasta VARCHAR(10),
    IN p_polizas TEXT, IN p_proceso VARCHAR(20))
BEGIN
    DECLARE v_fin INT DEFAULT 0;
    DECLARE v_cia VARCHAR(4);
    DECLARE v_suc INT;
    DECLARE v_ramo INT;
    DECLARE v_poliza INT;
    DECLARE v_anexo INT;
    DECLARE v_incidencia INT;
    DECLARE v_fecha DATE;
    DECLARE v_des VARCHAR(300);
    DECLARE v_codigo VARCHAR(20);
    DECLARE c_asientos CURSOR FOR
        SELECT DISTINCT empresa, sucursal, ramo, poliza, anexo, incidencia, fecha, descripcion
        FROM tmp_asientos ORDER BY fecha, codigo_poliza, incidencia;
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_fin = 1;
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        ROLLBACK;
        RESIGNAL;
    END;

    IF p_proceso = 'consulta' THEN
        DROP TEMPORARY TABLE IF EXISTS tmp_cartera;
        CREATE TEMPORARY TABLE tmp_cartera (
            codigo_poliza VARCHAR(30), vigencia_desde DATE, vigencia_hasta DATE, suma DECIMAL(18,2), prima DECIMAL(18,2),
            asiento VARCHAR(20), marcar TINYINT(1) NOT NULL DEFAULT 0);
        INSERT INTO tmp_cartera (codigo_poliza, vigencia_desde, vigencia_hasta, suma, prima, asiento)
        SELECT P.codigo_poliza, A.vigencia_desde, A.vigencia_hasta, P.suma_asegurada, A.prima_neta, A.asiento
        FROM SOL_SEGURO_POLIZAS_ANTICIPADAS A
        JOIN SOL_SEGURO_POLIZAS P ON P.ciaId = A.ciaId AND P.sucursal = A.sucursal AND P.ramo = A.ramo
            AND P.poliza = A.poliza AND P.anexo = A.anexo
        WHERE A.vigencia_desde BETWEEN p_desde AND p_hasta
        ORDER BY A.vigencia_desde, P.codigo_poliza, A.incidencia;
        SELECT codigo_poliza, vigencia_desde, vigencia_hasta, suma, prima, asiento, marcar FROM tmp_cartera;
        DROP TEMPORARY TABLE tmp_cartera;
    ELSE
        DROP TEMPORARY TABLE IF EXISTS tmp_asientos;
        CREATE TEMPORARY TABLE tmp_asientos (
            empresa VARCHAR(4), sucursal INT, ramo INT, poliza INT, anexo INT, incidencia INT, asiento VARCHAR(20),
            fecha DATE, codigo_poliza VARCHAR(30), descripcion VARCHAR(300), indice INT, cuenta VARCHAR(25),
            nombre VARCHAR(200), concepto VARCHAR(300), debito DECIMAL(18,2), credito DECIMAL(18,2));
        INSERT INTO tmp_asientos
        SELECT A.ciaId, A.sucursal, A.ramo, A.poliza, A.anexo, A.incidencia, NULL, A.vigencia_desde, P.codigo_poliza,
               CONCAT('PRIMA ANTICIPADA POLIZA ', P.codigo_poliza, ' CUOTA ', A.incidencia),
               ROW_NUMBER() OVER (PARTITION BY A.ciaId, A.sucursal, A.ramo, A.poliza, A.anexo, A.incidencia
                                  ORDER BY D.PLAD_DEBEHABER, D.PLAD_SECUENCIAL),
               REPLACE(D.PLAD_CUENTA, '%', LPAD(A.ramo, 2, '0')), IFNULL(C.CXA_DES, 'CUENTA NO EXISTE'),
               CONCAT(IF(D.PLAD_ETIQUETA = '', 'PRIMA DEVENGADA', D.PLAD_ETIQUETA), ' ', R.titulo),
               IF(D.PLAD_DEBEHABER, 0, A.prima_neta), IF(D.PLAD_DEBEHABER, A.prima_neta, 0)
        FROM SOL_SEGURO_POLIZAS_ANTICIPADAS A
        JOIN SOL_SEGURO_POLIZAS P ON P.ciaId = A.ciaId AND P.sucursal = A.sucursal AND P.ramo = A.ramo
            AND P.poliza = A.poliza AND P.anexo = A.anexo
        JOIN SOL_SEGURO_REF_RAMOS R ON R.ramo = A.ramo
        JOIN CON_PLADET D ON D.PLAD_CODIGO = SOL_SEGURO_PLANTILLA_PRIMAS_ANTICIPADAS() AND D.PLAD_LOCALIDAD = A.sucursal
            AND D.PLAD_CLASIFICACION = 'DEVENGO'
        LEFT JOIN CON_CXA C ON C.CXA_CIA = A.ciaId AND C.CXA_SUC = A.sucursal AND C.CXA_ANO = YEAR(A.vigencia_desde)
            AND C.CXA_CODIGO = REPLACE(D.PLAD_CUENTA, '%', LPAD(A.ramo, 2, '0'))
        WHERE A.vigencia_desde BETWEEN p_desde AND p_hasta AND A.asiento IS NULL
            AND FIND_IN_SET(P.codigo_poliza, p_polizas) > 0;

        IF p_proceso = 'procesar' THEN
            START TRANSACTION;
            OPEN c_asientos;
            asientos: LOOP
                FETCH c_asientos INTO v_cia, v_suc, v_ramo, v_poliza, v_anexo, v_incidencia, v_fecha, v_des;
                IF v_fin THEN LEAVE asientos; END IF;
                CALL CON_COD_SIGUIENTE(v_cia, v_suc, '000004', 'primas anticipadas', v_codigo);
                UPDATE tmp_asientos SET asiento = v_codigo
                WHERE empresa = v_cia AND sucursal = v_suc AND ramo = v_ramo AND poliza = v_poliza AND anexo = v_anexo
                    AND incidencia = v_incidencia;
                INSERT INTO CON_ASI (ASI_CIA, ASI_SUC, ASI_CODIGO, ASI_ANO, ASI_DES, ASI_FECHA, ASI_CODTASI, ASI_HECPOR,
                    ASI_APLICADO, ASI_CODSISGEN, ASI_DOCSISGEN, ASI_TOTDEB, ASI_TOTCRE)
                SELECT v_cia, v_suc, v_codigo, YEAR(v_fecha), v_des, v_fecha, 'NOR', 'PROCESO PRIMAS ANTICIPADAS', 1, '13',
                       '000004', SUM(debito), SUM(credito)
                FROM tmp_asientos WHERE asiento = v_codigo;
                INSERT INTO CON_MOV (MOV_CIA, MOV_SUC, MOV_ANO, MOV_ASI, MOV_INDICE, MOV_CTA, MOV_SEC, MOV_DES, MOV_FECHA,
                    MOV_DEBITO, MOV_CREDITO)
                SELECT v_cia, v_suc, YEAR(v_fecha), v_codigo, indice, cuenta, indice, concepto, v_fecha, debito, credito
                FROM tmp_asientos WHERE asiento = v_codigo;
                UPDATE SOL_SEGURO_POLIZAS_ANTICIPADAS SET asiento = v_codigo
                WHERE ciaId = v_cia AND sucursal = v_suc AND ramo = v_ramo AND poliza = v_poliza AND anexo = v_anexo
                    AND incidencia = v_incidencia;
            END LOOP;
            CLOSE c_asientos;
            COMMIT;
        END IF;

        SELECT empresa, asiento, fecha, codigo_poliza AS poliza, descripcion, cuenta, nombre, concepto, debito, credito
        FROM tmp_asientos ORDER BY fecha, codigo_poliza, incidencia, indice;
        SELECT E.EMP_CODIGO AS empresa, E.EMP_NOMBRE AS nombre
        FROM GEN_EMPRESA E WHERE E.EMP_CODIGO IN (SELECT empresa FROM tmp_asientos);
        DROP TEMPORARY TABLE tmp_asientos;
    END IF;
END //

DELIMITER ;

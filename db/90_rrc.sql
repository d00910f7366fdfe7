-- Reservas de riesgo en curso (GenAsientoRRC) y su liberación (GenAsientoLiberacionRRC). Las pólizas, sus ramos y sus
-- colocaciones facultativas vienen del sistema de seguros (70_primas.sql y 80_reaseguro.sql crean sus tablas): aquí
-- solo las columnas que les faltan para estos procedimientos.
--
-- La reserva de una póliza al corte es la parte de su prima que aún no ha corrido: prima_neta por los días de vigencia
-- que quedan después del corte, dividido para los días de vigencia. Cuentan las pólizas emitidas hasta el corte y que
-- vencen después de él.
--
-- Los asientos salen de la plantilla "RESERVAS DE RIESGO EN CURSO" (Parámetros → Plantillas de asientos) de la sucursal:
-- sus líneas de clasificación CONSTITUCION (la reserva al corte) y LIBERACION (la liberación de la reserva del corte
-- anterior). Cada línea lleva la reserva del ramo en su lado (debe o haber); un "%" en la cuenta se cambia por el ramo
-- con dos dígitos ("2301%" es 230101 en el ramo 1). Un asiento por empresa y sucursal, contabilizado, con el
-- consecutivo del documento 000038 del sistema 13.

-- Grupo del ramo: la liberación se hace por grupo ("GEN", generales).
ALTER TABLE SOL_SEGURO_REF_RAMOS ADD COLUMN IF NOT EXISTS grupo VARCHAR(3) NOT NULL DEFAULT 'GEN';

-- Colocaciones en reaseguro facultativo de cada póliza: pendiente desde que se solicita hasta que se acepta.
ALTER TABLE SOL_SEGURO_POLIZA_FACULTATIVOS ADD COLUMN IF NOT EXISTS fecha_solicitud DATE NULL,
    ADD COLUMN IF NOT EXISTS fecha_aceptacion DATE NULL;

-- Último corte de cada asiento automático: 2 constitución de reservas, 3 liberación.
CREATE TABLE IF NOT EXISTS SOL_CON_FECHA_ASIENTOS (
    opcion INT NOT NULL PRIMARY KEY,
    fecha DATE NOT NULL,
    usuario VARCHAR(100) NOT NULL DEFAULT ''
);

-- Las reservas constituidas por póliza y corte, con el asiento que las constituyó y el que las liberó.
CREATE TABLE IF NOT EXISTS SOL_SEGURO_RESERVAS_RRC (
    ciaId VARCHAR(4) NOT NULL,
    sucursal INT NOT NULL,
    ramo INT NOT NULL,
    poliza INT NOT NULL,
    anexo INT NOT NULL,
    fecha_corte DATE NOT NULL,
    prima_neta DECIMAL(18,2) NOT NULL,
    dias_vigencia INT NOT NULL,
    dias_por_vencer INT NOT NULL,
    reserva DECIMAL(18,2) NOT NULL,
    asiento VARCHAR(20) NOT NULL,
    asiento_liberacion VARCHAR(20) NULL,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, fecha_corte)
);

-- El documento generador de los asientos de reservas (sistema 13, documento 000038) y su consecutivo.
INSERT IGNORE INTO CON_DOCGEN (DOC_CIA, DOC_SUC, DOC_SIS, DOC_COD, DOC_DESCCORTA, DOC_DES)
VALUES ('0001', 1, '13', '000038', 'RESERV RRC', 'RESERVAS DE RIESGO EN CURSO');
INSERT IGNORE INTO CON_COD (COD_CIA, COD_SUC, COD_SEGURI, COD_DOC, COD_CARMOV, COD_ASICON, COD_CARACU, COD_ASIACU, COD_ACTIVO)
VALUES ('0001', 1, '13', '000038', 'AA38', '00000000000', 'AA38', '00000000000', 1);

DELIMITER //

-- C: el último corte de la opción (sin fila si no hay); la opción 4 es el último cierre de mes (fin del mes pasado).
-- A: registra p_fecha como último corte de la opción.
CREATE PROCEDURE SOL_CON_FECHA_ASIENTOS_AME(IN p_fecha DATE, IN p_usuario VARCHAR(100), IN p_opcion INT,
    IN p_modo VARCHAR(1))
BEGIN
    IF p_modo = 'C' AND p_opcion = 4 THEN
        SELECT LAST_DAY(CURDATE() - INTERVAL 1 MONTH) AS fecha;
    ELSEIF p_modo = 'C' THEN
        SELECT fecha FROM SOL_CON_FECHA_ASIENTOS WHERE opcion = p_opcion;
    ELSEIF p_modo = 'A' THEN
        INSERT INTO SOL_CON_FECHA_ASIENTOS (opcion, fecha, usuario) VALUES (p_opcion, p_fecha, IFNULL(p_usuario, ''))
        ON DUPLICATE KEY UPDATE fecha = p_fecha, usuario = IFNULL(p_usuario, '');
    END IF;
END //

-- Pólizas vigentes al corte con una colocación facultativa solicitada y aún no aceptada a esa fecha.
CREATE PROCEDURE SOL_SEGURO_POLIZAS_FACULTATIVO_PENDIENTES_C(IN p_fechaCorte DATE)
BEGIN
    SELECT DISTINCT P.ciaId AS empresa, P.sucursal, P.codigo_poliza, F.fecha_solicitud
    FROM SOL_SEGURO_POLIZA_FACULTATIVOS F
    JOIN SOL_SEGURO_POLIZAS P ON P.ciaId = F.ciaId AND P.sucursal = F.sucursal AND P.ramo = F.ramo
        AND P.poliza = F.poliza AND P.anexo = F.anexo
    WHERE P.fecha_emision <= p_fechaCorte AND P.vigencia_hasta > p_fechaCorte AND F.fecha_solicitud <= p_fechaCorte
        AND (F.fecha_aceptacion IS NULL OR F.fecha_aceptacion > p_fechaCorte);
END //

CREATE FUNCTION SOL_SEGURO_PLANTILLA_RRC() RETURNS INT READS SQL DATA
BEGIN
    RETURN (SELECT MAX(PLA_CODIGO) FROM CON_PLA WHERE PLA_NOMBRE = 'RESERVAS DE RIESGO EN CURSO');
END //

-- tmp_reservas vacía, para la reserva de cada póliza.
CREATE PROCEDURE SOL_SEGURO_RRC_TMP()
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_reservas;
    CREATE TEMPORARY TABLE tmp_reservas (
        empresa VARCHAR(4), sucursal INT, ramo INT, poliza INT, anexo INT, codigo_poliza VARCHAR(30),
        vigencia_desde DATE, vigencia_hasta DATE, prima_neta DECIMAL(18,2), dias_vigencia INT, dias_por_vencer INT,
        reserva DECIMAL(18,2));
END //

-- tmp_lineas: las líneas de la clasificación de la plantilla por empresa y sucursal, con la reserva de cada ramo de
-- tmp_reservas; una cuenta que no está en el plan del año del corte lleva "CUENTA NO EXISTE" en CUENTA.
CREATE PROCEDURE SOL_SEGURO_RRC_LINEAS(IN p_fechaCorte DATE, IN p_clasificacion VARCHAR(50), IN p_etiqueta VARCHAR(100))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_lineas;
    CREATE TEMPORARY TABLE tmp_lineas (
        empresa VARCHAR(4), sucursal INT, asiento VARCHAR(20), fecha DATE, indice INT, CUENTA VARCHAR(100),
        NOMBRE VARCHAR(200), CONCEPTO VARCHAR(300), DEBITO DECIMAL(18,2), CREDITO DECIMAL(18,2));
    INSERT INTO tmp_lineas
    SELECT R.empresa, R.sucursal, NULL, p_fechaCorte,
           ROW_NUMBER() OVER (PARTITION BY R.empresa, R.sucursal ORDER BY R.ramo, D.PLAD_DEBEHABER, D.PLAD_SECUENCIAL),
           CASE WHEN D.PLAD_CUENTA IS NULL THEN 'CUENTA NO EXISTE (PLANTILLA RESERVAS DE RIESGO EN CURSO)'
                WHEN C.CXA_CODIGO IS NULL THEN CONCAT(REPLACE(D.PLAD_CUENTA, '%', LPAD(R.ramo, 2, '0')), ' CUENTA NO EXISTE')
                ELSE C.CXA_CODIGO END,
           IFNULL(C.CXA_DES, ''),
           CONCAT(IF(IFNULL(D.PLAD_ETIQUETA, '') = '', p_etiqueta, D.PLAD_ETIQUETA), ' ', T.titulo),
           IF(IFNULL(D.PLAD_DEBEHABER, 0), 0, R.reserva), IF(IFNULL(D.PLAD_DEBEHABER, 0), R.reserva, 0)
    FROM (SELECT empresa, sucursal, ramo, SUM(reserva) AS reserva FROM tmp_reservas
          GROUP BY empresa, sucursal, ramo HAVING SUM(reserva) <> 0) R
    JOIN SOL_SEGURO_REF_RAMOS T ON T.ramo = R.ramo
    LEFT JOIN CON_PLADET D ON D.PLAD_CODIGO = SOL_SEGURO_PLANTILLA_RRC() AND D.PLAD_LOCALIDAD = R.sucursal
        AND D.PLAD_CLASIFICACION = p_clasificacion
    LEFT JOIN CON_CXA C ON C.CXA_CIA = R.empresa AND C.CXA_SUC = R.sucursal AND C.CXA_ANO = YEAR(p_fechaCorte)
        AND C.CXA_CODIGO = REPLACE(D.PLAD_CUENTA, '%', LPAD(R.ramo, 2, '0'));
END //

-- Rechaza el corte si el de la opción (2 constitución, 3 liberación) ya llegó a esa fecha.
CREATE PROCEDURE SOL_SEGURO_RRC_ABIERTO(IN p_fechaCorte DATE, IN p_opcion INT)
BEGIN
    IF (SELECT fecha FROM SOL_CON_FECHA_ASIENTOS WHERE opcion = p_opcion) >= p_fechaCorte THEN
        SET @mensaje = CONCAT('El periodo ', DATE_FORMAT(p_fechaCorte, '%m/%Y'), ' ya está cerrado');
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = @mensaje;
    END IF;
END //

-- Graba contabilizado un asiento por empresa y sucursal de tmp_lineas, con el consecutivo del documento 000038, y deja
-- su código en sus líneas. Cada asiento tiene que cuadrar.
CREATE PROCEDURE SOL_SEGURO_RRC_ASENTAR(IN p_fechaCorte DATE, IN p_descripcion VARCHAR(300))
BEGIN
    DECLARE v_i INT DEFAULT 1;
    DECLARE v_n INT;
    DECLARE v_cia VARCHAR(4);
    DECLARE v_suc INT;
    DECLARE v_codigo VARCHAR(20);

    IF (SELECT COUNT(*) FROM (SELECT empresa FROM tmp_lineas GROUP BY empresa, sucursal
                              HAVING SUM(DEBITO) <> SUM(CREDITO)) X) > 0 THEN
        SIGNAL SQLSTATE '45000'
            SET MESSAGE_TEXT = 'El asiento no cuadra: revise la plantilla RESERVAS DE RIESGO EN CURSO';
    END IF;
    DROP TEMPORARY TABLE IF EXISTS tmp_empresas;
    CREATE TEMPORARY TABLE tmp_empresas (n INT AUTO_INCREMENT PRIMARY KEY, empresa VARCHAR(4), sucursal INT);
    INSERT INTO tmp_empresas (empresa, sucursal)
    SELECT DISTINCT empresa, sucursal FROM tmp_lineas ORDER BY empresa, sucursal;
    SELECT COUNT(*) INTO v_n FROM tmp_empresas;
    WHILE v_i <= v_n DO
        SELECT empresa, sucursal INTO v_cia, v_suc FROM tmp_empresas WHERE n = v_i;
        CALL CON_COD_SIGUIENTE(v_cia, v_suc, '000038', 'reservas de riesgo en curso', v_codigo);
        UPDATE tmp_lineas SET asiento = v_codigo WHERE empresa = v_cia AND sucursal = v_suc;
        INSERT INTO CON_ASI (ASI_CIA, ASI_SUC, ASI_CODIGO, ASI_ANO, ASI_DES, ASI_FECHA, ASI_CODTASI, ASI_HECPOR,
            ASI_APLICADO, ASI_CODSISGEN, ASI_DOCSISGEN, ASI_TOTDEB, ASI_TOTCRE)
        SELECT v_cia, v_suc, v_codigo, YEAR(p_fechaCorte), p_descripcion, p_fechaCorte, 'NOR', 'RESERVAS RRC', 1, '13',
               '000038', SUM(DEBITO), SUM(CREDITO)
        FROM tmp_lineas WHERE asiento = v_codigo;
        INSERT INTO CON_MOV (MOV_CIA, MOV_SUC, MOV_ANO, MOV_ASI, MOV_INDICE, MOV_CTA, MOV_SEC, MOV_DES, MOV_FECHA,
            MOV_DEBITO, MOV_CREDITO)
        SELECT v_cia, v_suc, YEAR(p_fechaCorte), v_codigo, indice, CUENTA, indice, CONCEPTO, p_fechaCorte, DEBITO, CREDITO
        FROM tmp_lineas WHERE asiento = v_codigo;
        SET v_i = v_i + 1;
    END WHILE;
    DROP TEMPORARY TABLE tmp_empresas;
END //

-- Las reservas de tmp_reservas, y las líneas de tmp_lineas y sus empresas; con p_empresasAntes, las empresas antes que
-- las líneas (el orden con que la pantalla lee lo grabado).
CREATE PROCEDURE SOL_SEGURO_RRC_RESULTADOS(IN p_empresasAntes TINYINT(1))
BEGIN
    SELECT * FROM tmp_reservas ORDER BY empresa, sucursal, ramo, codigo_poliza;
    IF p_empresasAntes THEN
        SELECT EMP_CODIGO AS empresa, EMP_NOMBRE AS nombre FROM GEN_EMPRESA
        WHERE EMP_CODIGO IN (SELECT empresa FROM tmp_lineas) ORDER BY EMP_CODIGO;
    END IF;
    SELECT empresa, sucursal, asiento, fecha, CUENTA, NOMBRE, CONCEPTO, DEBITO, CREDITO
    FROM tmp_lineas ORDER BY empresa, sucursal, indice;
    IF NOT p_empresasAntes THEN
        SELECT EMP_CODIGO AS empresa, EMP_NOMBRE AS nombre FROM GEN_EMPRESA
        WHERE EMP_CODIGO IN (SELECT empresa FROM tmp_lineas) ORDER BY EMP_CODIGO;
    END IF;
END //

-- Constitución de las reservas al corte. Consulta (p_generaAsiento falso): las reservas por póliza, las líneas del
-- asiento y las empresas. Con p_generaAsiento: graba el asiento, guarda las reservas, registra el corte (opción 2) y
-- devuelve las reservas, las empresas y las líneas, en ese orden. Un corte ya cerrado no se vuelve a grabar.
CREATE PROCEDURE SOL_SEGURO_GEN_ASIENTO_RRC(IN p_fechaCorte DATE, IN p_generaAsiento TINYINT(1))
BEGIN
    CALL SOL_SEGURO_RRC_TMP();
    INSERT INTO tmp_reservas
    SELECT ciaId, sucursal, ramo, poliza, anexo, codigo_poliza, vigencia_desde, vigencia_hasta, prima_neta,
           DATEDIFF(vigencia_hasta, vigencia_desde), DATEDIFF(vigencia_hasta, GREATEST(p_fechaCorte, vigencia_desde)),
           ROUND(prima_neta * DATEDIFF(vigencia_hasta, GREATEST(p_fechaCorte, vigencia_desde))
                 / DATEDIFF(vigencia_hasta, vigencia_desde), 2)
    FROM SOL_SEGURO_POLIZAS
    WHERE fecha_emision <= p_fechaCorte AND vigencia_hasta > p_fechaCorte AND vigencia_hasta > vigencia_desde
        AND prima_neta <> 0;
    CALL SOL_SEGURO_RRC_LINEAS(p_fechaCorte, 'CONSTITUCION', 'CONSTITUCION RESERVA RIESGO EN CURSO');

    IF p_generaAsiento THEN
        CALL SOL_SEGURO_RRC_ABIERTO(p_fechaCorte, 2);
        IF NOT EXISTS (SELECT 1 FROM tmp_lineas) OR EXISTS (SELECT 1 FROM tmp_lineas WHERE CUENTA LIKE '%CUENTA NO EXISTE%') THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No hay líneas que contabilizar o falta alguna cuenta';
        END IF;
        CALL SOL_SEGURO_RRC_ASENTAR(p_fechaCorte,
            CONCAT('CONSTITUCION DE RESERVAS DE RIESGO EN CURSO AL ', DATE_FORMAT(p_fechaCorte, '%d/%m/%Y')));
        INSERT INTO SOL_SEGURO_RESERVAS_RRC (ciaId, sucursal, ramo, poliza, anexo, fecha_corte, prima_neta, dias_vigencia,
            dias_por_vencer, reserva, asiento)
        SELECT R.empresa, R.sucursal, R.ramo, R.poliza, R.anexo, p_fechaCorte, R.prima_neta, R.dias_vigencia,
               R.dias_por_vencer, R.reserva, L.asiento
        FROM tmp_reservas R
        JOIN (SELECT DISTINCT empresa, sucursal, asiento FROM tmp_lineas) L
            ON L.empresa = R.empresa AND L.sucursal = R.sucursal;
        CALL SOL_CON_FECHA_ASIENTOS_AME(p_fechaCorte, 'RESERVAS RRC', 2, 'A');
    END IF;
    CALL SOL_SEGURO_RRC_RESULTADOS(p_generaAsiento);
    DROP TEMPORARY TABLE tmp_reservas;
    DROP TEMPORARY TABLE tmp_lineas;
END //

-- Liberación, al corte, de las reservas constituidas al corte del mes anterior que siguen sin liberar, de los ramos del
-- grupo. Consulta: las reservas, las líneas del asiento y las empresas. Con p_generaAsiento: graba el asiento, marca
-- las reservas liberadas, registra el corte (opción 3) y devuelve el código del asiento; si no hay nada que liberar
-- o falta una cuenta, devuelve el aviso. Un corte ya cerrado no se vuelve a grabar.
CREATE PROCEDURE SOL_SEGURO_GEN_ASIENTO_RRC_LIB(IN p_fechaCorte DATE, IN p_grupo VARCHAR(3), IN p_generaAsiento TINYINT(1))
BEGIN
    DECLARE v_anterior DATE DEFAULT LAST_DAY(p_fechaCorte - INTERVAL 1 MONTH);

    CALL SOL_SEGURO_RRC_TMP();
    INSERT INTO tmp_reservas
    SELECT R.ciaId, R.sucursal, R.ramo, R.poliza, R.anexo, P.codigo_poliza, P.vigencia_desde, P.vigencia_hasta,
           R.prima_neta, R.dias_vigencia, R.dias_por_vencer, R.reserva
    FROM SOL_SEGURO_RESERVAS_RRC R
    JOIN SOL_SEGURO_POLIZAS P ON P.ciaId = R.ciaId AND P.sucursal = R.sucursal AND P.ramo = R.ramo
        AND P.poliza = R.poliza AND P.anexo = R.anexo
    JOIN SOL_SEGURO_REF_RAMOS T ON T.ramo = R.ramo
    WHERE R.fecha_corte = v_anterior AND R.asiento_liberacion IS NULL AND T.grupo = p_grupo;
    CALL SOL_SEGURO_RRC_LINEAS(p_fechaCorte, 'LIBERACION', 'LIBERACION RESERVA RIESGO EN CURSO');

    IF p_generaAsiento THEN
        CALL SOL_SEGURO_RRC_ABIERTO(p_fechaCorte, 3);
        IF NOT EXISTS (SELECT 1 FROM tmp_lineas) THEN
            SELECT CONCAT('No existen reservas de riesgo en curso constituidas al ', DATE_FORMAT(v_anterior, '%d/%m/%Y'),
                          ' por liberar') AS mensaje;
        ELSEIF EXISTS (SELECT 1 FROM tmp_lineas WHERE CUENTA LIKE '%CUENTA NO EXISTE%') THEN
            SELECT 'Existen cuentas contables que no han sido creadas, por favor revisar' AS mensaje;
        ELSE
            CALL SOL_SEGURO_RRC_ASENTAR(p_fechaCorte,
                CONCAT('LIBERACION DE RESERVAS DE RIESGO EN CURSO AL ', DATE_FORMAT(p_fechaCorte, '%d/%m/%Y')));
            UPDATE SOL_SEGURO_RESERVAS_RRC S
            JOIN tmp_reservas R ON R.empresa = S.ciaId AND R.sucursal = S.sucursal AND R.ramo = S.ramo
                AND R.poliza = S.poliza AND R.anexo = S.anexo
            JOIN (SELECT DISTINCT empresa, sucursal, asiento FROM tmp_lineas) L
                ON L.empresa = S.ciaId AND L.sucursal = S.sucursal
            SET S.asiento_liberacion = L.asiento
            WHERE S.fecha_corte = v_anterior;
            CALL SOL_CON_FECHA_ASIENTOS_AME(p_fechaCorte, 'RESERVAS RRC', 3, 'A');
            SELECT DISTINCT asiento FROM tmp_lineas ORDER BY asiento;
        END IF;
    ELSE
        CALL SOL_SEGURO_RRC_RESULTADOS(FALSE);
    END IF;
    DROP TEMPORARY TABLE tmp_reservas;
    DROP TEMPORARY TABLE tmp_lineas;
END //

DELIMITER ;

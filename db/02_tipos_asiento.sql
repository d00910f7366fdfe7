-- Tipos de asiento (CON_TAsiento)
CREATE TABLE CON_TASI (
    TASI_CIA VARCHAR(4) NOT NULL,
    TASI_SUC INT NOT NULL,
    TASI_CODIGO VARCHAR(3) NOT NULL,
    TASI_DESCRIPCION VARCHAR(300) NOT NULL,
    PRIMARY KEY (TASI_CIA, TASI_SUC, TASI_CODIGO)
);

DELIMITER //
-- "TODOS" lista todos los tipos; otro valor, el tipo de ese código.
CREATE PROCEDURE CON_TASI_T(IN p_cia VARCHAR(4), IN p_suc INT, IN p_codigo VARCHAR(10))
BEGIN
    SELECT TASI_CODIGO AS CODIGO, TASI_DESCRIPCION AS DESCRIPCION
    FROM CON_TASI
    WHERE TASI_CIA = p_cia AND TASI_SUC = p_suc AND (p_codigo = 'TODOS' OR TASI_CODIGO = p_codigo)
    ORDER BY TASI_CODIGO;
END //

CREATE PROCEDURE CON_TASI_AME(IN p_cia VARCHAR(4), IN p_suc INT, IN p_codigo VARCHAR(3),
                              IN p_descripcion VARCHAR(300), IN p_accion VARCHAR(20))
BEGIN
    IF p_accion = 'NUEVO' THEN
        INSERT INTO CON_TASI (TASI_CIA, TASI_SUC, TASI_CODIGO, TASI_DESCRIPCION)
        VALUES (p_cia, p_suc, p_codigo, p_descripcion);
    ELSEIF p_accion = 'MODIFICAR' THEN
        UPDATE CON_TASI SET TASI_DESCRIPCION = p_descripcion
        WHERE TASI_CIA = p_cia AND TASI_SUC = p_suc AND TASI_CODIGO = p_codigo;
    ELSEIF p_accion = 'ELIMINAR' THEN
        DELETE FROM CON_TASI WHERE TASI_CIA = p_cia AND TASI_SUC = p_suc AND TASI_CODIGO = p_codigo;
    END IF;
END //
DELIMITER ;

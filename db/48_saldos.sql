-- Saldos por mes de las cuentas que empiezan como p_cta en los centros de costo que empiezan como p_gas: el saldo
-- inicial (mes 0, de CON_SXC o, por centro de costo, de CON_GXC) y los movimientos de los asientos contabilizados
-- del año; el saldo acumula debe menos haber.
DELIMITER //
CREATE PROCEDURE CON_SALDOS_MES(IN p_cia VARCHAR(4), IN p_suc INT, IN p_ano INT, IN p_cta VARCHAR(25),
    IN p_gas VARCHAR(15))
BEGIN
    SELECT MES, DEBE, HABER, CAST(SUM(DEBE - HABER) OVER (ORDER BY MES) AS DECIMAL(18,2)) AS SALDO
    FROM (SELECT MES, CAST(SUM(DEBE) AS DECIMAL(18,2)) AS DEBE, CAST(SUM(HABER) AS DECIMAL(18,2)) AS HABER
          FROM (SELECT SXC_MES AS MES, SXC_DEBE AS DEBE, SXC_HABER AS HABER FROM CON_SXC
                WHERE p_gas = '%' AND SXC_CIA = p_cia AND SXC_SUC = p_suc AND SXC_ANO = p_ano
                  AND SXC_CTA LIKE CONCAT(p_cta, '%')
                UNION ALL
                SELECT GXC_MES, GXC_DEBE, GXC_HABER FROM CON_GXC
                WHERE p_gas <> '%' AND GXC_CIA = p_cia AND GXC_SUC = p_suc AND GXC_ANO = p_ano
                  AND GXC_CTA LIKE CONCAT(p_cta, '%') AND GXC_GAS LIKE CONCAT(p_gas, '%')
                UNION ALL
                SELECT MONTH(M.MOV_FECHA), M.MOV_DEBITO, M.MOV_CREDITO
                FROM CON_MOV M
                JOIN CON_ASI A ON A.ASI_CIA = M.MOV_CIA AND A.ASI_SUC = M.MOV_SUC AND A.ASI_CODIGO = M.MOV_ASI
                WHERE M.MOV_CIA = p_cia AND M.MOV_SUC = p_suc AND M.MOV_ANO = p_ano AND A.ASI_APLICADO = 1
                  AND M.MOV_CTA LIKE CONCAT(p_cta, '%') AND M.MOV_GAS LIKE CONCAT(p_gas, '%')) S
          GROUP BY MES) T
    ORDER BY MES;
END //
DELIMITER ;

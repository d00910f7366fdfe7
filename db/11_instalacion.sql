-- Parámetros contables con que se instala la empresa y sucursal de App.config: carácter de relleno "_"
-- (su caja está en una pestaña oculta de Parámetros contables) y año fiscal 0, así que las demás pantallas
-- dicen "Sistema Contable no Inicializado" hasta que una persona fija el año en Parámetros contables.
INSERT INTO CON_PAR VALUES ('0001', 1, '', '', '', '', '', 1, 0, 1, 12, NULL, '_', '.', '_', 0, 0, 'M', '', '', 0, 'C', 0, 0, '',
    0, 'Ninguno', 0);

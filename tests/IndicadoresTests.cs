/*
 * Tests two parameter screens, the financial-indicator editor and the automatic-entry template
 * editor, by driving their controls and reading the saved rows back. Preparar clears both screens'
 * tables and sets up a parameters row and three accounts for one year. Indicador reads a stored
 * indicator, and Lineas reads every template line with DBNull turned into null. Indicator tests
 * build formulas with Agregar, the operator buttons and the delete button, and compare both the
 * readable and the stored formula. Template tests add lines with Linea, which picks either an
 * account or an account group.
 */
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlContabilidad.Parametros;
using Xunit;

namespace Contabilidad.Tests
{
    /// <summary>Indicadores financieros y plantillas de asientos automáticos.</summary>
    public class IndicadoresTests
    {
        private static T C<T>(Form forma, string nombre) where T : Control => Pantallas.Campo<T>(forma, nombre);

        /// <summary>
        /// Clicks the button, then processes pending window messages before the test reads the form
        /// again.
        /// </summary>
        private static void Pulsar(Form forma, string boton)
        {
            C<UltraButton>(forma, boton).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Plan de cuentas del año de los parámetros, sin indicadores ni plantillas.</summary>
        private static Pantallas Preparar()
        {
            var p = new Pantallas();
            // Detail lines are deleted before their template headers, and the parameters and
            // accounts are rebuilt afterwards.
            foreach (var tabla in new[] { "CON_IND", "CON_PLADET", "CON_PLA", "CON_PAR", "CON_CXA" })
                p.Consultar("DELETE FROM " + tabla);
            // The year of the parameters row matches the year of the three accounts inserted next.
            p.Consultar("INSERT INTO CON_PAR VALUES ('0001', 1, '#.#.##', '######', '', '', '', 1, 2026, 1, 12," +
                        " NULL, '_', '.', '_', 0, 0, 'M', '', '', 0, 'D', 0, 0, '', 0, 'Ninguno', 0)");
            // Group 11 with two detail accounts; only 1102 has CXA_MANEJAGAS set, and template
            // lines on it are stored with PLAD_CC true.
            p.Consultar("INSERT INTO CON_CXA (CXA_CIA, CXA_SUC, CXA_ANO, CXA_CODIGO, CXA_DES, CXA_TIPO, CXA_NIVEL, CXA_MANEJAGAS)" +
                        " VALUES ('0001', 1, 2026, '11', 'DISPONIBLE', 'D', 'G', 0), ('0001', 1, 2026, '1101', 'CAJA', 'D', 'D', 0)," +
                        " ('0001', 1, 2026, '1102', 'BANCOS', 'D', 'D', 1)");
            return p;
        }

        /// <summary>
        /// Columns are type, readable formula, stored formula, order and two ranges; Rows[0] throws
        /// when no indicator has that name.
        /// </summary>
        private static object[] Indicador(Pantallas p, string nombre) => p.Consultar(
            "SELECT IND_TIPO, IND_FORMULADET, IND_FORMULA, IND_ORDEN, IND_RANGOIR, IND_RANGOFB FROM CON_IND WHERE IND_NOMBRE = @p0",
            nombre).Rows[0].ItemArray;

        private static void Agregar(Form forma, string combo, object valor)
        {
            // The combo value is set first, then ubtn_agregar appends the chosen item to the
            // formula.
            C<UltraCombo>(forma, combo).Value = valor;
            Pulsar(forma, "ubtn_agregar");
        }

        [Fact]
        public void Indicadores_DefineUnaVariableYUnIndicadorQueLaUsa()
        {
            using (var p = Preparar())
            {
                var forma = p.Abrir<CON_IngresoIndicadores>("Parámetros", "Indicadores financieros");
                Pantallas.Boton(forma, "Nuevo");
                // Type V builds a variable from accounts; it is saved with no order or ranges,
                // which read back as null.
                C<UltraCombo>(forma, "ucb_tipo").Value = "V";
                C<UltraTextEditor>(forma, "ute_nombre").Text = "DISPONIBLE";
                Agregar(forma, "ucb_cuenta", "1101");
                Pulsar(forma, "ubtn_mas");
                Agregar(forma, "ucb_cuenta", "1102");
                Pantallas.Boton(forma, "Guardar");
                Assert.Contains("Registro Guardado con exito", p.Dialogos.Single());
                // The readable formula names each account as code(description), while the stored
                // one prefixes the code with c.
                Assert.Equal(new object[] { "V", "1101(CAJA) + 1102(BANCOS)", "c1101 + c1102", null, null, null },
                    Indicador(p, "DISPONIBLE").Select(v => v is System.DBNull ? null : v));

                Pantallas.Boton(forma, "Nuevo");
                C<UltraCombo>(forma, "ucb_tipo").Value = "I";
                C<UltraTextEditor>(forma, "ute_orden").Text = "1";
                C<UltraTextEditor>(forma, "ute_nombre").Text = "LIQUIDEZ";
                // The first row of the variable combo is DISPONIBLE, saved just above and the only
                // variable in the table.
                Agregar(forma, "ucb_variable", C<UltraCombo>(forma, "ucb_variable").Rows[0].Cells["CODIGO"].Value);
                Pulsar(forma, "ubtn_div");
                Agregar(forma, "ucb_cuenta", "11");
                // Each range editor gets focus before its value is set.
                var fm = C<UltraNumericEditor>(forma, "une_rangoFM");
                fm.Focus();
                fm.Value = 1.0;
                var fr = C<UltraNumericEditor>(forma, "une_rangoFR");
                fr.Focus();
                fr.Value = 2.0;
                var fb = C<UltraNumericEditor>(forma, "une_rangoFB");
                fb.Focus();
                fb.Value = 5.0;
                Pantallas.Boton(forma, "Guardar");
                // The generated code is read back because the stored formula refers to the
                // variable as v followed by that code.
                var variable = p.Consultar("SELECT IND_CODIGO FROM CON_IND WHERE IND_NOMBRE = 'DISPONIBLE'").Rows[0][0];
                // Order 1 is stored as entered; with ranges entered as 1, 2 and 5, IND_RANGOIR is
                // stored as 1.01 and IND_RANGOFB as 5.00.
                Assert.Equal(new object[] { "I", "DISPONIBLE / 11(DISPONIBLE)", "v" + variable + " / c11", 1, 1.01m, 5.00m },
                    Indicador(p, "LIQUIDEZ"));
            }
        }

        /// <summary>Una fórmula que empieza con un paréntesis se carga, se guarda igual y se corrige con "&lt;-".</summary>
        [Fact]
        public void Indicadores_BuscarCargaLaFormulaYSeCambia()
        {
            using (var p = Preparar())
            {
                p.Consultar("INSERT INTO CON_IND VALUES (7, 'I', 'PRUEBA', '', ' ( A + 1101(CAJA) )  / 1102(BANCOS)'," +
                            " ' ( v3 + c1101 )  / c1102', 2, 0, 1, 1.01, 2, 2.01, 5)");
                var forma = p.Abrir<CON_IngresoIndicadores>("Parámetros", "Indicadores financieros");
                Pantallas.Boton(forma, "Buscar");
                p.Elegir("7");
                // Order 2 and the upper range 5 come from the inserted row.
                Assert.Equal("2", C<UltraTextEditor>(forma, "ute_orden").Text);
                Assert.Equal(5.0, C<UltraNumericEditor>(forma, "une_rangoFB").Value);
                Pantallas.Boton(forma, "Modificar");
                // Saving without changes writes both formulas back exactly, spaces included.
                Pantallas.Boton(forma, "Guardar");
                Assert.Equal(new object[] { "I", " ( A + 1101(CAJA) )  / 1102(BANCOS)", " ( v3 + c1101 )  / c1102", 2, 1.01m, 5.00m },
                    Indicador(p, "PRUEBA"));

                Pantallas.Boton(forma, "Buscar");
                p.Elegir("7");
                Pantallas.Boton(forma, "Modificar");
                // ubtn_del removes only the last term, 1102(BANCOS), and leaves the operator
                // before it.
                Pulsar(forma, "ubtn_del");
                Assert.Equal(" ( A + 1101(CAJA) )  / ", C<UltraTextEditor>(forma, "ute_formula").Text);
                Agregar(forma, "ucb_cuenta", "1101");
                Pantallas.Boton(forma, "Guardar");
                // Only the last account changes, in both the readable and the stored formula.
                Assert.Equal(new object[] { "I", " ( A + 1101(CAJA) )  / 1101(CAJA)", " ( v3 + c1101 )  / c1101", 2, 1.01m, 5.00m },
                    Indicador(p, "PRUEBA"));
            }
        }

        private static void Linea(Form forma, string clasificacion, string dh, string cuenta = null, string grupo = null)
        {
            // The label is the classification plus the side, D or H; option G selects a group in
            // ucb_gcuenta by value, while C types the account into ucb_cuenta.
            C<UltraTextEditor>(forma, "ute_clasificacion").Text = clasificacion;
            C<UltraTextEditor>(forma, "ute_etiqueta").Text = clasificacion + " " + dh;
            C<UltraOptionSet>(forma, "uos_dh").Value = dh;
            C<UltraOptionSet>(forma, "uos_gcuenta").Value = grupo == null ? "C" : "G";
            if (grupo == null) C<UltraCombo>(forma, "ucb_cuenta").Text = cuenta;
            else C<UltraCombo>(forma, "ucb_gcuenta").Value = grupo;
            Pulsar(forma, "ubtn_add");
        }

        /// <summary>
        /// Reads all lines of all templates ordered by classification and sequence, with DBNull as
        /// null so rows compare directly with object arrays.
        /// </summary>
        private static object[][] Lineas(Pantallas p) => p.Consultar(
            "SELECT PLAD_CLASIFICACION, PLAD_SECUENCIAL, PLAD_ETIQUETA, PLAD_CUENTA, PLAD_CC, PLAD_DEBEHABER FROM CON_PLADET" +
            " ORDER BY PLAD_CLASIFICACION, PLAD_SECUENCIAL").Rows.Cast<System.Data.DataRow>()
            .Select(f => f.ItemArray.Select(v => v is System.DBNull ? null : v).ToArray()).ToArray();

        [Fact]
        public void Plantillas_CreaUnaPlantillaConDosLineas()
        {
            using (var p = Preparar())
            {
                var forma = p.Abrir<ConPlantillaAsiento>("Parámetros", "Plantillas de asientos");
                Pantallas.Boton(forma, "Nuevo");
                C<UltraTextEditor>(forma, "ute_nombre").Text = "PRIMAS EMITIDAS";
                C<UltraTextEditor>(forma, "ute_descripcion").Text = "ASIENTO DE EMISION";
                Linea(forma, "PRIMA", "D", cuenta: "1102");
                // The H line uses group 000002 instead of an account, and its PLAD_CC is stored as
                // null.
                Linea(forma, "PRIMA", "H", grupo: "000002");
                Pantallas.Boton(forma, "Guardar");
                Assert.Contains("Plantilla guardada con éxito", p.Dialogos.Single());
                Assert.Equal(new object[] { "PRIMAS EMITIDAS", "ASIENTO DE EMISION" },
                    p.Consultar("SELECT PLA_NOMBRE, PLA_DESCRIPCION FROM CON_PLA").Rows[0].ItemArray);
                // Sequence numbers start at 1 in entry order; the D line on 1102 stores PLAD_CC
                // true and PLAD_DEBEHABER false, and the H line stores PLAD_DEBEHABER true.
                Assert.Equal(new[]
                {
                    new object[] { "PRIMA", 1, "PRIMA D", "1102", true, false },
                    new object[] { "PRIMA", 2, "PRIMA H", "000002", null, true }
                }, Lineas(p));
            }
        }

        private static Form ConPlantilla(Pantallas p)
        {
            // Template 4 has a NETA line on 1101 and a BROKER line on group 000002; the BROKER
            // line is on the credit side with a null PLAD_CC.
            p.Consultar("INSERT INTO CON_PLA VALUES (4, 'PRIMAS', 'ASIENTO DE EMISION')");
            p.Consultar("INSERT INTO CON_PLADET VALUES (4, 1, 'PRIMA', 1, 'NETA', '1101', 0, 0), (4, 1, 'PRIMA', 2, 'BROKER', '000002', NULL, 1)");
            var forma = p.Abrir<ConPlantillaAsiento>("Parámetros", "Plantillas de asientos");
            Pantallas.Boton(forma, "Buscar");
            p.Elegir("4");
            return forma;
        }

        /// <summary>La línea de grupo elegida en la grilla se cambia sin perder su grupo; guardar reemplaza las líneas.</summary>
        [Fact]
        public void Plantillas_BuscarCambiaLasLineas()
        {
            using (var p = Preparar())
            {
                var forma = ConPlantilla(p);
                var grid = C<UltraGrid>(forma, "grd_ctasD");
                // Grid row 1 is the group line, shown by its label BROKER.
                Assert.Equal("BROKER", grid.Rows[1].Cells["cuenta_h"].Value);
                Pantallas.Boton(forma, "Modificar");
                // Clicking a cell of row 1 picks that line, so the new label and ubtn_modificar
                // apply to it.
                Pantallas.PulsarCelda(grid, 1, "etiqueta");
                C<UltraTextEditor>(forma, "ute_etiqueta").Text = "COMISION";
                Pulsar(forma, "ubtn_modificar");
                Linea(forma, "PRIMA", "H", cuenta: "51%");
                Pantallas.Boton(forma, "Guardar");
                // The edited line keeps sequence 2 and group 000002, and the new line on 51% is
                // numbered 3.
                Assert.Equal(new[]
                {
                    new object[] { "PRIMA", 1, "NETA", "1101", false, false },
                    new object[] { "PRIMA", 2, "COMISION", "000002", null, true },
                    new object[] { "PRIMA", 3, "PRIMA H", "51%", null, true }
                }, Lineas(p));
            }
        }

        [Fact]
        public void Plantillas_EliminaLaPlantillaConSusLineas()
        {
            using (var p = Preparar())
            {
                var forma = ConPlantilla(p);
                // Yes answers the confirmation that Eliminar asks.
                p.Responder(DialogResult.Yes);
                Pantallas.Boton(forma, "Eliminar");
                Assert.Equal("Plantilla  eliminada", Pantallas.Estado(forma));
                // Deleting the template removes its header and its detail lines.
                Assert.Equal(0, p.Consultar("SELECT * FROM CON_PLA").Rows.Count);
                Assert.Empty(Lineas(p));
            }
        }

        [Fact]
        public void Plantillas_UnaLineaRepetidaNoSeAgrega()
        {
            using (var p = Preparar())
            {
                var forma = p.Abrir<ConPlantillaAsiento>("Parámetros", "Plantillas de asientos");
                Pantallas.Boton(forma, "Nuevo");
                Linea(forma, "PRIMA", "D", cuenta: "1101");
                // The same classification and account on the other side counts as a repeat: the
                // second line is refused with a message and the grid keeps one row.
                Linea(forma, "PRIMA", "H", cuenta: "1101");
                Assert.Contains("Ya ingresó un registro con las mismas condiciones", p.Dialogos.Single());
                Assert.Equal(1, C<UltraGrid>(forma, "grd_ctasD").Rows.Count);
            }
        }
    }
}

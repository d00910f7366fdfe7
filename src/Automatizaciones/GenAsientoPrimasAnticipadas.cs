/*
 * Lists the advance-premium records still pending at a cutoff date and, for the rows the user
 * ticks, recomputes their reinsurance cessions, stores participation percentages and calls stored
 * procedures that post the accounting entries. metNuevoFormaBase sets the cutoff to the last day
 * of the current month and opens a context; metBuscarFormaBase loads the pending rows through the
 * filter handler and attaches each one's policy; metGuardarFormaBase reads the ticked grid rows
 * and processes them one by one. All three share _context, which is replaced on every new and
 * search, so the save works against the context that loaded the grid rows.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common_UI;
using DevExpress.XtraGrid.Columns;
using ModeloDeDatos;
using Utilidad;
using Utilidad.PatronObserver;
using Utilidad_Base;
using Utilidad_Vo;

#endregion

namespace MdlContabilidad.Automatizaciones
{
    public partial class GenAsientoPrimasAnticipadas : frm_Base
    {
		#region Variables

		/// <summary>
		/// Supplies the user name written as USER_INSERTA on each participation row.
		/// </summary>
		private readonly Acceso _acceso;
		/// <summary>
		/// Called by the search with the procedure name, "POR" and the cutoff as yyyy-MM-dd; it
		/// must return a DataSet whose first table holds the pending rows.
		/// </summary>
		private readonly Traer_FiltradoHandler _traerFiltrado;
		private readonly TransactionHandler _transaction;
		/// <summary>
		/// Replaced by each new and search, so entities tracked by an earlier search are dropped;
		/// the save attaches policies and queues changes on it.
		/// </summary>
		private scEntities _context;



		#endregion

		#region Constructores

		/// <summary>
		/// Leaves the injected handlers unset; the three-argument constructor supplies them.
		/// </summary>
		public GenAsientoPrimasAnticipadas()
		{
			InitializeComponent();
		}

		public GenAsientoPrimasAnticipadas(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction)
		{
			InitializeComponent();
			_acceso = acceso;
			_traerFiltrado = traerFiltrado;
			_transaction = transaction;
		}

		#endregion

		#region Eventos Para Barra de Botones

		public override void metNuevoFormaBase()
		{
			metLimpiarFormaBase();

			AccionesBloqueo(Controls, AccionEnum.Nuevo);

			int anio = DateTime.Now.Year;
			int mes = DateTime.Now.Month;

			// Uses the last day of the current month as the cutoff; for a 30-day month this is day
			// 30 at midnight.
			dtpHasta.Value = new DateTime(anio, mes, DateTime.DaysInMonth(anio, mes));

			_context = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
		}

		public override void metGuardarFormaBase()
		{
			// Commits any open cell edit before the selection is read, so the rows taken below
			// carry their current values.
			gvAnticipadas.PostEditor();
			gvAnticipadas.UpdateCurrentRow();
			// Row handles of the ticked rows from the checkbox selector column; GetRow turns each
			// into the bound record object.
			int[] selectRows = gvAnticipadas.GetSelectedRows();
			List<SOL_SEGURO_POLIZAS_ANTICIPADAS> listaSeleccionados = selectRows.Select(row => (SOL_SEGURO_POLIZAS_ANTICIPADAS)gvAnticipadas.GetRow(row)).ToList();

			MostrarSplash(this);

			foreach (SOL_SEGURO_POLIZAS_ANTICIPADAS ant in listaSeleccionados)
			{
				// incidencia is stored as text and must parse as an integer; this parse sits
				// outside the try, so a FormatException here leaves the loop.
				int incidencia = int.Parse(ant.incidencia);

                // Reloads the policy by its five-part key with every child collection that
                // Reaseguro reads, replacing the policy the search attached with only its branch.
                ant.SOL_SEGURO_POLIZAS = _context.SOL_SEGURO_POLIZAS
                    .Include(i => i.SOL_SEGURO_ITEMS)
                    .Include(o => o.SOL_SEGURO_ITEMS.Select(ob => ob.SOL_SEGURO_ITEMS_OBJETOS))
                    .Include(c => c.SOL_SEGURO_POLIZAS_COBERTURA)
                    .Include(co => co.SOL_SEGURO_POLIZAS_COASEGUROS)
                    .Include(f => f.SOL_SEGURO_POLIZA_FACULTATIVOS)
                    .Include(a => a.SOL_SEGURO_POLIZAS_ANTICIPADAS)
                    .Include(b => b.SOL_SEGURO_POLIZAS_BROKERS)
                    .Include(r => r.SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO)
                    .Include(cc => cc.SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS)
                    .Include(u => u.SOL_SEGURO_POLIZAS_ANTICIPADAS_UNIFICADAS)
                    .FirstOrDefault(p => p.ciaId == ant.ciaId && p.sucursal == ant.sucursal && p.ramo == ant.ramo &&
                                    p.poliza == ant.poliza && p.anexo == ant.anexo);

				if (ant.SOL_SEGURO_POLIZAS == null)
				{
					OcultarSplash();
					continue;
				}

				// Cession movements and coverage movements are filtered to this record's
				// incidencia; the other collections are passed whole.
				var reaseguro = new Reaseguro
				{
					Reaseguros = ant.SOL_SEGURO_POLIZAS.SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO.Where(c => c.incidencia == incidencia).ToList(),
					Coberturas = ant.SOL_SEGURO_POLIZAS.SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS.Where(c => c.incidencia == incidencia).ToList(),
					PolCoaseguros = ant.SOL_SEGURO_POLIZAS.SOL_SEGURO_POLIZAS_COASEGUROS.ToList(),
					PolFacultativo = ant.SOL_SEGURO_POLIZAS.SOL_SEGURO_POLIZA_FACULTATIVOS.ToList(),
					PolCoberturas = ant.SOL_SEGURO_POLIZAS.SOL_SEGURO_POLIZAS_COBERTURA.ToList(),
					Context = _context,
					TipoProceso = "",
					Anticipadas = ant.SOL_SEGURO_POLIZAS.SOL_SEGURO_POLIZAS_ANTICIPADAS.ToList(),
					Poliza = ant.SOL_SEGURO_POLIZAS,
					Items = ant.SOL_SEGURO_POLIZAS.SOL_SEGURO_ITEMS.ToList()
				};

                reaseguro.Reaseguros = ant.SOL_SEGURO_POLIZAS.SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO.Where(c => c.incidencia == incidencia).ToList();
                reaseguro.Coberturas = ant.SOL_SEGURO_POLIZAS.SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS.Where(c => c.incidencia == incidencia).ToList();

                // When the policy has unified advance records, the advance list is narrowed to
                // just the record being processed.
                if (ant.SOL_SEGURO_POLIZAS.SOL_SEGURO_POLIZAS_ANTICIPADAS_UNIFICADAS.Count > 0)
                    reaseguro.Anticipadas = new List<SOL_SEGURO_POLIZAS_ANTICIPADAS> { ant };

				// These recalculations change the movement lists in place before they are queued
				// for saving below.
				reaseguro.ActualizarCoaseguros(incidencia);
				reaseguro.ActualizarFacultativo(incidencia);
				reaseguro.ActualizarFacultativoCoberturas(incidencia);
				reaseguro.ActualizarCuotaParte(incidencia);
				reaseguro.ActualizarCuotaParteCoberturas(incidencia);


                // AddOrUpdate matches each entity by its key and either inserts it or updates the
                // existing row.
                foreach (var ce in reaseguro.Reaseguros)
                    _context.SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO.AddOrUpdate(ce);

                foreach (var cg in reaseguro.Coberturas)
                    _context.SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS.AddOrUpdate(cg);

				try
				{
					// Fills reaseguro.Participacion from the movements updated above; it must run
					// before the participation rows are queued.
					ActualizaParticipacion(ant, ref reaseguro);

					foreach (var ci in reaseguro.Participacion)
						_context.SOL_SEGURO_REASEGURO_CEDIDO_PARTICIPACION.AddOrUpdate(ci);

					// One SaveChanges per policy means a failure only affects that policy's
					// iteration. The context is shared, so pending changes from a failed policy
					// are detached in the catch before the next policy is processed.
					int q = _context.SaveChanges();

					if (q < 0)
					{
						MessageBox.Show(@"No se guardo el cambio en la poliza " + ant.SOL_SEGURO_POLIZAS.codigo_poliza, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						continue;
					}

					// The procedures run only after SaveChanges, so the rows saved above are in
					// the database when they execute; a negative result only warns and the next
					// step still runs.
					q = _context.SOL_SEGURO_GEN_ASIENTO_PRIMAS_ANTICIPADAS(ant.SOL_SEGURO_POLIZAS.codigo_poliza, incidencia, ant.vigencia_desde);

					if (q < 0)
					{
						MessageBox.Show(@"No se el asiento de producción de la poliza " + ant.SOL_SEGURO_POLIZAS.codigo_poliza, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}

					q = _context.SOL_SEGURO_REASEGURO_ASIENTO(ant.ciaId, ant.sucursal, ant.ramo, ant.poliza, ant.anexo, incidencia);

					if (q < 0)
					{
						MessageBox.Show(@"No se el asiento de reaseguro de la poliza " + ant.SOL_SEGURO_POLIZAS.codigo_poliza, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}

                    // The broker entries are generated only when the policy's first broker record
                    // has a broker value above zero.
                    if (ant.SOL_SEGURO_POLIZAS.SOL_SEGURO_POLIZAS_BROKERS.Count > 0)
                    {
                        if (ant.SOL_SEGURO_POLIZAS.SOL_SEGURO_POLIZAS_BROKERS.First().broker > 0)
                        {
                            q = _context.SOL_SEGURO_GEN_BROKERS_ANTICIPADAS(ant.SOL_SEGURO_POLIZAS.codigo_poliza, incidencia);

                            if (q < 0)
                            {
                                MessageBox.Show(@"No se el asiento de broker de la poliza " + ant.SOL_SEGURO_POLIZAS.codigo_poliza, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
				}
				catch (Exception e)
				{
					// Detached entries leave the tracker but keep their changed values in memory;
					// the loop then moves on to the next record.
					foreach (var entry in _context.ChangeTracker.Entries().Where(en => en.State != System.Data.Entity.EntityState.Unchanged).ToList())
						entry.State = System.Data.Entity.EntityState.Detached;

					MessageBox.Show(@"Ocurrio un error " + e.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}

			}

			// The grid is cleared and the search re-run so the list shows the pending records as
			// they stand after processing.
			MessageBox.Show(@"Se procesaron los primas anticipadas seleccionadas", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);

			OcultarSplash();

			metLimpiarFormaBase();
			metBuscarFormaBase();
		}

		public override void metBuscarFormaBase()
		{
			_context = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
			DateTime fechaHasta = dtpHasta.DateTime;

			MostrarSplash(this);

			// The cutoff is sent as a yyyy-MM-dd string; the procedure returns the pending rows up
			// to that date.
			DataSet ds = _traerFiltrado("SOL_SEGURO_POLIZAS_ANTICIPADAS_LISTA_PENDIENTE", "POR", fechaHasta.ToString("yyyy-MM-dd"));

			// With no rows the grid keeps whatever it showed before.
			if (ds.Tables[0].Rows.Count == 0)
			{
				MessageBox.Show(@"No se produjeron resultados para su búsqueda", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				OcultarSplash();
				return;
			}

			ds.Tables[0].TableName = "PolizasAnticipadas";

			// The conversion's result is cast straight to a list of entity records.
			List<SOL_SEGURO_POLIZAS_ANTICIPADAS> polAnticipadas = (List<SOL_SEGURO_POLIZAS_ANTICIPADAS>)Emision.ConvierteTablaAObjeto(ds.Tables[0]);

			foreach (SOL_SEGURO_POLIZAS_ANTICIPADAS ant in polAnticipadas)
			{
                // Attaches each record's policy with its branch so the grid columns bound to
                // SOL_SEGURO_POLIZAS.codigo_poliza and the branch title can show; this is one
                // query per row.
                ant.SOL_SEGURO_POLIZAS = _context.SOL_SEGURO_POLIZAS
                    .Include(r => r.SOL_SEGURO_REF_RAMOS)
                    .FirstOrDefault(p => p.ciaId == ant.ciaId && p.sucursal == ant.sucursal && p.ramo == ant.ramo &&
                                         p.poliza == ant.poliza && p.anexo == ant.anexo);
			}

			AccionesBloqueo(Controls, AccionEnum.Inicio);
			gcAnticipadas.DataSource = polAnticipadas;
			gcAnticipadas.RefreshDataSource();

			OcultarSplash();

		}

		public override void metImprimirFormaBase()
		{

		}

        public override void metLimpiarFormaBase()
        {
            LimpiarControlesEditables(Controls, true);
            AccionesBloqueo(Controls, AccionEnum.Nuevo);
        }

		#endregion

        #region Eventos

	    private void GenAsientoPrimasAnticipadas_Load(object sender, EventArgs e)
	    {
            AccionesBloqueo(Controls, AccionEnum.Nuevo); 
	    }

	    /// <summary>
	    /// Runs each time a data source is assigned, re-locking every column except the start-date
	    /// column, which keeps the settings set in InitializeComponent.
	    /// </summary>
	    private void gcAnticipadas_DataSourceChanged(object sender, EventArgs e)
	    {
	        foreach (GridColumn columna in gvAnticipadas.Columns)
	        {
	            if (columna == colDesde)
	                continue;
	            columna.OptionsColumn.AllowEdit = false;
	            columna.OptionsColumn.ReadOnly = true;
	        }
	    }

		#endregion

		#region Eventos Privados
        /// <summary>
        /// Builds one participation row per contract group that has ceded premium, comparing ceded
        /// sums with the policy's accrued premium and clause-coverage premium.
        /// </summary>
        private void ActualizaParticipacion(SOL_SEGURO_POLIZAS_ANTICIPADAS ant, ref Reaseguro reaseguro)
        {
            // Values matched against id_facultativo; movements with null or zero id_facultativo
            // form the group without a contract type.
            int facultativo = 56;
            int capacidad = 54;
            int coaseguro = 55;
            int incidencia = int.Parse(ant.incidencia);

            // Accrued premium is (prima_neta minus prima_cobertura_clausula) times the record's
            // factor; e.g. (1000 - 200) * 0.5 = 400. If either is null, the (double) casts below
            // throw InvalidOperationException, which the caller's catch reports.
            double? primaDev = (ant.SOL_SEGURO_POLIZAS?.prima_neta - ant.SOL_SEGURO_POLIZAS?.prima_cobertura_clausula) * ant.factor;
            double? coberturaDev = ant.SOL_SEGURO_POLIZAS?.prima_cobertura_clausula;

            // Sum over double? skips nulls and returns 0 for an empty set, so these sums are never
            // null and the > 0 tests below are well defined.
            double? primaCuotaParte = reaseguro.Reaseguros.Where(r => (r.id_facultativo == null || r.id_facultativo == 0) && r.incidencia == incidencia).Sum(r => r.primaAdicionalColon);
            double? primaCuotaParteCobertura = reaseguro.Reaseguros.Where(r => (r.id_facultativo == null || r.id_facultativo == 0) && r.incidencia == incidencia).Sum(r => r.valor_prima_neta);

            double? primaFacultativo = reaseguro.Reaseguros.Where(r => r.id_facultativo == facultativo && r.incidencia == incidencia).Sum(r => r.valor_prima_neta);

            double? primaCoaseguro = reaseguro.Reaseguros.Where(r => r.id_facultativo == coaseguro && r.incidencia == incidencia).Sum(r => r.valor_prima_neta);

            double? primaCapacidad = reaseguro.Reaseguros.Where(r => r.id_facultativo == capacidad && r.incidencia == incidencia).Sum(r => r.valor_prima_neta);

            double? primaFacultativoAdicionalCobertura = reaseguro.Coberturas.Where(r => r.id_facultativo == facultativo && r.incidencia == incidencia).Sum(r => r.valor_prima_neta);

            double? primaCoaseguroAdicionalCobertura = reaseguro.Coberturas.Where(r => r.id_facultativo == coaseguro && r.incidencia == incidencia).Sum(r => r.valor_prima_neta);

            double? primaCapacidadAdicionalCobertura = reaseguro.Coberturas.Where(r => r.id_facultativo == capacidad && r.incidencia == incidencia).Sum(r => r.valor_prima_neta);

            double? primaCuotaParteAdicionalSinFac = reaseguro.Coberturas.Where(r => (r.id_facultativo == null || r.id_facultativo == 0) && r.incidencia == incidencia).Sum(r => r.primaAdicionalColon);
            double? primaCuotaParteAdicionalSinFacCobertura = reaseguro.Coberturas.Where(r => (r.id_facultativo == null || r.id_facultativo == 0) && r.incidencia == incidencia).Sum(r => r.valor_prima_neta);

            //Agregar el listado de participaciones

            if (reaseguro.Participacion == null)
                reaseguro.Participacion = new List<SOL_SEGURO_REASEGURO_CEDIDO_PARTICIPACION>();
            else
                reaseguro.Participacion.Clear();

            // Groups are added in the order 51, 54, 56, 55, 99, each only when its main or
            // coverage sum is positive; the tipo value is stored as tipoContrato.
            var tipo = 51;

            if (primaCuotaParteAdicionalSinFacCobertura > 0 || primaCuotaParteCobertura > 0)
                AgregaParticipacion((double)primaDev, (double)coberturaDev, (double)primaCuotaParteCobertura,
                    (double)primaCuotaParteAdicionalSinFacCobertura, tipo,
                    ref reaseguro, incidencia);

            tipo = 54;

            if (primaCapacidadAdicionalCobertura > 0 || primaCapacidad > 0)
                AgregaParticipacion((double)primaDev, (double)coberturaDev, (double)primaCapacidad,
                    (double)primaCapacidadAdicionalCobertura, tipo,
                    ref reaseguro, incidencia);

            tipo = 56;

            if (primaFacultativoAdicionalCobertura > 0 || primaFacultativo > 0)
                AgregaParticipacion((double)primaDev, (double)coberturaDev, (double)primaFacultativo,
                    (double)primaFacultativoAdicionalCobertura, tipo,
                    ref reaseguro, incidencia);

            tipo = 55;

            if (primaCoaseguroAdicionalCobertura > 0 || primaCoaseguro > 0)
                AgregaParticipacion((double)primaDev, (double)coberturaDev, (double)primaCoaseguro,
                    (double)primaCoaseguroAdicionalCobertura, tipo,
                    ref reaseguro, incidencia);

            tipo = 99;

            // This group passes 0 as coverage, so its coverage share is always 0, and it is added
            // for any non-zero sum, negative included.
            if (primaCuotaParte != 0 || primaCuotaParteAdicionalSinFac > 0)
                AgregaParticipacion((double)primaDev, 0, (double)primaCuotaParte,
                    (double)primaCuotaParteAdicionalSinFac, tipo,
                    ref reaseguro, incidencia);
        }

        /// <summary>
        /// The stored porcentaje is a fraction of 1; e.g. prima 1000 and primaDis 250 give 25,
        /// stored as 0.25.
        /// </summary>
        private void AgregaParticipacion(double prima, double cobertura, double primaDis, double primaCobDis, int tipo, ref Reaseguro reaseguro, int incidencia)
        {
            double participacionPrima;

            //Si la prima es 0 entonces es 100 por ciento para evitar la division entre 0
            if (prima == 0)
                participacionPrima = 100;
            else
                participacionPrima = ((primaDis / prima) * 100);

            // Used only when the premium share is exactly 0; e.g. primaDis 0 with cobertura 200
            // and primaCobDis 50 gives 25, stored as 0.25. A zero cobertura gives 0.
            var participacionCobertura = cobertura == 0 ? 0 : ((primaCobDis / cobertura) * 100);

            // The key fields come from reaseguro.Poliza, so the policy must already be set on the
            // Reaseguro object.
            reaseguro.Participacion.Add(new SOL_SEGURO_REASEGURO_CEDIDO_PARTICIPACION
            {
                ciaId = reaseguro.Poliza.ciaId,
                sucursal = reaseguro.Poliza.sucursal,
                ramo = reaseguro.Poliza.ramo,
                poliza = reaseguro.Poliza.poliza,
                anexo = reaseguro.Poliza.anexo,
                tipoContrato = tipo,
                porcentaje = (participacionPrima == 0 ? participacionCobertura : participacionPrima) / 100,
                DATE_INSERTA = DateTime.Now,
                USER_INSERTA = _acceso.Usuario.ToString(),
                HOST_INSERTA = Datos.HostIp(),
                incidencia = incidencia,
            });
        }

        #endregion
    }
}

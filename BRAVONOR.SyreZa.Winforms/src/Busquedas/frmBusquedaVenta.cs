/*
 * Lets the user pick one sale of a given client for the connected company. The constructor stores
 * the client and a preselected receipt type, then IniciarDatos fills the receipt-type combo, turns
 * on the date filter and shows the client's name. Each search, from btnBuscar or the inherited
 * Buscar, builds a FiltroVenta from the filter controls, reloads the shared ventas collection and
 * rebinds the grid. Double-clicking a row stores that row's Venta in the public venta field and
 * closes the form.
 */
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Properties;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Busquedas
{
    public partial class frmBusquedaVenta : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonBaseForm
    {
        Entidades.Coleccion.Ventas ventas = new Entidades.Coleccion.Ventas();
        BindingSource bsVentas = new BindingSource();
        Persona cliente = new Persona();
        /// <summary>
        /// Stays a new empty Venta unless a grid row is double-clicked.
        /// </summary>
        public Venta venta = new Venta();
        string idTipoComprobante;
        string IdTipoAfectadoNotaCreditoParcial = string.Empty;

        public frmBusquedaVenta(Persona cliente, string idTipoComprobante)
        {
            InitializeComponent();
            this.cliente = cliente;
            this.idTipoComprobante = idTipoComprobante;
            IniciarDatos();
        }

        void IniciarDatos()
        {
            // First throws if no type has that group and name, so the form cannot be built without
            // this entry in Variables.tipos.
            IdTipoAfectadoNotaCreditoParcial = Variables.tipos.First(t => t.Grupo == "TIPO_AFECTADO_NOTA_CREDITO" && t.Nombre == "PARCIAL").IdTipo;
            
            Tipos tipos = new Tipos();
            tipos.Buscar(new FiltroTipo() { Grupo = "TIPO_COMPROBANTE_VENTA" });
            cboTipoComprobante.LlenarCombo(tipos.Tabla, "IdTipo", "Nombre", true);
            cboTipoComprobante.SelectedValue = idTipoComprobante;

            // Both date pickers start disabled and unchecked, so this change fires
            // chkFecha_CheckedChanged, which enables and checks them.
            chkFecha.Checked = true;

            // A client whose document type is RUC shows only Nombre; any other shows Nombre and
            // both surnames joined by spaces.
            txtCliente.Text = cliente.TipoDocumento.Nombre == "RUC" ? cliente.Nombre : string.Format("{0} {1} {2}", cliente.Nombre, cliente.ApellidoPaterno, cliente.ApellidoMaterno);

            MostrarLabelNuevo(false);
            MostrarLabelEliminar(false);
            MostrarLabelGuardar(false);
            MostrarLabelExportar(false);
            MostrarLabelEditar(false);
            MostrarLabelImportar(false);
            MostrarLabelImprimir(false);
            EstableceTitulo("");
        }



        protected override void Buscar()
        {
            bsVentas = new BindingSource();

            ventas.Buscar(new FiltroVenta()
            {
                IdEmpresa = Variables.empresaConectada.IdEmpresa,
                IdTipoComprobante = cboTipoComprobante.Valor,
                Serie = txtSerie.Texto,
                Correlativo = txtCorrelativo.Texto,
                FechaInicio = dtpFechaInicio.Valor,
                FechaFin = dtpFechaFin.Valor,
                FechaVencimientoInicio = dtpFechaInicio.ValorDefecto,
                FechaVencimientoFin = dtpFechaInicio.ValorDefecto,
                IdPersonaCliente = cliente.IdPersona,
                IdTipoAfectadoNotaCredito = IdTipoAfectadoNotaCreditoParcial
            });

            bsVentas.DataSource = ventas;
            dtgVentas.DataSource = bsVentas;
            bsVentas.ResetBindings(false);

            // The TipoComprobante column has no DataPropertyName, so each row's cell is filled by
            // hand from its bound Venta, after binding has created the rows.
            if (ventas.Count > 0)
            {
                foreach (DataGridViewRow row in dtgVentas.Rows)
                {
                    row.Cells["TipoComprobante"].Value = ((Venta)row.DataBoundItem).TipoComprobante.Nombre;
                }
            }

            
        }

        private void chkFecha_CheckedChanged(object sender, EventArgs e)
        {
            dtpFechaInicio.Enabled = chkFecha.Checked;
            dtpFechaFin.Enabled = chkFecha.Checked;
            dtpFechaInicio.Checked = chkFecha.Checked;
            dtpFechaFin.Checked = chkFecha.Checked;
        }

        private void dtgVentas_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtgVentas.ExisteFilaSeleccionada())
            {
                // The caller can read the chosen sale from the venta field after the form closes.
                venta = (Venta)dtgVentas.CurrentRow.DataBoundItem;
                Cerrar(false);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }
    }
}

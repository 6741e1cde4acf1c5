/*
 * Lists the stock-exit records (salidas) for the connected company, filtered by local, voucher
 * type, series, number, date range, supplier and operation type. The constructor fills the filter
 * combos; the overridden Buscar builds a FiltroSalida from the controls, binds the results and
 * then writes the unbound display columns row by row. The supplier lookup fills the shared
 * IdPersona that Buscar sends, and the clear button and a blank supplier box reset it. Editar
 * hands the chosen id back through IdSalida_ and closes the form.
 */
using System;
using System.Windows.Forms;

using BRAVONOR.SyreZa.Entidades;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Busquedas;


namespace BRAVONOR.SyreZa.Winforms.Formularios.Almacen
{
    public partial class frmListaSalidas : Control.Winforms.FormulariosKrypton.BRAVONORKryptonMantenimientoLista
    {
        /// <summary>
        /// Result collection reused across searches; each Buscar refills it from the filter.
        /// </summary>
        private Entidades.Coleccion.Salidas salidas = new Entidades.Coleccion.Salidas();
        private BindingSource bsSalidas = new BindingSource();

        /// <summary>
        /// Set by Editar just before the form closes, so whoever opened the form can read the
        /// chosen exit's id.
        /// </summary>
        public string IdSalida_ = string.Empty;
        /// <summary>
        /// Supplier id for the filter. Empty means no supplier was chosen.
        /// </summary>
        private string IdPersona = string.Empty;

        public frmListaSalidas()
        {
            InitializeComponent();
            this.IniciarDatos();
        }

        private void IniciarDatos()
        {
            Tipos tiposTipoComprobante = new Entidades.Coleccion.Tipos();
            tiposTipoComprobante.Buscar(new FiltroTipo { Grupo = "TIPO_COMPROBANTE_VENTA" });
            // The trailing true is passed the same way to all three combos that LlenarCombo fills
            // here.
            cboTipoComprobante.LlenarCombo(tiposTipoComprobante.Tabla, "IdTipo", "Nombre", true);

            Tipos tiposTipoOperacionSunat = new Entidades.Coleccion.Tipos();
            tiposTipoOperacionSunat.Buscar(new FiltroTipo { Grupo = "TIPO_OPERACION_SUNAT_SALIDA" });
            cboTipoOperacionSunat.LlenarCombo(tiposTipoOperacionSunat.Tabla, "IdTipo", "Nombre", true);

            //CONFIGURACIONES DE CONTROLES
            txtProveedor.ButtonSpecs[0].Click += new EventHandler(btnLimpiar_Click);
            //FIN DE CONFIGURACIONES DE CONTROLES

            //LLENANDO COMBOS
            cboLocal.LlenarCombo(Variables.localesUsuario.Tabla, true);
            //FIN DE LLENANDO COMBOS

            MostrarLabelGuardar(false);
            MostrarLabelNuevo(false);
            MostrarLabelExportar(false);
            MostrarLabelImportar(false);
            MostrarLabelImprimir(false);

            EstableceTitulo("");
            EstableceTitulo("");
        }

        /// <summary>
        /// The Comprobante, Cliente and TipoOperacion columns have no DataPropertyName, so the loop
        /// below fills them after binding. Any later rebind would leave them empty.
        /// </summary>
        protected override void Buscar()
        {
            // A fresh BindingSource on each search, then bound to the refilled collection.
            bsSalidas = new BindingSource();
            salidas.Buscar(new FiltroSalida
            {
                IdLocal = cboLocal.Valor,
                IdEmpresa = Variables.empresaConectada.IdEmpresa,
                IdTipoComprobante = cboTipoComprobante.Valor,
                Serie = txtSerie.Texto,
                Correlativo = txtCorrelativo.Texto,
                FechaInicio = dtpFechaInicio.Valor,
                FechaFin = dtpFechaFin.Valor,
                IdPersona = IdPersona,
                IdTipoOperacionSunat = cboTipoOperacionSunat.Valor
            });

            // Shows the number of results beside the "Cantidad:" heading of the list panel.
            hgrLista.ValuesSecondary.Description = salidas.Count.ToString(); ;

            bsSalidas.DataSource = salidas;
            dtgSalidas.DataSource = bsSalidas;
            bsSalidas.ResetBindings(false);

            // DataBoundItem is read only after the grid is bound above, so each row gets its own
            // Salida.
            if (salidas.Count > 0)
            {
                foreach (DataGridViewRow row in dtgSalidas.Rows)
                {
                    // Joins type name, series and number; for example type "X", series "F001" and
                    // number "12" give "X F001-12".
                    row.Cells["Comprobante"].Value = string.Format("{0} {1}-{2}", ((Salida)row.DataBoundItem).TipoComprobante.Nombre,
                                                                       ((Salida)row.DataBoundItem).Serie,
                                                                       ((Salida)row.DataBoundItem).Correlativo);
                    // A person whose document type is named "RUC" shows only Nombre. Any other
                    // person shows Nombre followed by both surnames.
                    row.Cells["Cliente"].Value = ((Salida)row.DataBoundItem).Persona.TipoDocumento.Nombre == "RUC" ?
                                                    ((Salida)row.DataBoundItem).Persona.Nombre :
                                                    string.Format("{0} {1} {2}", ((Salida)row.DataBoundItem).Persona.Nombre,
                                                                                 ((Salida)row.DataBoundItem).Persona.ApellidoPaterno,
                                                                                 ((Salida)row.DataBoundItem).Persona.ApellidoMaterno);
                    row.Cells["TipoOperacion"].Value = ((Salida)row.DataBoundItem).TipoOperacionSunat.Nombre;
                }
            }
        }

        protected override void Nuevo()
        {
            frmRegistroSalida f = new frmRegistroSalida();
            f.ShowInTaskbar = false;
            f.ShowDialog();
            // Searches again after the registration dialog closes, so a new exit shows up in the
            // list.
            Buscar();
        }

        protected override void Editar()
        {
            // Does nothing when no row is selected.
            if (dtgSalidas.ExisteFilaSeleccionada())
            {
                IdSalida_ = dtgSalidas.ValorColumna("IdSalida");
                Close();
            }
        }

        protected override void Eliminar()
        {
            if (dtgSalidas.ExisteFilaSeleccionada())
            {
                // The question quotes the Comprobante and Cliente texts that Buscar wrote into the
                // row.
                if (Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.Pregunta(
                    string.Format("Desea eliminar Salida {0} {1}?", dtgSalidas.ValorColumna("Comprobante"),
                                                                    dtgSalidas.ValorColumna("Cliente")),
                                                                    string.Empty, MessageBoxDefaultButton.Button1))
                {
                    ((Salida)dtgSalidas.CurrentRow.DataBoundItem).Eliminar();
                    Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("", "");

                    // Searches again so the deleted row and the count are updated.
                    Buscar();
                }
            }
        }

        /// <summary>
        /// Both pickers start disabled and unchecked in the designer. This keeps their enabled and
        /// checked state matching the checkbox.
        /// </summary>
        private void chkFecha_CheckedChanged(object sender, EventArgs e)
        {
            dtpFechaInicio.Enabled = chkFecha.Checked;
            dtpFechaFin.Enabled = chkFecha.Checked;
            dtpFechaInicio.Checked = chkFecha.Checked;
            dtpFechaFin.Checked = chkFecha.Checked;
        }

        private void txtProveedor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // KeyData must be exactly Tab, so Shift+Tab does not start the lookup.
            if (e.KeyData == Keys.Tab)
            {
                Personas prov = new Entidades.Coleccion.Personas();
                // The typed text goes into the name, both surnames and the document field, limited
                // to suppliers ("S").
                prov.Buscar(new FiltroPersona
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    Nombre = txtProveedor.Texto,
                    ApellidoPaterno = txtProveedor.Texto,
                    ApellidoMaterno = txtProveedor.Texto,
                    Documento = txtProveedor.Texto,
                    EsProveedor = "S"
                });
                // With exactly one match it is taken directly and the box is locked; the clear
                // button unlocks it.
                if (prov.Count == 1)
                {
                    this.IdPersona = prov[0].IdPersona;
                    this.txtProveedor.Text = prov[0].TipoDocumento.Nombre == "RUC" ? prov[0].Nombre :
                        string.Format("{0} {1} {2}", prov[0].Nombre, prov[0].ApellidoPaterno, prov[0].ApellidoMaterno);
                    this.txtProveedor.ReadOnly = true;
                }
                else
                {

                    // With zero or several matches, the search dialog opens instead. A person
                    // picked there is taken, but the box stays editable.
                    frmBusquedaPersona n = new frmBusquedaPersona(txtProveedor.Texto, Variables.TipoPersona.Proveedor);
                    n.ShowDialog();
                    if (n.persona != null)
                    {
                        IdPersona = n.persona.IdPersona;
                        txtProveedor.Text = n.persona.TipoDocumento.Nombre == "RUC" ? n.persona.Nombre :
                            string.Format("{0} {1} {2}", n.persona.Nombre, n.persona.ApellidoPaterno, n.persona.ApellidoMaterno);
                    }
                    n.Dispose();
                }
            }
        }

        public void btnLimpiar_Click(object sender, EventArgs e)
        {
            txtProveedor.Text = "TODOS";
            txtProveedor.ReadOnly = false;
            IdPersona = string.Empty;
        }

        private void txtProveedor_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtProveedor.Text))
            {
                IdPersona = string.Empty;
            }
        }

        private void dtgSalidas_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a cell's content picks that exit the same way Editar does.
            this.Editar();
        }
    }
}

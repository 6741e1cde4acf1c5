/*
 * Lists Entrada records for the connected company and lets the user filter them, pick one, create
 * one or delete one. The constructor fills the filter combos; Buscar turns the filter controls
 * into a FiltroEntrada, binds the results to the grid and then fills the display columns row by
 * row. The supplier text box resolves typed text to an IdPersona on Tab, and that id is the only
 * supplier value the search uses. Editar does not open an editor: it stores the selected id in
 * IdEntrada_ and closes the form for the caller to read.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Almacen
{
    public partial class frmListaEntradas : Control.Winforms.FormulariosKrypton.BRAVONORKryptonMantenimientoLista
    {
        #region Instancias
        /// <summary>
        /// Reused across searches; each Buscar refills it through its own Buscar call.
        /// </summary>
        Entradas entradas = new Entradas();
        BindingSource bsEntradas = new BindingSource();
        /// <summary>
        /// Empty unless Editar ran with a selected row, so a caller that sees it empty after
        /// closing knows nothing was picked.
        /// </summary>
        public string IdEntrada_ = string.Empty;
        /// <summary>
        /// Set only by the Tab lookup and reset to empty by the clear button or by blanking the
        /// text; sent as the supplier filter in Buscar.
        /// </summary>
        private string IdPersona = string.Empty;
        #endregion

        public frmListaEntradas()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because it fills combos and wires a button spec
            // that the designer creates.
            IniciarDatos();
        }

        #region Metodos
        private void IniciarDatos()
        {
            Tipos tiposComprobante = new Tipos();
            tiposComprobante.Buscar(new FiltroTipo { Grupo = "TIPO_COMPROBANTE_VENTA" });
            cboTipoComprobante.LlenarCombo(tiposComprobante.Tabla, "IdTipo", "Nombre", true);

            Tipos tiposOperacion = new Tipos();
            tiposOperacion.Buscar(new FiltroTipo { Grupo = "TIPO_OPERACION_SUNAT_ENTRADA" });
            cboTipoOperacionSunat.LlenarCombo(tiposOperacion.Tabla, "IdTipo", "Nombre", true);
            
            // The first button spec on the supplier box acts as its clear button.
            txtProveedor.ButtonSpecs[0].Click += new EventHandler(btnLimpiar_Click);

            cboLocal.LlenarCombo(Winforms.Comun.Variables.localesUsuario.Tabla, true);

            MostrarLabelGuardar(false);
            MostrarLabelNuevo(false);
            MostrarLabelExportar(false);
            MostrarLabelImportar(false);
            MostrarLabelImprimir(false);

            EstableceTitulo("");           
        }
        
        protected override void Buscar()
        {
            // A fresh BindingSource on each search, so the grid is rebound instead of reusing the
            // previous binding.
            bsEntradas = new BindingSource();
            entradas.Buscar(new FiltroEntrada() { IdLocal= cboLocal.Valor , IdEmpresa = Winforms.Comun.Variables.empresaConectada.IdEmpresa,IdTipoComprobante=cboTipoComprobante.Valor,Serie=txtSerie.Texto,Correlativo=txtCorrelativo.Texto,
                FechaInicio = dtpFechaInicio.Valor,FechaFin=dtpFechaFin.Valor,IdPersona= IdPersona,IdTipoOperacionSunat = cboTipoOperacionSunat.Valor});

            // The result count is shown in the list header's secondary text.
            hgrLista.ValuesSecondary.Description = entradas.Count.ToString();

            bsEntradas.DataSource = entradas;
            dtgEntradas.DataSource = bsEntradas;

            bsEntradas.ResetBindings(false);

            // Comprobante, Proveedor and TipoOperacion have no DataPropertyName, so they stay
            // blank after binding and are filled here from each row's Entrada.
            if (entradas.Count > 0)
            {
                foreach (DataGridViewRow f in dtgEntradas.Rows)
                {
                    // E.g. type name "X", Serie "001", Correlativo "45" gives "X 001-45".
                    f.Cells["Comprobante"].Value = string.Format("{0} {1}-{2}", ((Entrada)f.DataBoundItem).TipoComprobante.Nombre,((Entrada)f.DataBoundItem).Serie, ((Entrada)f.DataBoundItem).Correlativo);
                    // A person whose document type is "RUC" shows only Nombre; anyone else shows
                    // Nombre plus both surnames.
                    f.Cells["Proveedor"].Value = ((Entrada)f.DataBoundItem).Persona.TipoDocumento.Nombre == "RUC" ? ((Entrada)f.DataBoundItem).Persona.Nombre : string.Format("{0} {1} {2}", ((Entrada)f.DataBoundItem).Persona.Nombre, ((Entrada)f.DataBoundItem).Persona.ApellidoPaterno, ((Entrada)f.DataBoundItem).Persona.ApellidoMaterno);
                    f.Cells["TipoOperacion"].Value = ((Entrada)f.DataBoundItem).TipoOperacionSunat.Nombre;
                }
            }
        }

        protected override void Nuevo()
        {
            Form frm = new frmRegistroEntrada();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            // Refreshes after the dialog closes, whether or not an entry was saved.
            Buscar();
        }

        protected override void Editar()
        {
            if (dtgEntradas.ExisteFilaSeleccionada())
            {
                // Runs on a grid double-click too, so picking a row always closes the form.
                IdEntrada_ = dtgEntradas.ValorColumna("IdEntrada");
                this.Close();
            }
        }

        protected override void Eliminar()
        {
            if (dtgEntradas.ExisteFilaSeleccionada())
            {
                // The prompt quotes the computed display columns, so it relies on Buscar having
                // filled them.
                if (Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar Entrada {0} {1}?", dtgEntradas.ValorColumna("Comprobante"), dtgEntradas.ValorColumna("Proveedor")),"", MessageBoxDefaultButton.Button1))
                {
                    ((Entrada)dtgEntradas.CurrentRow.DataBoundItem).Eliminar();
                    Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("", "");
                    Buscar();
                    
                }
            }
        }
        #endregion

        #region Eventos
        private void chkFecha_CheckedChanged(object sender, EventArgs e)
        {
            // The pickers start disabled and unchecked; their Checked state follows the checkbox.
            dtpFechaInicio.Enabled = chkFecha.Checked;
            dtpFechaFin.Enabled = chkFecha.Checked;
            dtpFechaInicio.Checked = chkFecha.Checked;
            dtpFechaFin.Checked = chkFecha.Checked;
        }

        private void txtProveedor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // KeyData must equal Tab exactly, so Shift+Tab does not trigger the lookup.
            if (e.KeyData == Keys.Tab)
            {
                Personas p = new Personas();
                // The same text is tried as name, both surnames and document number.
                p.Buscar(new FiltroPersona {IdEmpresa = Winforms.Comun.Variables.empresaConectada.IdEmpresa, Nombre = txtProveedor.Texto, ApellidoPaterno = txtProveedor.Texto, ApellidoMaterno = txtProveedor.Texto, Documento = txtProveedor.Texto, EsProveedor = "S" });

                // With exactly one match the box is filled and locked; with zero or several
                // matches the search dialog opens instead.
                if (p.Count == 1)
                {
                    IdPersona = p[0].IdPersona;
                    txtProveedor.Text = p[0].TipoDocumento.Nombre== "RUC"? p[0].Nombre : string.Format("{0} {1} {2}", p[0].Nombre, p[0].ApellidoPaterno, p[0].ApellidoMaterno);
                    txtProveedor.ReadOnly = true;
                }
                else
                {
                    Busquedas.frmBusquedaPersona frm = new Busquedas.frmBusquedaPersona(txtProveedor.Texto, Winforms.Comun.Variables.TipoPersona.Proveedor);
                    frm.ShowDialog();

                    // A null persona means no choice was made, so IdPersona and the text keep
                    // their values.
                    if (frm.persona != null)
                    {
                        IdPersona = frm.persona.IdPersona;
                        txtProveedor.Text = frm.persona.TipoDocumento.Nombre == "RUC" ? frm.persona.Nombre : string.Format("{0} {1} {2}", frm.persona.Nombre, frm.persona.ApellidoPaterno, frm.persona.ApellidoMaterno);
                    }

                    frm.Dispose();

                }
            }
        }

        #region Metodos Botones
        public void btnLimpiar_Click(object sender, System.EventArgs e)
        {
            // Restores the designer default text and unlocks the box.
            txtProveedor.Text = "TODOS";
            txtProveedor.ReadOnly = false;
            IdPersona = string.Empty;
        }
        #endregion

        private void txtProveedor_TextChanged(object sender, EventArgs e)
        {
            // Blanking the box drops the resolved person.
            if ( string.IsNullOrWhiteSpace(txtProveedor.Text ) )
            {
                IdPersona = string.Empty;
            }
        }

        private void dtgEntradas_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Editar(); 
        }
        #endregion
    }
}

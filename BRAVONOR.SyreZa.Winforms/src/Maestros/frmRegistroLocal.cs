/*
 * Form for creating or editing a local: its general data, plus a grid of comprobante series, each
 * with a printer and a correlative range. IniciarDatos fills the lookup combos, starts a fresh
 * entity and hides most toolbar actions of the base form. CargarEntidad loads a saved local into
 * the fields and the grid. While the form is open, the grid holds the working list of
 * comprobantes: Agregar adds or updates a row, the image column removes one, and a double-click
 * copies a row back into the editors. Guardar validates the data, rebuilds the entity's
 * comprobantes from the grid, copies the fields into the entity and saves it. The three ubigeo
 * combos cascade, so picking a department reloads the provinces and picking a province reloads the
 * districts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRAVONOR.Entity.Common;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.Control.Winforms.ControlesKrypton;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public partial class frmRegistroLocal : BRAVONORKryptonRegistro
    {
        /// <summary>
        /// Entity being edited. IniciarDatos, and so every Nuevo, replaces it with a new instance,
        /// and CargarEntidad replaces it with the loaded record. Guardar and Eliminar act on
        /// whichever instance is current.
        /// </summary>
        BRAVONOR.SyreZa.Entidades.Entidad.Local local;
        /// <summary>
        /// Grid row last targeted, with -1 meaning none. The double-click handler and Agregar's
        /// update branch set it, and Nuevo resets it. Agregar finds its row again by type and serie
        /// instead of reading this value.
        /// </summary>
        int indice = -1;
        public frmRegistroLocal()
        {
            // Must run before IniciarDatos, which fills the combos and grid that are created here.
            InitializeComponent();
            IniciarDatos();
          
        }

        private void IniciarDatos()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // Drops any record loaded by CargarEntidad, so later field values and comprobantes are
            // written into a new, empty instance.
            local = new BRAVONOR.SyreZa.Entidades.Entidad.Local();

            // The department combo gets the result of an unfiltered search. The province and
            // district combos are filled only by the SelectedIndexChanged handlers below.
            var ubigeos = new BRAVONOR.Entity.Common.Ubigeos();
            ubigeos.Buscar();
            cboDepartamento.LlenarCombo(ubigeos.Tabla, "IdUbigeo", "Nombre", false);
            
            // Merges the types of five groups into one two-column table for the comprobante combo,
            // in the order venta, nota, entrada, salida, proforma. The same Tipos collection is
            // reused, and its items are copied out right after each Buscar, before the next query.
            var tablaRef = new DataTable();
            tablaRef.Columns.Add("IdTipo");
            tablaRef.Columns.Add("Nombre");

             var tipos = new BRAVONOR.SyreZa.Entidades.Coleccion.Tipos();
             tipos.Buscar(new BRAVONOR.SyreZa.Entidades.Filtro.FiltroTipo {Grupo="TIPO_COMPROBANTE_VENTA"});

             foreach (var item in tipos)
             {
                 tablaRef.Rows.Add(item.IdTipo, item.Nombre);
             }

             tipos.Buscar(new BRAVONOR.SyreZa.Entidades.Filtro.FiltroTipo { Grupo = "TIPO_COMPROBANTE_NOTA" });

             foreach (var item in tipos)
             {
                 tablaRef.Rows.Add(item.IdTipo, item.Nombre);
             }

             tipos.Buscar(new BRAVONOR.SyreZa.Entidades.Filtro.FiltroTipo { Grupo = "TIPO_COMPROBANTE_ENTRADA" });

             foreach (var item in tipos)
             {
                 tablaRef.Rows.Add(item.IdTipo, item.Nombre);
             }

             tipos.Buscar(new BRAVONOR.SyreZa.Entidades.Filtro.FiltroTipo { Grupo = "TIPO_COMPROBANTE_SALIDA" });

             foreach (var item in tipos)
             {
                 tablaRef.Rows.Add(item.IdTipo, item.Nombre);
             }

             tipos.Buscar(new BRAVONOR.SyreZa.Entidades.Filtro.FiltroTipo { Grupo = "TIPO_DOCUMENTO_PROFORMA" });

             foreach (var item in tipos)
             {
                 tablaRef.Rows.Add(item.IdTipo, item.Nombre);
             }

            cboTipoComprobante.LlenarCombo(tablaRef, "IdTipo", "Nombre", false);

            // This combo is not visible on the form, yet Agregar requires it to have a value and
            // stores its current selection in each row it adds or updates.
            var tipoEstadoVigencia = new BRAVONOR.SyreZa.Entidades.Coleccion.Tipos();
            tipoEstadoVigencia.Buscar(new BRAVONOR.SyreZa.Entidades.Filtro.FiltroTipo { Grupo = "ESTADO_VIGENCIA" });
            cboTipoEstadoVigencia.LlenarCombo(tipoEstadoVigencia.Tabla, "IdTipo", "Nombre", false);

            // Printers come from the connected local. NombreImpresora searches the same collection
            // to turn a stored id into a display name.
            cboImpresora.LlenarCombo(Variables.localConectado.Impresoras.Tabla, "IdImpresora", "Nombre", false);

            // Eliminar is hidden again below in every mode, so only the Nuevo action depends on
            // the multi-local flag.
            if (!Variables.esMultiLocal)
            {
                this.MostrarLabelNuevo(false);
                this.MostrarLabelEliminar(false);
            }
           
            this.MostrarLabelBuscar(false);
            this.MostrarLabelEditar(false);
            this.MostrarLabelEliminar(false);
            this.MostrarLabelImprimir(false);
            this.MostrarLabelImportar(false);
            this.MostrarLabelExportar(false);
            EstableceTitulo("");
        }

        /// <summary>
        /// Checks the required fields in screen order and stops at the first gap. For that field it
        /// shows a message and moves focus there, and for a combo it also opens the list. All three
        /// ubigeo levels must be chosen, and each reports the same message.
        /// </summary>
        private bool DatosValidos()
        {
            if (string.IsNullOrWhiteSpace(txtNombre.Texto))
            {
                BRAVONORKryptonMessageBox.Mensaje("Esriba Nombre");
                txtNombre.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtDireccion.Texto))
            {
                BRAVONORKryptonMessageBox.Mensaje("Escriba Dirección");
                txtDireccion.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(cboDepartamento.Valor))
            {
                BRAVONORKryptonMessageBox.Mensaje("Seleccione Ubigeo");
                cboDepartamento.Focus();
                cboDepartamento.DroppedDown = true;
                return false;
            }

            if (string.IsNullOrWhiteSpace(cboProvincia.Valor))
            {
                BRAVONORKryptonMessageBox.Mensaje("Seleccione Ubigeo");
                cboProvincia.Focus();
                cboProvincia.DroppedDown = true;
                return false;
            }

            if (string.IsNullOrWhiteSpace(cboDistrito.Valor))
            {
                BRAVONORKryptonMessageBox.Mensaje("Seleccione Ubigeo");
                cboDistrito.Focus();
                cboDistrito.DroppedDown = true;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Loads the first local returned for the id into the fields and the grid. Any exception
        /// from the search or from filling the controls is shown in a message box and not rethrown.
        /// </summary>
        public void CargarEntidad(string IdLocal)
        {
            var locales = new BRAVONOR.SyreZa.Entidades.Coleccion.Locales();
            try
            {  
                locales.Buscar(new BRAVONOR.SyreZa.Entidades.Filtro.FiltroLocal { IdLocal = IdLocal });
                local = locales[0];
                txtNombre.Text = local.Nombre;
                txtDireccion.Text = local.Direccion;
                // The department and province codes come from the district code by padding its
                // prefix with zeros. For example, "150132" gives the department "150000" and the
                // province "150100". The department is set first because its handler reloads the
                // province list, and the province handler in turn reloads the district list, so
                // each value must exist before it is selected. The ubigeo needs at least four
                // characters for Substring.
                cboDepartamento.SelectedValue = local.IdUbigeo.Substring(0, 2).PadRight(6, '0');
                cboProvincia.SelectedValue = local.IdUbigeo.Substring(0, 4).PadRight(6, '0');
                cboDistrito.SelectedValue = local.IdUbigeo;
                txtTelefono.Text = local.Telefono;
                txtCoordenada.Text = local.Coordenada;
                txtCodigoEstablecimiento.Text = local.CodigoEstablecimiento;

                // Values are given in the grid's column order: the three hidden ids, the visible
                // columns, then EsNuevo and the remove icon. Loaded rows are marked "N", which
                // later locks their correlatives when double-clicked.
                foreach (var comprobante in local.Comprobantes)
                {
                    dtgComprobantes.Rows.Add(comprobante.IdTipoComprobante,comprobante.IdImpresora
                   , comprobante.IdTipoEstadoVigencia,comprobante.TipoComprobante.Nombre, comprobante.Serie, comprobante.CorrelativoInicial, comprobante.CorrelativoActual,
                    comprobante.CorrelativoFinal,NombreImpresora(comprobante.IdImpresora),comprobante.TipoEstadoVigencia.Nombre, "N",Properties.Resources.Cancel_16x16);
                }

                kgrbComrpobantes.Values.Description = string.Format("Cantidad: {0}", local.Comprobantes.Count);
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }

        /// <summary>
        /// Returns the printer's name from the connected local, or an empty string when no printer
        /// there has that id.
        /// </summary>
        private string NombreImpresora(string idImpresora)
        {
            var impresora = Variables.localConectado.Impresoras.FirstOrDefault(i => i.IdImpresora == idImpresora);
            return impresora == null ? string.Empty : impresora.Nombre;
        }

        /// <summary>
        /// The order is validate, rebuild comprobantes from the grid, copy the fields, then save.
        /// The form closes after a successful save only in single-local mode, and in multi-local
        /// mode it stays open. A failed save is reported and leaves the form as it is.
        /// </summary>
        protected override void Guardar()
        {
            if (!DatosValidos()) return;

            // Because the whole collection is rebuilt, rows removed from the grid are absent from
            // the saved entity.
            LlenarComprobantes();

           
            local.IdEmpresa = Variables.empresaConectada.IdEmpresa;     
            local.Nombre = txtNombre.Texto;
            local.Direccion = txtDireccion.Texto;
            local.Telefono = txtTelefono.Texto;
            local.Coordenada = txtCoordenada.Text;
            local.IdUbigeo = cboDistrito.Valor;
            local.CodigoEstablecimiento = txtCodigoEstablecimiento.Text;

            try
            {
                local.Guardar();
                BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio();
                if (!Variables.esMultiLocal) Cerrar(false);
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }

        /// <summary>
        /// Re-runs IniciarDatos, which reloads every combo and creates a new entity, and then
        /// clears the inputs and the grid so the count shows 0.
        /// </summary>
        protected override void Nuevo()
        {
            IniciarDatos();
            txtNombre.Clear();
            txtDireccion.Clear();
            txtTelefono.Clear();
            txtCoordenada.Clear();
            txtCodigoEstablecimiento.Clear();
            dtgComprobantes.Rows.Clear();
            indice = -1;
            kgrbComrpobantes.Values.Description = string.Format("Cantidad: {0}", dtgComprobantes.Rows.Count);
            txtNombre.Focus();
         }

        protected override void Eliminar()
        {
            // Returns without asking while the entity's IdEmpresa is blank. Guardar sets that
            // field before saving.
            if (string.IsNullOrWhiteSpace(local.IdEmpresa)) return;
            if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar local {0}?", local.Nombre)))
            {
                local.Eliminar();
                BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio();
                Cerrar(false);
            }
        }

        /// <summary>
        /// Converts each grid row into a LocalComprobante, reading cells by column name. Only the
        /// ids, the serie and the correlatives are copied, and the display names and EsNuevo are
        /// left behind. The correlatives go through ToString and then Convert.ToInt32, because rows
        /// added here hold decimals from the numeric editors.
        /// </summary>
        private void LlenarComprobantes()
        {
            local.Comprobantes = new BRAVONOR.SyreZa.Entidades.Coleccion.LocalComprobantes();
            foreach (DataGridViewRow item in dtgComprobantes.Rows)
            {
                local.Comprobantes.Agregar(new BRAVONOR.SyreZa.Entidades.Entidad.LocalComprobante
                {
                    IdTipoComprobante=item.Cells["IdTipoComprobante"].Value.ToString(),
                    Serie=item.Cells["Serie"].Value.ToString(),
                    CorrelativoInicial=Convert.ToInt32(item.Cells["CorrelativoInicial"].Value.ToString()),
                    CorrelativoActual= Convert.ToInt32(item.Cells["CorrelativoActual"].Value.ToString()),
                    CorrelativoFinal= Convert.ToInt32(item.Cells["CorrelativoFinal"].Value.ToString()),
                    IdImpresora=item.Cells["IdImpresora"].Value.ToString(),
                    IdTipoEstadoVigencia=item.Cells["IdTipoEstadoVigencia"].Value.ToString()
                });            
            }
        }

        /// <summary>
        /// Reloads the provinces using the selected department as the parent ubigeo. CargarEntidad
        /// relies on this when it sets the department before the province.
        /// </summary>
        private void cboDepartamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            var ubigeos = new BRAVONOR.Entity.Common.Ubigeos();
            ubigeos.Buscar(new BRAVONOR.Entity.Common.FiltroUbigeo { IdUbigeoPadre = cboDepartamento.Valor });
            cboProvincia.LlenarCombo(ubigeos.Tabla, false);
        }

        /// <summary>
        /// Reloads the districts using the selected province as the parent ubigeo.
        /// </summary>
        private void cboProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            var ubigeos = new BRAVONOR.Entity.Common.Ubigeos();
            ubigeos.Buscar(new BRAVONOR.Entity.Common.FiltroUbigeo { IdUbigeoPadre = cboProvincia.Valor });
            cboDistrito.LlenarCombo(ubigeos.Tabla, false);
        }

        /// <summary>
        /// Validates the editors in order and stops at the first failure. The correlatives must
        /// satisfy Inicial ≤ Actual ≤ Final. For example, 1, 50, 1000 passes, while 1, 50, 40 is
        /// rejected by the final-versus-actual check.
        /// </summary>
        private void btnAgregarComprobante_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cboTipoComprobante.Valor))
            {
                BRAVONORKryptonMessageBox.Mensaje("Seleccione Comprobante");
                cboTipoComprobante.Focus();
                cboTipoComprobante.DroppedDown = true;
                return;
            }

            if (string.IsNullOrWhiteSpace(txtSerie.Texto))
            {
                BRAVONORKryptonMessageBox.Mensaje("Escriba Serie");
                txtSerie.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(cboImpresora.Valor))
            {
                BRAVONORKryptonMessageBox.Mensaje("Seleccione Impresora");
                cboImpresora.Focus();
                cboImpresora.DroppedDown = true;
                return;
            }

            if (nudCorrelativoInicial.Value==0)
            {            
                BRAVONORKryptonMessageBox.Mensaje("Ingrese Correlativo Inicial");
                nudCorrelativoInicial.Focus();
                return;
            }

            if (nudCorrelativoActual.Value ==0)
            {
                BRAVONORKryptonMessageBox.Mensaje("Ingrese Correlativo Actual");
                nudCorrelativoActual.Focus();
                return;
            }

            if (nudCorrelativoActual.Value < nudCorrelativoInicial.Value)
            {
                BRAVONORKryptonMessageBox.Mensaje("Correlativo Actual no puede ser menor a Correlativo Inicial");
                nudCorrelativoFinal.Focus();
                return;
            }

            if (nudCorrelativoFinal.Value==0)
            {
                BRAVONORKryptonMessageBox.Mensaje("Ingrese Correlativo Final");
                nudCorrelativoFinal.Focus();
                return;
            }

            if (nudCorrelativoFinal.Value < nudCorrelativoInicial.Value)
            {
                BRAVONORKryptonMessageBox.Mensaje("Correlativo Final no puede ser menor a Correlativo Inicial");
                nudCorrelativoFinal.Focus();
                return;
            }

            if (nudCorrelativoFinal.Value < nudCorrelativoActual.Value)
            {
                BRAVONORKryptonMessageBox.Mensaje("Correlativo Final no puede ser menor a Correlativo Actual");
                nudCorrelativoFinal.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(cboTipoEstadoVigencia.Valor))
            {
                BRAVONORKryptonMessageBox.Mensaje("Seleccione Estado de Vigencia");
                return;
            }

            // Type plus serie identify a row. A match updates the matching row in place;
            // otherwise a new row is appended.
            if (dtgComprobantes.Rows.Cast<DataGridViewRow>().Count(r => r.Cells["IdTipoComprobante"].Value.ToString() == cboTipoComprobante.Valor && r.Cells["Serie"].Value.ToString() == txtSerie.Texto) == 0)
            {
                // A new row gets EsNuevo "S", so its correlatives stay editable when it is
                // double-clicked later.
                dtgComprobantes.Rows.Add(cboTipoComprobante.Valor,cboImpresora.Valor, cboTipoEstadoVigencia.Valor,cboTipoComprobante.Text,txtSerie.Texto,nudCorrelativoInicial.Value,nudCorrelativoActual.Value,nudCorrelativoFinal.Value,cboImpresora.Text,cboTipoEstadoVigencia.Text,"S",Properties.Resources.Cancel_16x16);
            }
            else
            {
                // The update branch leaves EsNuevo as it was, so a loaded row keeps "N" after it
                // is edited.
                indice = dtgComprobantes.Rows.Cast<DataGridViewRow>().First(r => r.Cells["IdTipoComprobante"].Value.ToString() == cboTipoComprobante.Valor && r.Cells["Serie"].Value.ToString() == txtSerie.Texto).Index;
                dtgComprobantes["IdTipoComprobante", indice].Value = cboTipoComprobante.Valor;
                dtgComprobantes["IdImpresora", indice].Value = cboImpresora.Valor;
                dtgComprobantes["IdTipoEstadoVigencia", indice].Value = cboTipoEstadoVigencia.Valor;
                dtgComprobantes["Comprobante", indice].Value = cboTipoComprobante.Text;
                dtgComprobantes["Serie", indice].Value = txtSerie.Texto;
                dtgComprobantes["CorrelativoInicial", indice].Value = nudCorrelativoInicial.Value;
                dtgComprobantes["CorrelativoActual", indice].Value = nudCorrelativoActual.Value;
                dtgComprobantes["CorrelativoFinal", indice].Value = nudCorrelativoFinal.Value;
                dtgComprobantes["Impresora", indice].Value = cboImpresora.Text;
                dtgComprobantes["Estado", indice].Value = cboTipoEstadoVigencia.Text;
            }        

            // After an add or update, the count is refreshed and the serie and correlatives are
            // reset. The selected comprobante type, printer and estado are kept for the next
            // entry.
            kgrbComrpobantes.Values.Description = string.Format("Cantidad: {0}", dtgComprobantes.Rows.Count);
            btnNuevoComprobante_Click(null, null);
        }

        /// <summary>
        /// Handles clicks on the remove icon. After the user confirms, the clicked row is deleted
        /// from the grid only. The change reaches the entity when Guardar rebuilds the
        /// comprobantes.
        /// </summary>
        private void dtgComprobantes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!dtgComprobantes.ExisteFilaSeleccionada()) return;

            if (dtgComprobantes.Columns[e.ColumnIndex].Name == "QuitarComprobante")
            {
                if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea quitar el comprobante {0} {1}", dtgComprobantes.ValorColumna("Comprobante"), dtgComprobantes.ValorColumna("Serie"))))
                {
                    dtgComprobantes.Rows.RemoveAt(e.RowIndex);
                    kgrbComrpobantes.Values.Description = string.Format("Cantidad: {0}", dtgComprobantes.Rows.Count);
                }
            }
        }

        /// <summary>
        /// Resets the serie and sets the correlatives back to 1, the minimum set in the designer.
        /// It also re-enables the correlative editors that a double-click on a loaded row may have
        /// disabled.
        /// </summary>
        private void btnNuevoComprobante_Click(object sender, EventArgs e)
        {
            txtSerie.Clear();
            nudCorrelativoInicial.Value = 1;
            nudCorrelativoActual.Value = 1;
            nudCorrelativoFinal.Value = 1;
            nudCorrelativoInicial.Enabled = true;
            nudCorrelativoActual.Enabled = true;
            nudCorrelativoFinal.Enabled = true;
        }

        /// <summary>
        /// Copies a row back into the editors so it can be changed and sent again through Agregar.
        /// If the type and serie are kept, Agregar updates that row in place. If either is changed,
        /// Agregar adds a new row and leaves the old one unchanged.
        /// </summary>
        private void dtgComprobantes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores double-clicks on the column header, which report a row index of -1.
            if (e.RowIndex < 0) return;
           
            indice = e.RowIndex;

            cboTipoComprobante.SelectedValue = dtgComprobantes.ValorColumna("IdTipoComprobante");
            txtSerie.Text= dtgComprobantes.ValorColumna("Serie");
            cboImpresora.SelectedValue = dtgComprobantes.ValorColumna("IdImpresora");
            nudCorrelativoInicial.Value = Convert.ToInt32(dtgComprobantes.ValorColumna("CorrelativoInicial"));
            nudCorrelativoActual.Value = Convert.ToInt32(dtgComprobantes.ValorColumna("CorrelativoActual"));
            nudCorrelativoFinal.Value = Convert.ToInt32(dtgComprobantes.ValorColumna("CorrelativoFinal"));
            cboTipoEstadoVigencia.SelectedValue = dtgComprobantes.ValorColumna("IdTipoEstadoVigencia");

            // Correlatives can be edited only for rows added in this session ("S"). Rows loaded
            // from the saved local ("N") have these editors locked until btnNuevoComprobante_Click
            // re-enables them.
            nudCorrelativoInicial.Enabled = dtgComprobantes.ValorColumna("EsNuevo")=="S";
            nudCorrelativoActual.Enabled = dtgComprobantes.ValorColumna("EsNuevo") == "S";
            nudCorrelativoFinal.Enabled = dtgComprobantes.ValorColumna("EsNuevo") == "S";

        }

    }
}

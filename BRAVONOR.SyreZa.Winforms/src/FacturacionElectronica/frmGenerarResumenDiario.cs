/*
 * Lists the sales receipts of one local, document type and day that are still unsent, lets the
 * user tick some, and turns the ticked ones into a daily summary that is generated and then sent.
 * The constructor builds the controls and fills the local and type combos. Buscar queries the view
 * and binds the result to the grid through tablaComprobantes. The select-all checkbox writes the
 * grid's unbound Seleccionar cells, and GenerarResumen reads them back. The generate button
 * confirms the request, calls the electronic-invoicing helper and reloads the list with the same
 * filters.
 */
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.FacturacionElectronica
{
    /// <summary>
    /// Search form built on the list-maintenance base form, whose Buscar hook it overrides and
    /// whose header panels hgrLista and hgrFiltros it fills.
    /// </summary>
    public class frmGenerarResumenDiario : BRAVONORKryptonMantenimientoLista
    {
        #region Constructor

        public frmGenerarResumenDiario()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it fills combos and a picker that only
            // exist once the designer code has created them.
            IniciarDatos();
        }

        private void IniciarDatos()
        {
            this.EstableceTitulo("");
            this.preguntar = false;

                        
            cboLocal.LlenarCombo(Variables.empresaConectada.Locales.Tabla, false);
            // The calendar's "today" comes from the database server clock, not the workstation.
            dtpFecha.CalendarTodayDate = DataBase.bravonorDbConnections.DefaultConnection.FechaHoraServidor;

            // Local table whose column names IdTipo and Nombre are passed below as the combo's
            // value and display members.
            DataTable tTipos = new DataTable();
            tTipos.Columns.Add("IdTipo");
            tTipos.Columns.Add("Nombre");

            Tipos tipos = new Tipos();
            // Both lookups add rows to one table, so the type combo lists receipt types followed
            // by credit note types.
            tipos.Buscar(new Entidades.Filtro.FiltroTipo() { Grupo = "TIPO_COMPROBANTE_VENTA", Nombre="BOLETA" });
            foreach (Tipo tipo in tipos)
            {
                tTipos.Rows.Add(new object[] { tipo.IdTipo, tipo.Nombre });
            }

            // The same Tipos instance is searched again, and this loop adds whatever the
            // collection holds after this second search.
            tipos.Buscar(new Entidades.Filtro.FiltroTipo() { Grupo = "TIPO_COMPROBANTE_NOTA", Nombre = "NOTA CREDITO" });
            foreach (Tipo tipo in tipos)
            {
                tTipos.Rows.Add(new object[] { tipo.IdTipo, tipo.Nombre });
            }


            // Tipos
            cboTipoComprobante.LlenarCombo(tTipos, "IdTipo", "Nombre", false);


            // Hides the base form's new, edit, save, delete, print, export and import labels,
            // since this screen only searches and generates.
            this.MostrarLabelNuevo(false);
            this.MostrarLabelEditar(false);
            this.MostrarLabelGuardar(false);
            this.MostrarLabelEliminar(false);
            this.MostrarLabelImprimir(false);
            this.MostrarLabelExportar(false);
            this.MostrarLabelImportar(false);

        }
        #endregion

        #region Procesos
        /// <summary>
        /// Builds the filter from the picker date and the escaped combo values, runs it on the
        /// default connection and binds the resulting table to the grid.
        /// </summary>
        protected override void Buscar()
        {
            // Only series starting with B that are still flagged EnviadoSunat='N' are listed.
            // CONVERT style 20 yields yyyy-mm-dd hh:mi:ss, so its first 10 characters are the
            // calendar day and every time of that day matches.
            string query = "SELECT 'N' Sel,IdComprobante,Tipo,Serie,Correlativo,Fecha,Cliente,Total,IdTipoComprobante FROM " +
                "v1_cpe_lista_comprobantes WHERE CONVERT(VARCHAR(10), Fecha, 20) = '{0}' AND IdTipoComprobante='{1}' AND IdLocal = '{2}' " +
                " AND Serie LIKE 'B%' AND EnviadoSunat='N' ORDER BY Fecha DESC";
            string consulta;
            // The picker date must use the same yyyy-MM-dd pattern as the CONVERT text, or no row
            // compares equal.
            consulta = string.Format(query, dtpFecha.Value.Date.ToString("yyyy-MM-dd"), EscaparTexto(cboTipoComprobante.Valor), EscaparTexto(cboLocal.Valor));

            // Each search replaces the table, and binding it rebuilds the grid rows, so ticks made
            // before the search are not kept.
            tablaComprobantes = bravonorDbConnections.DefaultConnection.ObtenerDataTable(consulta);
            dtgListaComprobantes.DataSource = (tablaComprobantes);

            // Shows the number of rows loaded in the secondary header.
            hgrLista.ValuesSecondary.Description = tablaComprobantes.Rows.Count.ToString();
            // The count is drawn red and bold at 10 points in the form's font family, and this is
            // reapplied on every search.
            hgrLista.StateCommon.HeaderSecondary.Content.LongText.Color1 = System.Drawing.Color.Red;
            hgrLista.StateCommon.HeaderSecondary.Content.LongText.Font = new System.Drawing.Font(this.Font.Name, 10, System.Drawing.FontStyle.Bold);

        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its SQL literal, e.g. O'Brien
        /// becomes O''Brien. A null value yields an empty string.
        /// </summary>
        private static string EscaparTexto(object valor)
        {
            return Convert.ToString(valor).Replace("'", "''");
        }

        /// <summary>
        /// Reads the ticked rows, asks for confirmation, generates and sends the summary, then
        /// refreshes the list.
        /// </summary>
        private void GenerarResumen()
        {
            try
            {
                // Commits the checkbox still being edited so the user's last click is counted
                // before the cells are read.
                dtgListaComprobantes.EndEdit(DataGridViewDataErrorContexts.Commit);

                // Ids are kept as text in grid row order, taken from the hidden IdComprobante
                // column.
                List<string> ids = new List<string>();
                foreach (DataGridViewRow row in dtgListaComprobantes.Rows)
                {
                    // Seleccionar has no DataPropertyName, so a row never toggled has a null value
                    // rather than "N".
                    if(row.Cells["Seleccionar"].Value != null)
                    {
                        // "S" is the column's TrueValue.
                        if(row.Cells["Seleccionar"].Value.ToString() == "S")
                        {
                            // The id is read from the bound cell, so a row whose IdComprobante is
                            // null would throw here and land in the catch.
                            ids.Add(row.Cells["IdComprobante"].Value.ToString());
                        }
                    }
                }

                // With nothing ticked the helper is never called and only a warning is shown.
                if(ids.Count > 0)
                {
                    // The prompt shows the date as dd/MM/yyyy for the user, while the helper is
                    // given yyyy-MM-dd, matching the search query.
                    if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea generar resumen diario de fecha {0} del local {1}", dtpFecha.Value.ToString("dd/MM/yyyy"), cboLocal.Text), "", MessageBoxDefaultButton.Button1))
                    {
                        // Generation receives the local and type values as they are, not escaped,
                        // together with the ticked ids.
                        Winforms.Comun.FacturacionElectronica fe = new Winforms.Comun.FacturacionElectronica();
                        // The summary is generated first, and its response code is the id passed
                        // to the send. The send never runs if generation throws.
                        string id = fe.GenerarXMLResumenDiario(cboLocal.Valor, dtpFecha.Value.ToString("yyyy-MM-dd"), cboTipoComprobante.Valor, ids.ToArray()).CodigoRespuesta;
                        fe.EnviarResumenDiario(id);

                        BRAVONORKryptonMessageBox.Mensaje("Se genero Resumen Diario", "");
                        // Reloads the list with the same filters after the send.
                        Buscar();
                    }
                } else
                {
                    BRAVONORKryptonMessageBox.MensajeAdvertencia("Seleccione comprobantes para generar resumen diario.", "");
                }
 

            }
            catch (Exception ex)
            {
                // Any failure in generating, sending or reloading ends here. The success message
                // is not shown.
                BRAVONORKryptonMessageBox.Error(ex, "", "");
            }
        }

        #endregion
        #region Eventos

        /// <summary>
        /// Thin handler that routes the button click to GenerarResumen.
        /// </summary>
        private void btnGenerarResumen_Click(object sender, EventArgs e)
        {
            GenerarResumen();
        }

        /// <summary>
        /// Writes every row currently in the grid. Rows loaded by a later search start empty, so
        /// they count as unticked whatever this checkbox shows.
        /// </summary>
        private void chkSeleccionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            foreach(DataGridViewRow row in dtgListaComprobantes.Rows)
            {
                // These values must match the column's TrueValue "S" and FalseValue "N" for the
                // checkboxes to show them.
                row.Cells["Seleccionar"].Value = chkSeleccionarTodos.Checked ? "S" : "N";
            }
        }
        #endregion



        #region Variables

        /// <summary>
        /// Holds the last search result. It starts empty and each Buscar replaces it.
        /// </summary>
        DataTable tablaComprobantes = new DataTable();
        private System.ComponentModel.IContainer components = null;
        private BRAVONORKryptonComboBox cboLocal;
        private BRAVONORKryptonLabel bravonorKryptonLabel3;
        private BRAVONORKryptonDateTimePicker dtpFecha;
        private BRAVONORKryptonLabel bravonorKryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnGenerarResumen;
        private BRAVONORKryptonDataGridView dtgListaComprobantes;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkSeleccionarTodos;
        private DataGridViewTextBoxColumn IdComprobante;
        private DataGridViewTextBoxColumn IdEmpresa;
        private DataGridViewTextBoxColumn IdSistema;
        private DataGridViewCheckBoxColumn Seleccionar;
        private DataGridViewTextBoxColumn Tipo;
        private DataGridViewTextBoxColumn Serie;
        private DataGridViewTextBoxColumn Correlativo;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn Fecha;
        private DataGridViewTextBoxColumn Cliente;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn Total;
        private DataGridViewTextBoxColumn IdTipoComprobante;
        private BRAVONORKryptonComboBox cboTipoComprobante;
        private BRAVONORKryptonLabel bravonorKryptonLabel1;

        #endregion

        /// <summary>
        /// Disposes the designer container when one exists and then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGenerarResumenDiario));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.bravonorKryptonLabel3 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.dtpFecha = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.bravonorKryptonLabel2 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.btnGenerarResumen = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dtgListaComprobantes = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.IdComprobante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdSistema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Seleccionar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Serie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Correlativo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn();
            this.Cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.IdTipoComprobante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkSeleccionarTodos = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cboTipoComprobante = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.bravonorKryptonLabel1 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista)).BeginInit();
            this.hgrLista.Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista.Panel)).BeginInit();
            this.hgrLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros)).BeginInit();
            this.hgrFiltros.Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros.Panel)).BeginInit();
            this.hgrFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgListaComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).BeginInit();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            this.hgrLista.Location = new System.Drawing.Point(0, 96);
            this.hgrLista.Panel.Controls.Add(this.dtgListaComprobantes);
            this.hgrLista.Size = new System.Drawing.Size(875, 296);
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros
            // 
            this.hgrFiltros.Panel.Controls.Add(this.cboTipoComprobante);
            this.hgrFiltros.Panel.Controls.Add(this.bravonorKryptonLabel1);
            this.hgrFiltros.Panel.Controls.Add(this.chkSeleccionarTodos);
            this.hgrFiltros.Panel.Controls.Add(this.btnGenerarResumen);
            this.hgrFiltros.Panel.Controls.Add(this.cboLocal);
            this.hgrFiltros.Panel.Controls.Add(this.bravonorKryptonLabel3);
            this.hgrFiltros.Panel.Controls.Add(this.dtpFecha);
            this.hgrFiltros.Panel.Controls.Add(this.bravonorKryptonLabel2);
            this.hgrFiltros.Size = new System.Drawing.Size(875, 96);
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrFiltros.ValuesPrimary.Image")));
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(590, 5);
            this.btnBuscar.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Values.Image")));
            this.btnBuscar.Values.Text = "BUSCAR";
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(875, 392);
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(875, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // cboLocal
            // 
            this.cboLocal.AlwaysActive = false;
            this.cboLocal.DropDownWidth = 103;
            this.cboLocal.Location = new System.Drawing.Point(64, 36);
            this.cboLocal.Name = "cboLocal";
            this.cboLocal.Size = new System.Drawing.Size(185, 21);
            this.cboLocal.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboLocal.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboLocal.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboLocal.TabIndex = 29;
            // 
            // bravonorKryptonLabel3
            // 
            this.bravonorKryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.bravonorKryptonLabel3.Location = new System.Drawing.Point(11, 35);
            this.bravonorKryptonLabel3.Name = "bravonorKryptonLabel3";
            this.bravonorKryptonLabel3.Size = new System.Drawing.Size(49, 22);
            this.bravonorKryptonLabel3.TabIndex = 28;
            this.bravonorKryptonLabel3.Values.Text = "Local";
            // 
            // dtpFecha
            // 
            this.dtpFecha.AlwaysActive = false;
            this.dtpFecha.CalendarTodayDate = new System.DateTime(2018, 10, 29, 0, 0, 0, 0);
            this.dtpFecha.CalendarTodayText = "Hoy:";
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(304, 9);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(87, 21);
            this.dtpFecha.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFecha.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dtpFecha.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.dtpFecha.TabIndex = 26;
            // 
            // bravonorKryptonLabel2
            // 
            this.bravonorKryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.bravonorKryptonLabel2.Location = new System.Drawing.Point(250, 8);
            this.bravonorKryptonLabel2.Name = "bravonorKryptonLabel2";
            this.bravonorKryptonLabel2.Size = new System.Drawing.Size(52, 22);
            this.bravonorKryptonLabel2.TabIndex = 25;
            this.bravonorKryptonLabel2.Values.Text = "Fecha";
            // 
            // btnGenerarResumen
            // 
            this.btnGenerarResumen.Location = new System.Drawing.Point(686, 5);
            this.btnGenerarResumen.Name = "btnGenerarResumen";
            this.btnGenerarResumen.Size = new System.Drawing.Size(132, 25);
            this.btnGenerarResumen.TabIndex = 30;
            this.btnGenerarResumen.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOFileAttachment_16x16;
            this.btnGenerarResumen.Values.Text = "Generar Resumen";
            this.btnGenerarResumen.Click += new System.EventHandler(this.btnGenerarResumen_Click);
            // 
            // dtgListaComprobantes
            // 
            this.dtgListaComprobantes.AllowUserToAddRows = false;
            this.dtgListaComprobantes.AllowUserToDeleteRows = false;
            this.dtgListaComprobantes.AllowUserToOrderColumns = true;
            this.dtgListaComprobantes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgListaComprobantes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdComprobante,
            this.IdEmpresa,
            this.IdSistema,
            this.Seleccionar,
            this.Tipo,
            this.Serie,
            this.Correlativo,
            this.Fecha,
            this.Cliente,
            this.Total,
            this.IdTipoComprobante});
            this.dtgListaComprobantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgListaComprobantes.Location = new System.Drawing.Point(0, 0);
            this.dtgListaComprobantes.MultiSelect = false;
            this.dtgListaComprobantes.Name = "dtgListaComprobantes";
            this.dtgListaComprobantes.RowHeadersWidth = 40;
            this.dtgListaComprobantes.Size = new System.Drawing.Size(873, 243);
            this.dtgListaComprobantes.TabIndex = 2;
            // 
            // IdComprobante
            // 
            this.IdComprobante.DataPropertyName = "IdComprobante";
            this.IdComprobante.HeaderText = "IdComprobante";
            this.IdComprobante.Name = "IdComprobante";
            this.IdComprobante.ReadOnly = true;
            this.IdComprobante.Visible = false;
            // 
            // IdEmpresa
            // 
            this.IdEmpresa.DataPropertyName = "IdEmpresa";
            this.IdEmpresa.HeaderText = "IdEmpresa";
            this.IdEmpresa.Name = "IdEmpresa";
            this.IdEmpresa.ReadOnly = true;
            this.IdEmpresa.Visible = false;
            // 
            // IdSistema
            // 
            this.IdSistema.DataPropertyName = "IdSistema";
            this.IdSistema.HeaderText = "IdSistema";
            this.IdSistema.Name = "IdSistema";
            this.IdSistema.ReadOnly = true;
            this.IdSistema.Visible = false;
            // 
            // Seleccionar
            // 
            this.Seleccionar.FalseValue = "N";
            this.Seleccionar.HeaderText = "Sel";
            this.Seleccionar.Name = "Seleccionar";
            this.Seleccionar.TrueValue = "S";
            this.Seleccionar.Width = 30;
            // 
            // Tipo
            // 
            this.Tipo.DataPropertyName = "Tipo";
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.Name = "Tipo";
            this.Tipo.ReadOnly = true;
            this.Tipo.Width = 120;
            // 
            // Serie
            // 
            this.Serie.DataPropertyName = "Serie";
            this.Serie.HeaderText = "Serie";
            this.Serie.Name = "Serie";
            this.Serie.ReadOnly = true;
            this.Serie.Width = 40;
            // 
            // Correlativo
            // 
            this.Correlativo.DataPropertyName = "Correlativo";
            this.Correlativo.HeaderText = "Correlativo";
            this.Correlativo.Name = "Correlativo";
            this.Correlativo.ReadOnly = true;
            this.Correlativo.Width = 60;
            // 
            // Fecha
            // 
            this.Fecha.CalendarTodayDate = new System.DateTime(2018, 10, 29, 0, 0, 0, 0);
            this.Fecha.Checked = false;
            this.Fecha.DataPropertyName = "Fecha";
            this.Fecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Fecha.HeaderText = "Fecha";
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            this.Fecha.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Fecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Fecha.Width = 80;
            // 
            // Cliente
            // 
            this.Cliente.DataPropertyName = "Cliente";
            this.Cliente.HeaderText = "Cliente";
            this.Cliente.Name = "Cliente";
            this.Cliente.ReadOnly = true;
            this.Cliente.Width = 200;
            // 
            // Total
            // 
            this.Total.DataPropertyName = "Total";
            this.Total.DecimalPlaces = 2;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Total.DefaultCellStyle = dataGridViewCellStyle1;
            this.Total.HeaderText = "Total";
            this.Total.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Total.ThousandsSeparator = true;
            this.Total.Width = 100;
            // 
            // IdTipoComprobante
            // 
            this.IdTipoComprobante.DataPropertyName = "IdTipoComprobante";
            this.IdTipoComprobante.HeaderText = "IdTipoComprobante";
            this.IdTipoComprobante.Name = "IdTipoComprobante";
            this.IdTipoComprobante.ReadOnly = true;
            this.IdTipoComprobante.Visible = false;
            // 
            // chkSeleccionarTodos
            // 
            this.chkSeleccionarTodos.CheckPosition = ComponentFactory.Krypton.Toolkit.VisualOrientation.Right;
            this.chkSeleccionarTodos.Location = new System.Drawing.Point(416, 9);
            this.chkSeleccionarTodos.Name = "chkSeleccionarTodos";
            this.chkSeleccionarTodos.Size = new System.Drawing.Size(76, 20);
            this.chkSeleccionarTodos.TabIndex = 31;
            this.chkSeleccionarTodos.Values.Text = "Sel Todos";
            this.chkSeleccionarTodos.CheckedChanged += new System.EventHandler(this.chkSeleccionarTodos_CheckedChanged);
            // 
            // cboTipoComprobante
            // 
            this.cboTipoComprobante.AlwaysActive = false;
            this.cboTipoComprobante.DropDownWidth = 103;
            this.cboTipoComprobante.Location = new System.Drawing.Point(64, 9);
            this.cboTipoComprobante.Name = "cboTipoComprobante";
            this.cboTipoComprobante.Size = new System.Drawing.Size(185, 21);
            this.cboTipoComprobante.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoComprobante.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboTipoComprobante.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoComprobante.TabIndex = 33;
            // 
            // bravonorKryptonLabel1
            // 
            this.bravonorKryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.bravonorKryptonLabel1.Location = new System.Drawing.Point(13, 8);
            this.bravonorKryptonLabel1.Name = "bravonorKryptonLabel1";
            this.bravonorKryptonLabel1.Size = new System.Drawing.Size(44, 22);
            this.bravonorKryptonLabel1.TabIndex = 32;
            this.bravonorKryptonLabel1.Values.Text = "Tipo";
            // 
            // frmGenerarResumenDiario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 450);
            this.Name = "frmGenerarResumenDiario";
            this.Text = "Generar Resumen Diario";
            this.hgrLista.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista.Panel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista)).EndInit();
            this.hgrLista.ResumeLayout(false);
            this.hgrFiltros.Panel.ResumeLayout(false);
            this.hgrFiltros.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros.Panel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros)).EndInit();
            this.hgrFiltros.ResumeLayout(false);
            this.bravonorKryptonPanel1.ResumeLayout(false);
            this.bravonorKryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgListaComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

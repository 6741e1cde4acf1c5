/*
 * Provides a screen for maintaining the profiles of the connected company and the menus each
 * profile enables. The left grid lists profiles loaded by Buscar. Double-clicking a row or calling
 * Editar loads that profile's name, description and menu rows into the right-hand editor, while
 * Nuevo clears the editor and fills the permissions grid straight from the Menu table. Guardar
 * validates the name, rebuilds the profile's menu list from the permissions grid rows, saves it
 * and refreshes the list. The perfil field holds the record being edited and is shared by all
 * these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
	public class frmRegistroPerfil : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonRegistro
	{
		/// <summary>
		/// Profile under edit: Nuevo replaces it with a fresh instance and CargarEntidad with the
		/// selected row's object, and Guardar writes onto whichever is current.
		/// </summary>
		Perfil perfil=new Perfil();
		Perfiles perfiles = new Perfiles();
		BindingSource bsPerfiles = new BindingSource();
		public frmRegistroPerfil()
		{
			InitializeComponent();
			IniciarDatos();
		}
		#region Metodos
		void IniciarDatos()
		{
			Buscar();
			MostrarLabelEditar(false);
			MostrarLabelImprimir(false);
			MostrarLabelImportar(false);
			MostrarLabelExportar(false);
		}
		void CargarEntidad(string IdPerfil)
		{
		}
		void CargarEntidad(Perfil perfil_)
		{
			perfil = perfil_;
			txtNombre.Text = perfil.Nombre;
			txtDescripcion.Text = perfil.Descripcion;
            // Indents each name by five spaces per Nivel so the grid shows the menu tree, e.g.
            // Nivel 2 gives ten leading spaces; trimming first keeps a profile loaded twice from
            // gaining double indentation.
            foreach (PerfilMenu item in perfil.Menus)
            {
                item.Nombre = item.Nombre.Trim();
                item.Nombre = String.Format("{0}{1}", new String(' ', 5 * item.Nivel), item.Nombre);
            }
			BindingSource bs = new BindingSource();
			bs.DataSource = perfil.Menus;
			dtgPermisos.DataSource = bs;
		}
		void CargarMenus()
		{
            // Applies the same five-spaces-per-level indent in SQL and returns every active menu
            // with Activo 'N', so a new profile starts with all permissions unchecked.
            string cadena = String.Format("SELECT IdMenu,IdMenuPadre,SPACE(5 * Nivel) + Nombre Nombre, Nivel,NombreControl1, NombreControl2, Orden, 'N' Activo FROM Menu WHERE EstadoRegistro='A'");
            dtgPermisos.DataSource = bravonorDbConnections.DefaultConnection.ObtenerDataTable(cadena);
		}

		protected override void Buscar()
		{
			// A new BindingSource on each search makes the list grid rebind to the refreshed
			// perfiles collection.
			bsPerfiles = new BindingSource();
            perfiles.Buscar(new FiltroPerfil() { IdEmpresa = Variables.empresaConectada.IdEmpresa });
			bsPerfiles.DataSource = perfiles;
			dtgListaPerfiles.DataSource = bsPerfiles;
			bsPerfiles.ResetBindings(false);
		}

		bool DatosValidos()
		{
			if (string.IsNullOrWhiteSpace(txtNombre.Texto))
			{
				BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba Nombre");
				txtNombre.Focus();
				return false;
			}

			return true;
		}

		protected override void Nuevo()
		{
			perfil = new Perfil();
			txtNombre.Clear();
			txtDescripcion.Clear();
			CargarMenus();
			txtNombre.Focus();
		}
		protected override void Editar()
		{
			if (dtgListaPerfiles.ExisteFilaSeleccionada())
			{
				CargarEntidad((Perfil)dtgListaPerfiles.CurrentRow.DataBoundItem);
			}
		}
		protected override void Eliminar()
		{
			if (dtgListaPerfiles.ExisteFilaSeleccionada())
			{
				// Asks for confirmation naming the selected profile; only after deletion is the
				// list reloaded.
				if(BRAVONORKryptonMessageBox.Pregunta(String.Format("Desea eliminar perfil {0}?",((Perfil)dtgListaPerfiles.CurrentRow.DataBoundItem).Nombre)))
				{
					((Perfil)dtgListaPerfiles.CurrentRow.DataBoundItem).Eliminar();
					Buscar();
				}
			}
		}
		void LlenarMenus()
		{
			perfil.Menus = new PerfilMenus();
			// Reads every permissions row whether the grid is bound to the profile's menus or to
			// the Menu table; EditedFormattedValue also catches a checkbox still being edited, and
			// its boolean is mapped back to S or N.
			foreach (DataGridViewRow row in dtgPermisos.Rows)
			{
				perfil.Menus.Agregar(new PerfilMenu
				{
					IdMenu = row.Cells["IdMenu"].Value.ToString(),
					IdEmpresa = Variables.empresaConectada.IdEmpresa,
					Activo = Convert.ToBoolean(row.Cells["Activo"].EditedFormattedValue) ? "S" : "N"
				});
			}
		}
        protected override void Guardar()
        {
            // An invalid name returns before perfil is touched, so the edited record keeps its
            // previous values.
            if (!DatosValidos()) return;

            perfil.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            perfil.Nombre = txtNombre.Texto;
            perfil.Descripcion = txtDescripcion.Texto;

            // A failure while building menus or saving shows the error and skips the refresh,
            // leaving the editor contents in place for another attempt.
            try
            {
                LlenarMenus();
                perfil.Guardar();
                BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio();
                Buscar();
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }
            
            
        }
		#endregion
		/// <summary>
		/// Double-click is a shortcut for loading the selected profile into the editor.
		/// </summary>
		private void dtgListaPerfiles_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (dtgListaPerfiles.ExisteFilaSeleccionada())
				Editar();
		}

		#region Windows Form Designer generated code
		private ComponentFactory.Krypton.Navigator.KryptonPage kpagDatos;
		private BRAVONORKryptonTextBox txtNombre;
		private BRAVONORKryptonLabel bravonorKryptonLabel1;
		private BRAVONORKryptonRichTextBox txtDescripcion;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
		private BRAVONORKryptonDataGridView dtgPermisos;
		private BRAVONORKryptonPanel kpnlDatos;
		private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbLista;
		private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbDatos;
		private BRAVONORKryptonDataGridView dtgListaPerfiles;
		private DataGridViewTextBoxColumn IdMenu;
		private DataGridViewTextBoxColumn Nombre;
		/// <summary>
		/// Its TrueValue S and FalseValue N let the checkbox bind directly to the S/N strings in
		/// the menu data.
		/// </summary>
		private DataGridViewCheckBoxColumn Activo;
		private DataGridViewTextBoxColumn IdPerfil;
		private DataGridViewTextBoxColumn NombrePerfil;
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRegistroPerfil));
			this.kpagDatos = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.dtgPermisos = new BRAVONORKryptonDataGridView();
			this.kpnlDatos = new BRAVONORKryptonPanel();
			this.txtNombre = new BRAVONORKryptonTextBox();
			this.bravonorKryptonLabel1 = new BRAVONORKryptonLabel();
			this.txtDescripcion = new BRAVONORKryptonRichTextBox();
			this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kgrbLista = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
			this.kgrbDatos = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
			this.dtgListaPerfiles = new BRAVONORKryptonDataGridView();
			this.IdMenu = new DataGridViewTextBoxColumn();
			this.Nombre = new DataGridViewTextBoxColumn();
			this.Activo = new DataGridViewCheckBoxColumn();
			this.IdPerfil = new DataGridViewTextBoxColumn();
			this.NombrePerfil = new DataGridViewTextBoxColumn();
			((ISupportInitialize)(this.navPrincipal)).BeginInit();
			this.navPrincipal.SuspendLayout();
			((ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
			this.bravonorKryptonPanel1.SuspendLayout();
			((ISupportInitialize)(this.kpagDatos)).BeginInit();
			this.kpagDatos.SuspendLayout();
			((ISupportInitialize)(this.dtgPermisos)).BeginInit();
			((ISupportInitialize)(this.kpnlDatos)).BeginInit();
			this.kpnlDatos.SuspendLayout();
			((ISupportInitialize)(this.kgrbLista)).BeginInit();
			((ISupportInitialize)(this.kgrbLista.Panel)).BeginInit();
			this.kgrbLista.Panel.SuspendLayout();
			this.kgrbLista.SuspendLayout();
			((ISupportInitialize)(this.kgrbDatos)).BeginInit();
			((ISupportInitialize)(this.kgrbDatos.Panel)).BeginInit();
			this.kgrbDatos.Panel.SuspendLayout();
			this.kgrbDatos.SuspendLayout();
			((ISupportInitialize)(this.dtgListaPerfiles)).BeginInit();
			this.SuspendLayout();
			// 
			// navPrincipal
			// 
			this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Perfil";
			this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
			this.navPrincipal.Header.HeaderVisibleSecondary = false;
			this.navPrincipal.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Panel;
			this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
			this.kpagDatos});
			this.navPrincipal.SelectedIndex = 0;
			this.navPrincipal.Size = new Size(782, 503);
			this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
			// 
			// khdTitulo
			// 
			this.khdTitulo.Size = new Size(782, 36);
			this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
			this.khdTitulo.Values.Description = "";
			this.khdTitulo.Values.Heading = "Titulo";
			this.khdTitulo.Values.Image = ((Image)(resources.GetObject("khdTitulo.Values.Image")));
			this.khdTitulo.Visible = false;
			// 
			// bravonorKryptonPanel1
			// 
			this.bravonorKryptonPanel1.Size = new Size(782, 503);
			// 
			// kpagDatos
			// 
			this.kpagDatos.AutoHiddenSlideSize = new Size(200, 200);
			this.kpagDatos.Controls.Add(this.kgrbDatos);
			this.kpagDatos.Controls.Add(this.kgrbLista);
			this.kpagDatos.Flags = 65534;
			this.kpagDatos.LastVisibleSet = true;
			this.kpagDatos.MinimumSize = new Size(50, 50);
			this.kpagDatos.Name = "kpagDatos";
			this.kpagDatos.Size = new Size(780, 471);
			this.kpagDatos.Text = "DATOS";
			this.kpagDatos.ToolTipTitle = "Page ToolTip";
			this.kpagDatos.UniqueName = "EEA6F8FE0500436B6BA776E84FC87A73";
			// 
			// dtgPermisos
			// 
			this.dtgPermisos.AllowUserToAddRows = false;
			this.dtgPermisos.AllowUserToDeleteRows = false;
			this.dtgPermisos.AllowUserToOrderColumns = true;
			this.dtgPermisos.Columns.AddRange(new DataGridViewColumn[] {
			this.IdMenu,
			this.Nombre,
			this.Activo});
			this.dtgPermisos.Dock = DockStyle.Fill;
			this.dtgPermisos.Location = new Point(0, 100);
			this.dtgPermisos.Name = "dtgPermisos";
			this.dtgPermisos.RowHeadersWidth = 30;
			this.dtgPermisos.Size = new Size(432, 347);
			this.dtgPermisos.TabIndex = 0;
			// 
			// kpnlDatos
			// 
			this.kpnlDatos.Controls.Add(this.txtNombre);
			this.kpnlDatos.Controls.Add(this.bravonorKryptonLabel1);
			this.kpnlDatos.Controls.Add(this.txtDescripcion);
			this.kpnlDatos.Controls.Add(this.kryptonLabel8);
			this.kpnlDatos.Dock = DockStyle.Top;
			this.kpnlDatos.Location = new Point(0, 0);
			this.kpnlDatos.Name = "kpnlDatos";
			this.kpnlDatos.Size = new Size(432, 100);
			this.kpnlDatos.TabIndex = 42;
			// 
			// txtNombre
			// 
			this.txtNombre.AlwaysActive = false;
			this.txtNombre.Location = new Point(95, 3);
			this.txtNombre.MaxLength = 250;
			this.txtNombre.Name = "txtNombre";
			this.txtNombre.Size = new Size(247, 23);
			this.txtNombre.StateActive.Border.Color1 = Color.Black;
			this.txtNombre.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.txtNombre.StateDisabled.Back.Color1 = Color.PaleGoldenrod;
			this.txtNombre.StateDisabled.Content.Color1 = Color.Black;
			this.txtNombre.StateNormal.Back.Color1 = Color.PaleGoldenrod;
			this.txtNombre.TabIndex = 1;
			// 
			// bravonorKryptonLabel1
			// 
			this.bravonorKryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.bravonorKryptonLabel1.Location = new Point(6, 3);
			this.bravonorKryptonLabel1.Name = "bravonorKryptonLabel1";
			this.bravonorKryptonLabel1.Size = new Size(66, 22);
			this.bravonorKryptonLabel1.TabIndex = 0;
			this.bravonorKryptonLabel1.Values.Text = "Nombre";
			// 
			// txtDescripcion
			// 
			this.txtDescripcion.AlwaysActive = false;
			this.txtDescripcion.Location = new Point(95, 32);
			this.txtDescripcion.MaxLength = 2000;
			this.txtDescripcion.Name = "txtDescripcion";
			this.txtDescripcion.Size = new Size(247, 65);
			this.txtDescripcion.StateActive.Border.Color1 = Color.Black;
			this.txtDescripcion.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.txtDescripcion.StateNormal.Back.Color1 = Color.PaleGoldenrod;
			this.txtDescripcion.TabIndex = 41;
			this.txtDescripcion.Text = "";
			// 
			// kryptonLabel8
			// 
			this.kryptonLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel8.Location = new Point(4, 32);
			this.kryptonLabel8.Name = "kryptonLabel8";
			this.kryptonLabel8.Size = new Size(88, 22);
			this.kryptonLabel8.TabIndex = 40;
			this.kryptonLabel8.Values.Text = "Observacion";
			// 
			// kgrbLista
			// 
			this.kgrbLista.Dock = DockStyle.Left;
			this.kgrbLista.Location = new Point(0, 0);
			this.kgrbLista.Name = "kgrbLista";
			this.kgrbLista.Panel.Controls.Add(this.dtgListaPerfiles);
			this.kgrbLista.Size = new Size(344, 471);
			this.kgrbLista.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.kgrbLista.TabIndex = 43;
			this.kgrbLista.Values.Heading = "Lista";
			this.kgrbLista.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOReport_16x16;
			// 
			// kgrbDatos
			// 
			this.kgrbDatos.Dock = DockStyle.Fill;
			this.kgrbDatos.Location = new Point(344, 0);
			this.kgrbDatos.Name = "kgrbDatos";
			this.kgrbDatos.Panel.Controls.Add(this.dtgPermisos);
			this.kgrbDatos.Panel.Controls.Add(this.kpnlDatos);
			this.kgrbDatos.Size = new Size(436, 471);
			this.kgrbDatos.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.kgrbDatos.TabIndex = 44;
			this.kgrbDatos.Values.Heading = "Datos";
			this.kgrbDatos.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.RenameDataSource_16x16;
			// 
			// dtgListaPerfiles
			// 
			this.dtgListaPerfiles.AllowUserToAddRows = false;
			this.dtgListaPerfiles.AllowUserToDeleteRows = false;
			this.dtgListaPerfiles.AllowUserToOrderColumns = true;
			this.dtgListaPerfiles.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dtgListaPerfiles.Columns.AddRange(new DataGridViewColumn[] {
			this.IdPerfil,
			this.NombrePerfil});
			this.dtgListaPerfiles.Dock = DockStyle.Fill;
			this.dtgListaPerfiles.Location = new Point(0, 0);
			this.dtgListaPerfiles.Name = "dtgListaPerfiles";
			this.dtgListaPerfiles.ReadOnly = true;
			this.dtgListaPerfiles.RowHeadersWidth = 30;
			this.dtgListaPerfiles.Size = new Size(340, 447);
			this.dtgListaPerfiles.TabIndex = 0;
			this.dtgListaPerfiles.CellDoubleClick += new DataGridViewCellEventHandler(this.dtgListaPerfiles_CellDoubleClick);
			// 
			// IdMenu
			// 
			this.IdMenu.DataPropertyName = "IdMenu";
			this.IdMenu.HeaderText = "IdMenu";
			this.IdMenu.Name = "IdMenu";
			this.IdMenu.Visible = false;
			// 
			// Nombre
			// 
			this.Nombre.DataPropertyName = "Nombre";
			this.Nombre.HeaderText = "Nombre";
			this.Nombre.Name = "Nombre";
			this.Nombre.Width = 250;
			// 
			// Activo
			// 
			this.Activo.DataPropertyName = "Activo";
			this.Activo.FalseValue = "N";
			this.Activo.HeaderText = "Activo";
			this.Activo.Name = "Activo";
			this.Activo.Resizable = DataGridViewTriState.True;
			this.Activo.SortMode = DataGridViewColumnSortMode.Automatic;
			this.Activo.TrueValue = "S";
			// 
			// IdPerfil
			// 
			this.IdPerfil.DataPropertyName = "IdPerfil";
			this.IdPerfil.HeaderText = "IdPerfil";
			this.IdPerfil.Name = "IdPerfil";
			this.IdPerfil.ReadOnly = true;
			this.IdPerfil.Visible = false;
			// 
			// NombrePerfil
			// 
			this.NombrePerfil.DataPropertyName = "Nombre";
			this.NombrePerfil.HeaderText = "Nombre";
			this.NombrePerfil.Name = "NombrePerfil";
			this.NombrePerfil.ReadOnly = true;
			this.NombrePerfil.Width = 250;
			// 
			// frmRegistroPerfil
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.ClientSize = new Size(782, 561);
			this.Name = "frmRegistroPerfil";
			this.Text = "Registro de Perfil";
			((ISupportInitialize)(this.navPrincipal)).EndInit();
			this.navPrincipal.ResumeLayout(false);
			((ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
			this.bravonorKryptonPanel1.ResumeLayout(false);
			((ISupportInitialize)(this.kpagDatos)).EndInit();
			this.kpagDatos.ResumeLayout(false);
			((ISupportInitialize)(this.dtgPermisos)).EndInit();
			((ISupportInitialize)(this.kpnlDatos)).EndInit();
			this.kpnlDatos.ResumeLayout(false);
			this.kpnlDatos.PerformLayout();
			((ISupportInitialize)(this.kgrbLista.Panel)).EndInit();
			this.kgrbLista.Panel.ResumeLayout(false);
			((ISupportInitialize)(this.kgrbLista)).EndInit();
			this.kgrbLista.ResumeLayout(false);
			((ISupportInitialize)(this.kgrbDatos.Panel)).EndInit();
			this.kgrbDatos.Panel.ResumeLayout(false);
			((ISupportInitialize)(this.kgrbDatos)).EndInit();
			this.kgrbDatos.ResumeLayout(false);
			((ISupportInitialize)(this.dtgListaPerfiles)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}

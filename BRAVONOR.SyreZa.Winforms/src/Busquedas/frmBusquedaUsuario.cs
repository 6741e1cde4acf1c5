/*
 * Lets the user pick a user of the connected company. The first search runs when the form is first
 * shown, using the text passed to the constructor, and each later search through the base Buscar
 * reloads the same Usuarios collection and rebinds the grid. Aceptar or a double-click on a row
 * copies the selected row's bound Usuario into the public usuario field and closes the form, and
 * the caller then reads that field.
 */
using System;
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using ComponentFactory.Krypton.Toolkit;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Busquedas
{
    /// <summary>
    /// Busqueda de usuarios de la empresa conectada por parte del nombre (como frmBusquedaPersona):
    /// usuario queda null si no se elige ninguno.
    /// </summary>
    public class frmBusquedaUsuario : BRAVONORKryptonMantenimientoLista
    {
        /// <summary>
        /// Every search reuses this collection, so the grid, the count in the header and the
        /// selection checked in btnAceptar_Click all refer to the latest search.
        /// </summary>
        Usuarios usuarios = new Usuarios();
        public Usuario usuario = null;
        BRAVONORKryptonTextBox txtNombre = new BRAVONORKryptonTextBox { Name = "txtNombre", Location = new System.Drawing.Point(133, 8), Size = new System.Drawing.Size(286, 23) };
        KryptonButton btnAceptar = new KryptonButton { Name = "btnAceptar", Location = new System.Drawing.Point(425, 33), Size = new System.Drawing.Size(90, 25) };
        /// <summary>
        /// With AutoGenerateColumns off, only the two columns added in the constructor are shown,
        /// bound by DataPropertyName to Usuario properties.
        /// </summary>
        BRAVONORKryptonDataGridView dtgUsuarios = new BRAVONORKryptonDataGridView { Name = "dtgUsuarios", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false };

        public frmBusquedaUsuario(string textoBusqueda)
        {
            Text = "Busqueda de Usuarios";
            ClientSize = new System.Drawing.Size(693, 416);
            hgrFiltros.Height = 97;
            btnBuscar.Location = new System.Drawing.Point(425, 6);
            hgrFiltros.Panel.Controls.Add(new KryptonLabel { Location = new System.Drawing.Point(11, 10), Size = new System.Drawing.Size(116, 20), Text = "Usuario" });
            hgrFiltros.Panel.Controls.Add(txtNombre);
            btnAceptar.Values.Text = "ACEPTAR";
            btnAceptar.Click += btnAceptar_Click;
            hgrFiltros.Panel.Controls.Add(btnAceptar);
            dtgUsuarios.Columns.Add(new DataGridViewTextBoxColumn { Name = "IdUsuario", DataPropertyName = "IdUsuario", Visible = false });
            dtgUsuarios.Columns.Add(new DataGridViewTextBoxColumn { Name = "Nombre", DataPropertyName = "Nombre", HeaderText = "Usuario", Width = 200 });
            // A double-click goes through the same handler as Aceptar; the handler ignores its
            // arguments, so null is passed.
            dtgUsuarios.CellMouseDoubleClick += (s, e) => btnAceptar_Click(null, null);
            hgrLista.Panel.Controls.Add(dtgUsuarios);
            // Set before Shown so the first search filters by the caller's text.
            txtNombre.Text = textoBusqueda;

            MostrarLabelNuevo(false);
            MostrarLabelEditar(false);
            MostrarLabelEliminar(false);
            MostrarLabelGuardar(false);
            MostrarLabelExportar(false);
            MostrarLabelImprimir(false);
            MostrarLabelImportar(false);
            EstableceTitulo("");
            Shown += (s, e) => Buscar();
        }

        protected override void Buscar()
        {
            usuarios.Buscar(new FiltroUsuario { IdEmpresa = Variables.empresaConectada.IdEmpresa, Nombre = txtNombre.Texto });
            hgrLista.ValuesSecondary.Description = usuarios.Count.ToString();
            dtgUsuarios.DataSource = new BindingSource { DataSource = usuarios };
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Both checks must pass before CurrentRow is read; when either fails, usuario is left
            // as it was and the form still closes.
            if (usuarios.Count > 0 && dtgUsuarios.ExisteFilaSeleccionada())
                usuario = (Usuario)dtgUsuarios.CurrentRow.DataBoundItem;
            Cerrar();
        }
    }
}

/*
 * Lists the company's banks, filtered by name, in a grid, and opens a registration dialog to add
 * or edit one. Buscar fills the shared bancos collection, binds it and fills the account-count
 * column by hand. Nuevo, Editar and Eliminar each end by calling Buscar so the grid shows the
 * change.
 */
using System.ComponentModel;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.Control.Winforms;
using BRAVONOR.Control.Winforms.ControlesKrypton;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public partial class frmMantenimientoBanco : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonMantenimientoLista
    {
        #region Atributos
        /// <summary>
        /// The same collection instance is refilled by every search rather than replaced.
        /// </summary>
        Bancos bancos = new Bancos();
        BindingSource bsBancos = new BindingSource();
        #endregion

        #region Constructores
        public frmMantenimientoBanco()
        {
            InitializeComponent();
            IniciarDatos();
        }
        #endregion

        #region Metodos
        private void IniciarDatos()
        {
            dtgBancos.AutoGenerateColumns = false;
            MostrarLabelGuardar(false);
            MostrarLabelExportar(false);
            MostrarLabelImportar(false);
            MostrarLabelImprimir(false);
            EstableceTitulo("");
        }
        #endregion

        #region Eventos
        protected override void Buscar()
        {
            bsBancos = new BindingSource();
            bancos.Buscar(new FiltroBanco()
            {
                IdEmpresa = Variables.empresaConectada.IdEmpresa,
                Nombre = txtNombre.Texto
            });
            // The count is shown in the list header's secondary description.
            hgrLista.ValuesSecondary.Description = bancos.Count.ToString();
            bsBancos.DataSource = bancos;
            dtgBancos.DataSource = bsBancos;
            // Makes the grid reread the list, since the same collection object may be bound again
            // after being refilled.
            bsBancos.ResetBindings(false);
            if (bancos.Count > 0)
            {
                // The Cuentas column has no DataPropertyName, so its values are written after
                // binding, once the rows exist; each row's bound Banco supplies its
                // CuentasBancarias count.
                foreach (DataGridViewRow fila in dtgBancos.Rows)
                {
                    fila.Cells["Cuentas"].Value = ((Banco)fila.DataBoundItem).CuentasBancarias.Count;
                }
            }

            EstableceTitulo("");
        }

        protected override void Nuevo()
        {
            frmRegistroBanco frmRegBanco = new frmRegistroBanco();
            frmRegBanco.ShowInTaskbar = false;
            // ShowDialog blocks until the dialog closes, so the following search sees its saved
            // changes.
            frmRegBanco.ShowDialog();
            Buscar();
        }

        protected override void Editar()
        {
            if (dtgBancos.ExisteFilaSeleccionada())
            {
                frmRegistroBanco frmRegBanco = new frmRegistroBanco();
                frmRegBanco.ShowInTaskbar = false;
                // The hidden IdBanco column supplies the key the dialog loads from.
                frmRegBanco.CargarEntidad(dtgBancos.ValorColumna("IdBanco"));
                frmRegBanco.ShowDialog();
                Buscar();
            }
        }

        protected override void Eliminar()
        {
            if (dtgBancos.ExisteFilaSeleccionada())
            {
                // The entity deleted is the one bound to the current row, after the user confirms.
                if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar Banco {0}?", dtgBancos.ValorColumna("Nombre")), "", MessageBoxDefaultButton.Button1))
                {
                    ((Banco)dtgBancos.CurrentRow.DataBoundItem).Eliminar();
                    BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("", "");
                    Buscar();
                }
            }
        }

        #endregion

        /// <summary>
        /// A double-click on any cell acts the same as Editar.
        /// </summary>
        private void dtgBancos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Editar();
        }
    }
}

/*
 * Category list form. On construction it hides the save, export, import and print labels and fills
 * the family combo for the connected company. Buscar queries categories by company, typed name and
 * chosen family, binds them to the grid, then fills the Color and Familia cells by hand. Nuevo,
 * Editar and Eliminar each change data through a dialog or the bound entity and then call Buscar
 * to reload the grid.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.Control.Winforms.ControlesKrypton;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public partial class frmMantenimientoCategoria : BRAVONORKryptonMantenimientoLista
    {
        #region "Constructores"

        public frmMantenimientoCategoria()
        {
            InitializeComponent();

            IniciarDatos();
        }

        #endregion

        #region "Metodos"

        private void IniciarDatos()
        {
            // Turned off so the grid shows only the designer's columns, filled by their
            // DataPropertyName.
            dtgCategorias.AutoGenerateColumns = false;
            MostrarLabelGuardar(false);
            MostrarLabelExportar(false);
            MostrarLabelImportar(false);
            MostrarLabelImprimir(false);
            Familias c = new Familias();
            // Only families of the connected company are loaded into the filter combo.
            c.Buscar(new Entidades.Filtro.FiltroFamilia() { IdEmpresa=Winforms.Comun.Variables.empresaConectada.IdEmpresa});
            cboFamilia.LlenarCombo(c.Tabla, "IdFamilia", "Nombre",true);
            this.EstableceTitulo("");
        }

        #endregion

        #region "Eventos"

            
        #endregion
        Categorias categorias = new Categorias();
        protected override void Buscar()
        {
            bsCategorias = new BindingSource();
            // Empty filter fields are passed straight to the query, whatever it does with them.
            categorias.Buscar(new Entidades.Filtro.FiltroCategoria {IdEmpresa= Winforms.Comun.Variables.empresaConectada.IdEmpresa, Nombre = txtNombre.Texto, IdFamilia=cboFamilia.Valor });
            // The secondary header shows the row count next to its "Cantidad:" heading.
            hgrLista.ValuesSecondary.Description = categorias.Count.ToString();
            bsCategorias.DataSource = categorias;
            dtgCategorias.DataSource = bsCategorias;
            bsCategorias.ResetBindings(false);
            if (categorias.Count > 0)
            {
                // The Familia and Color columns have no DataPropertyName, so each row is filled
                // here, after the DataSource is set.
                foreach (DataGridViewRow item in dtgCategorias.Rows)
                {
                    // The category's Color string is parsed as an HTML color and painted as the
                    // cell background.
                    item.Cells["Color"].Style.BackColor = ColorTranslator.FromHtml(((Categoria)item.DataBoundItem).Color);
                    item.Cells["Familia"].Value = ((Categoria)item.DataBoundItem).Familia.Nombre;
                }
            }
        }
        BindingSource bsCategorias = new BindingSource();
        protected override void Nuevo()
        {
            frmRegistroCategoria fr = new frmRegistroCategoria("") { ShowInTaskbar = false};
            fr.ShowDialog();
            // Runs after the modal dialog closes, so the grid reloads with any new category.
            Buscar();
        }

        protected override void Editar()
        {
            if (dtgCategorias.ExisteFilaSeleccionada())
            {
                frmRegistroCategoria fr = new frmRegistroCategoria("") { ShowInTaskbar = false};
                // The dialog loads the category by the hidden IdCategoria column of the selected
                // row.
                fr.CargarEntidad(dtgCategorias.ValorColumna("IdCategoria"));
                fr.ShowDialog();
                Buscar();
            }
        }

        protected override void Eliminar()
        {
            if (dtgCategorias.ExisteFilaSeleccionada())
            {
                // The bound category is deleted only if the user confirms.
                if (BRAVONORKryptonMessageBox.Pregunta($"Desea eliminar categoria {dtgCategorias.ValorColumna("Nombre")}?", ""))
                {
                    ((Categoria)dtgCategorias.CurrentRow.DataBoundItem).Eliminar();
                    BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("","");
                    Buscar();
                }
            }
        }

        private void dtgCategorias_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Editar();
        }
    }
}

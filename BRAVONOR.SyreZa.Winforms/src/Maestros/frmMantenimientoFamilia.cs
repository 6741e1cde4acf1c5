/*
 * A list maintenance screen for families. On construction it hides the save, export, import and
 * print labels and fills the class combo with the connected company's classes. Buscar reloads
 * families filtered by company, name text and selected class, then binds them to the grid through
 * a new BindingSource. Nuevo, Editar and Eliminar each end by calling Buscar again, so the grid
 * and count show the change.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;


namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public partial class frmMantenimientoFamilia : BRAVONORKryptonMantenimientoLista
    {


        /// <summary>
        /// One collection reused across searches; each Buscar refills it and rebinds it.
        /// </summary>
        private Familias familias = new Familias();
        private BindingSource bsFamilias = new BindingSource();
        public frmMantenimientoFamilia()
        {
            InitializeComponent();
            IniciarDatos();
        }

        void IniciarDatos()
        {

            // Only the designer's columns are shown; Clase and Color have no DataPropertyName, so
            // they stay empty until Buscar fills them row by row.
            dtgFamilias.AutoGenerateColumns = false;
            MostrarLabelGuardar(false);
            MostrarLabelExportar(false);
            MostrarLabelImportar(false);
            MostrarLabelImprimir(false);

            Clases clases = new Clases();
            clases.Buscar(new FiltroClase {  IdEmpresa = Variables.empresaConectada.IdEmpresa });
            cboClase.LlenarCombo(clases.Tabla, "IdClase", "Nombre", true);

            EstableceTitulo("");
        }

        protected override void Buscar()
        {

            bsFamilias = new BindingSource();
            familias.Buscar(new FiltroFamilia
            {
                IdEmpresa = Variables.empresaConectada.IdEmpresa,
                Nombre = txtNombre.Texto,
                IdClase = cboClase.Valor
            });
            hgrLista.ValuesSecondary.Description = familias.Count.ToString();
            bsFamilias.DataSource = familias;
            dtgFamilias.DataSource = bsFamilias;
            bsFamilias.ResetBindings(false);
            if(familias.Count > 0)
            {
                // Runs after ResetBindings so the grid rows exist. Color's background comes from
                // parsing the family's Color string as an HTML color, so "#FF0000" gives red. The
                // Clase cell takes the nested Clase's Nombre.
                foreach (DataGridViewRow row in dtgFamilias.Rows)
                {

                    row.Cells["Color"].Style.BackColor = ColorTranslator.FromHtml(((Familia)row.DataBoundItem).Color);
                    row.Cells["Clase"].Value = ((Familia)row.DataBoundItem).Clase.Nombre;
                }
            }
        }


        protected override void Nuevo()
        {
            frmRegistroFamilia frmregistro = new frmRegistroFamilia("")
            {
               
                ShowInTaskbar = false
            };

            frmregistro.ShowDialog();
            Buscar();
        }

        protected override void Editar()
        {
            if (dtgFamilias.ExisteFilaSeleccionada())
            {
               

                frmRegistroFamilia frmregistro = new frmRegistroFamilia("");
                // The form loads the family by the hidden IdFamilia column of the selected row.
                frmregistro.CargarEntidad(dtgFamilias.ValorColumna("IdFamilia"));
                frmregistro.ShowInTaskbar = false;
                frmregistro.ShowDialog();
                Buscar();
            }
        }

        protected override void Eliminar()
        {
            if (dtgFamilias.ExisteFilaSeleccionada())
            {
                // Deletes the current row's bound Familia only when the user confirms, then shows
                // a message and refreshes.
                if(BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar familia {0}?",dtgFamilias.ValorColumna("Nombre")),""))
                {
                    ((Familia)dtgFamilias.CurrentRow.DataBoundItem).Eliminar();
                    BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio();
                    Buscar();

                }
               
            }
        }

        private void dtgFamilias_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Editar();
        }


    }
}

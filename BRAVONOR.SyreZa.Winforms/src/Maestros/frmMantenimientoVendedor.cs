/*
 * Shows the sellers of the currently connected company in a read-only grid, and hooks the
 * inherited list-maintenance actions up to a modal registration form and a delete. The search
 * filters only by the connected company's IdEmpresa. Nuevo, Editar and Eliminar each end by
 * calling Buscar, so the list reflects the change.
 */
using System;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.SyreZa.Winforms.Comun;


namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public partial class frmMantenimientoVendedor : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonMantenimientoLista
    {
        /// <summary>
        /// Refilled by each search; the grid binds to its Tabla rather than to the collection
        /// itself.
        /// </summary>
        Vendedores vendedores = new Vendedores();
        BindingSource bsVendedores = new BindingSource();
        public frmMantenimientoVendedor()
        {
            InitializeComponent();
            IniciarDatos();
        }

         void IniciarDatos()
        {
            // Only the designer's columns appear: hidden IdVendedor, Usuario headed Nombre, and
            // Activo, which shows S as checked and N as unchecked.
            this.dtgVendedor.AutoGenerateColumns = false;
            
            this.MostrarLabelGuardar(false);
            this.MostrarLabelExportar(false);
            this.MostrarLabelImportar(false);
            this.MostrarLabelImprimir(false);

            this.EstableceTitulo("");
        }

         protected override void Buscar()
         {
             bsVendedores = new BindingSource();

             vendedores.Buscar(new FiltroVendedor
             {
                IdEmpresa=Variables.empresaConectada.IdEmpresa
             });

          
             // The count is read from the collection and shown beside the "Cantidad:" heading.
             hgrLista.ValuesSecondary.Description = vendedores.Count.ToString();

             bsVendedores.DataSource = vendedores.Tabla;

             this.dtgVendedor.DataSource = bsVendedores;
             bsVendedores.ResetBindings(false);
         }

         protected override void Nuevo()
         {
             Formularios.Maestros.frmRegistroVendedor frmRegistroVendedor = new frmRegistroVendedor();
             frmRegistroVendedor.ShowInTaskbar = false;
             frmRegistroVendedor.ShowDialog();
             Buscar();
         }

         protected override void Editar()
         {
             if (this.dtgVendedor.ExisteFilaSeleccionada())
             {
                 Formularios.Maestros.frmRegistroVendedor frmRegistroVendedor = new frmRegistroVendedor();
                 // The id from the hidden IdVendedor column lets the dialog load the existing
                 // seller before it is shown.
                 frmRegistroVendedor.CargarEntidad(this.dtgVendedor.ValorColumna("IdVendedor"));
                 frmRegistroVendedor.ShowInTaskbar = false;
                 frmRegistroVendedor.ShowDialog();
                 Buscar();
             }
         }

         protected override void Eliminar()
         {
             if (this.dtgVendedor.ExisteFilaSeleccionada())
             {
                 // The confirmation names the seller by the Usuario column's value, which the grid
                 // heads as Nombre.
                 if (BRAVONORKryptonMessageBox.Pregunta(String.Format("Desea eliminar Vendedor {0}?", this.dtgVendedor.ValorColumna("Usuario")), "", MessageBoxDefaultButton.Button1))
                 {
                     // Builds a Vendedor that holds only the id from the hidden column and deletes
                     // through it, rather than using the row's bound item.
                     new Vendedor { IdVendedor = this.dtgVendedor.ValorColumna("IdVendedor") }.Eliminar();
                     

                     BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("", "");
                     Buscar();
                 }
             }
         }

         /// <summary>
         /// Double-clicking a cell runs the same edit path, including its check for a selected row.
         /// </summary>
         private void dtgVendedor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
         {
             Editar();
         }

    }
}

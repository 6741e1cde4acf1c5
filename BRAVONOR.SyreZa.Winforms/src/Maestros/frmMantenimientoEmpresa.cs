/*
 * Searches companies by identity document type, document number and business name, and shows them
 * in a read-only grid. Overrides of Buscar, Nuevo, Editar and Eliminar act on that grid. After
 * each of the last three changes data, it calls Buscar again so the list and count refresh. The
 * empresas collection is shared across searches, but each search gets a new binding source.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public partial class frmMantenimientoEmpresa : BRAVONORKryptonMantenimientoLista
    {
        /// <summary>
        /// Buscar refills this same collection, and Eliminar casts the current row's bound item
        /// back to an Empresa from it.
        /// </summary>
        Empresas empresas = new Empresas();
        BindingSource bsEmpresas = new BindingSource();


        public frmMantenimientoEmpresa()
        {
            InitializeComponent();
            IniciarDatos();
        }
        private void IniciarDatos()
        {
            Tipos tipos = new Tipos();
            // Only types in the DOCUMENTO_IDENTIDAD group fill the combo, with IdTipo as the value
            // and Nombre as the shown text.
            tipos.Buscar(new FiltroTipo() { Grupo = "DOCUMENTO_IDENTIDAD" });
            cboTipoDocumento.LlenarCombo(tipos.Tabla, "IdTipo", "Nombre", true);
            this.preguntar = false;
            this.MostrarLabelGuardar(false);
            this.MostrarLabelExportar(false);
            this.MostrarLabelImportar(false);
            this.MostrarLabelImprimir(false);
            this.EstableceTitulo("");
        }

        protected override void Buscar()
        {
            bsEmpresas=new BindingSource();
            empresas.Buscar(new FiltroEmpresa() {  IdTipoDocumento=cboTipoDocumento.Valor,
                                                    Documento=txtDocumento.Texto,
                                                    RazonSocial=txtRazonSocial.Texto  });
            // The count sits beside the "Cantidad:" heading set in the designer.
            hgrLista.ValuesSecondary.Description=empresas.Count.ToString();
            bsEmpresas.DataSource = empresas;
            dtgEmpresas.DataSource= bsEmpresas;
            bsEmpresas.ResetBindings(false);
            if (empresas.Count > 0)
            {
                  // The Documento column has no DataPropertyName, so its cells are filled here
                  // after binding: a type named "X" with document "123" shows "X 123".
                  foreach (DataGridViewRow r in dtgEmpresas.Rows)
                  {
                      r.Cells["Documento"].Value = string.Format("{0} {1}",((Empresa)r.DataBoundItem).TipoDocumento.Nombre, ((Empresa)r.DataBoundItem).Documento);
                  }
            }
            
        }
        protected override void Nuevo()
        {
            frmRegistroEmpresa f= new frmRegistroEmpresa();
            f.ShowInTaskbar = false;
            f.ShowDialog();
            this.Buscar();
        }
        protected override void Editar()
        {
            if (dtgEmpresas.ExisteFilaSeleccionada())
            {
                frmRegistroEmpresa f = new frmRegistroEmpresa();
                f.ShowInTaskbar = false;
                // The hidden IdEmpresa column supplies the key the dialog loads.
                f.CargarEntidad(dtgEmpresas.ValorColumna("IdEmpresa"));
                f.ShowDialog();
                this.Buscar();
            }
        }

        protected override void Eliminar()
        {
            if (dtgEmpresas.ExisteFilaSeleccionada())
            {
                // The message reads the Documento cell, which already carries the type-name prefix
                // added in Buscar.
                if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar empresa {0} {1}?", dtgEmpresas.ValorColumna("Documento"), dtgEmpresas.ValorColumna("RazonSocial")), "", MessageBoxDefaultButton.Button1))
                {
                    ((Empresa)dtgEmpresas.CurrentRow.DataBoundItem).Eliminar();
                    BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("", "");
                    this.Buscar();
                }
            }
        }
        private void dtgEmpresas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reuses Editar, so a double-click does nothing unless a row is selected.
            this.Editar();
        }
    }
}

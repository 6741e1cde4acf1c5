/*
 * Lets the user search people of one kind (customer, supplier or internal staff) by document type,
 * document number or name, and hands the chosen person back in the public field persona. The
 * constructors fill the filters and load the document-type combo. The Shown event then runs
 * Buscar, which queries Personas with those filters and rebinds the grid. Accept or a double-click
 * stores the current row's Persona and closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Winforms.Comun;
using TipoPersona = BRAVONOR.SyreZa.Winforms.Comun.Variables.TipoPersona;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Utility;
using BRAVONOR.SyreZa.Entidades.Entidad;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Busquedas
{
    public partial class frmBusquedaPersona : BRAVONORKryptonMantenimientoLista
    {
        /// <summary>
        /// Set only by the two-argument constructor; the parameterless one leaves the enum's
        /// default value.
        /// </summary>
        TipoPersona tipoPersona;
        Personas personas = new Personas();
        BindingSource bsPersonas = new BindingSource();
        /// <summary>
        /// Stays null unless Accept ran with results and a selected row; the caller reads it after
        /// the form closes.
        /// </summary>
        public Persona persona = null;

        public frmBusquedaPersona()
        {
            InitializeComponent();

            IniciarDatos();
        }

        public frmBusquedaPersona( string textoBusqueda, TipoPersona tipoPersona) : this()
        {
            long numeroDocumento;

            // Text that parses as a long, such as "12345678", goes to the document box; anything
            // else, such as "Perez", goes to the name box.
            if (long.TryParse(textoBusqueda,out numeroDocumento))
            {
                txtDocumento.Text = textoBusqueda;
            }
            else
            {
                txtNombreApellidos.Text = textoBusqueda;
            }

            this.tipoPersona = tipoPersona;

            // Any value other than Cliente or Proveedor is titled as internal staff.
            this.Text = string.Format("Busqueda de {0}", tipoPersona == TipoPersona.Cliente ? "Clientes" : tipoPersona == TipoPersona.Proveedor ? "Proveedores" : "Personal Interno");
        }
        
        void IniciarDatos()
        {
            BRAVONOR.SyreZa.Entidades.Coleccion.Tipos tiposDocumento = new BRAVONOR.SyreZa.Entidades.Coleccion.Tipos();
            tiposDocumento.Buscar(new BRAVONOR.SyreZa.Entidades.Filtro.FiltroTipo
            {
                Grupo = "DOCUMENTO_IDENTIDAD"
            });
            cboTipoDocumento.LlenarCombo(tiposDocumento.Tabla, "IdTipo", "Nombre", true);

            // Without this, the grid would add columns for every Persona property besides the
            // designer columns.
            this.dtgPersonas.AutoGenerateColumns = false;

            MostrarLabelNuevo(false);
            MostrarLabelEditar(false);
            MostrarLabelEliminar(false);
            MostrarLabelGuardar(false);
            MostrarLabelExportar(false);
            MostrarLabelImprimir(false);
            
            this.preguntar = false;

            EstableceTitulo("");
        }

        protected override void Buscar()
        {
            bsPersonas = new BindingSource();
            // The single name box feeds all three name fields, and only the flag for this form's
            // person type is "S".
            personas.Buscar(new FiltroPersona
            {
                IdEmpresa = Variables.empresaConectada.IdEmpresa,
                IdTipoDocumento = cboTipoDocumento.Valor,
                Documento = txtDocumento.Texto,
                Nombre = txtNombreApellidos.Texto,
                ApellidoPaterno = txtNombreApellidos.Texto,
                ApellidoMaterno = txtNombreApellidos.Texto,
                EsCliente = tipoPersona == TipoPersona.Cliente ? "S" : string.Empty,
                EsProveedor = tipoPersona == TipoPersona.Proveedor ? "S" : string.Empty,
                EsPersonalInterno = tipoPersona == TipoPersona.PersonalInterno ? "S" : string.Empty
            });
            
            // Shows the match count in the list header's secondary description.
            hgrLista.ValuesSecondary.Description = personas.Count.ToString();


            bsPersonas.DataSource = personas;
            dtgPersonas.DataSource = bsPersonas;

            bsPersonas.ResetBindings(false);

            // The Documento column has no DataPropertyName, so after binding each row gets the
            // type name and the number joined by a space.
            if (personas.Count > 0)
            {
                foreach (DataGridViewRow dgvr in dtgPersonas.Rows)
                {
                    dgvr.Cells["Documento"].Value = string.Format("{0} {1}", ((Persona)dgvr.DataBoundItem).TipoDocumento.Nombre, ((Persona)dgvr.DataBoundItem).Documento);
                }
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // With no results or no selected row, persona keeps its value and the form still
            // closes.
            if (personas.Count > 0)
            {
                if (dtgPersonas.ExisteFilaSeleccionada())
                {
                    this.persona = (Persona)dtgPersonas.CurrentRow.DataBoundItem;
                }
            }
            Cerrar();
        }

        private void dtgPersonas_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click takes the same path as Accept, so it also closes the form.
            btnAceptar_Click(null, null);
        }

        private void frmBusquedaPersona_Shown(object sender, EventArgs e)
        {
            // Searching on first display applies any text the constructor placed in the filters.
            Buscar();
        }


    }
}

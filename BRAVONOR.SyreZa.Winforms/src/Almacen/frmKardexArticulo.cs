/*
 * Shows one article's stock movements for a month and warehouse in a grid. The constructors that
 * take an article or its id chain to the parameterless one, so IniciarDatos has filled the
 * warehouse combo and hidden the inherited toolbar labels before they select a warehouse and call
 * Buscar. Buscar runs a stored procedure and binds the returned table to the grid.
 */
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using System.Collections.Generic;
using System.Windows.Forms;
using ClosedXML.Excel;
using BRAVONOR.DataBase;
using BRAVONOR.DataBase.Common;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Almacen
{
    public partial class frmKardexArticulo : BRAVONORKryptonMantenimientoLista
    {
        Kardexs kardexs = new Kardexs();
        BindingSource bsKardex = new BindingSource();
        Articulo articulo = new Articulo();
        /// <summary>
        /// Stays empty unless a constructor sets it, so Buscar from the parameterless constructor
        /// sends an empty id.
        /// </summary>
        string IdArticulo = string.Empty;

        public frmKardexArticulo()
        {
            InitializeComponent();
            IniciarDatos();
        }
        public frmKardexArticulo(Articulo articulo,string IdAlmacen):this()
        {
            this.articulo = articulo;
            IdArticulo = articulo.IdArticulo;
            txtArticulo.Text = articulo.NombreCorto;
            // This only works because :this() has already filled cboAlmacen; before that there are
            // no items to select.
            cboAlmacen.SelectedValue = IdAlmacen;
            Buscar();
        }
        public frmKardexArticulo(string IdArticulo,string IdAlmacen) : this()
        {
            this.IdArticulo = IdArticulo;
            Articulos articulos = new Articulos();
            // If no article matches, the field's initial new Articulo is kept and its NombreCorto
            // is shown.
            if (articulos.Buscar(new FiltroArticulo() { IdArticulo = IdArticulo }) > 0) articulo = articulos[0];
            txtArticulo.Text = articulo.NombreCorto;
            cboAlmacen.SelectedValue = IdAlmacen;
            Buscar();
        }
        
        void IniciarDatos()
        {
        
            Almacenes almacenes = new Almacenes();
            FiltroAlmacen fifiltroalmacen = new FiltroAlmacen();
            fifiltroalmacen.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            almacenes.Buscar(fifiltroalmacen);
            cboAlmacen.LlenarCombo(almacenes.Tabla, "IdAlmacen", "Nombre",false);


            MostrarLabelNuevo(false);
            MostrarLabelEditar(false);
            MostrarLabelEliminar(false);
            MostrarLabelGuardar(false);
            MostrarLabelImprimir(false);
            MostrarLabelImportar(false);
            MostrarLabelExportar(false);
            // Without this, binding would add a column for every table field next to the six
            // designer columns bound by DataPropertyName.
            dtgKardex.AutoGenerateColumns = false;

         
            EstableceTitulo("");
        }

        protected override void Buscar()
        {
            string pa_name = string.Format("SPS_KARDEX_MENSUAL");
            List<bravonorParametro> myParam = new List<bravonorParametro>();
            // Only year and month are sent, e.g. March 2024 becomes "202403".
            myParam.Add(new bravonorParametro("@Periodo", dtpPeriodo.Valor.ToString("yyyyMM")));
            myParam.Add(new bravonorParametro("@IdArticulo", IdArticulo));
            myParam.Add(new bravonorParametro("@IdAlmacen", cboAlmacen.Valor));
          
            dtgKardex.DataSource = bravonorDbConnections.DefaultConnection.ObtenerDataTable(pa_name, myParam,"S");

        }

      
    }
}

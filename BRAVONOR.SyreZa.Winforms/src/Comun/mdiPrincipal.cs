/*
 * Builds the application's main MDI window and its menu in code, then hides what the user's
 * profile does not grant. The constructor creates the top-level groups and attaches each screen or
 * action option through the Agregar overloads. Last, it calls AplicarPerfil, which matches every
 * item's Name against the NombreControl1 values that MenusConcedidos reads for the user's profile
 * in the connected local. Screen options open their form as an MDI child unless
 * Funciones.ExisteFormulario reports one for that type name, while action options just run their
 * delegate. Closing this window exits the application.
 */
using BRAVONOR.DataBase;
using BRAVONOR.DataBase.Common;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Almacen;
using BRAVONOR.SyreZa.Winforms.Formularios.Reportes;
using BRAVONOR.SyreZa.Winforms.Formularios.Caja;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Comun
{
    /// <summary>
    /// Ventana principal (MDI). Cada opcion del menu abre una pantalla como hija, una sola vez.
    /// El nombre de cada opcion es el Menu.NombreControl1 de la base; las opciones que el perfil del
    /// usuario en el local conectado no tiene activas (PerfilMenu) quedan ocultas.
    /// </summary>
    public class mdiPrincipal : Form
    {
        /// <summary>
        /// Created with the field so that Grupo, AplicarPerfil and the lookup of the Reportes group
        /// can use it. Its items are the groups added through Grupo.
        /// </summary>
        private MenuStrip mnuPrincipal = new MenuStrip();

        public mdiPrincipal()
        {
            Name = "mdiPrincipal";
            // Reads the connected company, local and user from Variables, so those must be set
            // before this window is constructed.
            Text = string.Format("{0} - {1} - {2} - {3}", Application.ProductName, Variables.empresaConectada.RazonSocial, Variables.localConectado.Nombre, Variables.usuarioConectado.Nombre);
            IsMdiContainer = true;
            StartPosition = FormStartPosition.Manual;
            // Bounds fill the primary screen's working area before the window is maximized, so a
            // restored window still covers that area.
            Bounds = Screen.PrimaryScreen.WorkingArea;
            WindowState = FormWindowState.Maximized;
            MainMenuStrip = mnuPrincipal;
            Controls.Add(mnuPrincipal);

            // Grupos y opciones con los NombreControl1 de Menu (database/seed.sql). Para agregar una
            // pantalla: una linea Agregar<frmX>(grupo, "mnuX", "Texto") y su fila en Menu y PerfilMenu.
            ToolStripMenuItem maestros = Grupo("mnuMaestros", "Maestros");
            ToolStripMenuItem almacen = Grupo("mnuAlmacen", "Almacén");
            ToolStripMenuItem compras = Grupo("mnuCompras", "Compras");
            ToolStripMenuItem ventas = Grupo("mnuVentas", "Ventas");
            ToolStripMenuItem caja = Grupo("mnuCaja", "Caja");
            ToolStripMenuItem facturacion = Grupo("mnuFacturacionElectronica", "Facturación Electrónica");
            ToolStripMenuItem reportes = Grupo("mnuReportes", "Reportes");
            ToolStripMenuItem utiles = Grupo("mnuUtiles", "Útiles");

            Agregar<Maestros.frmMantenimientoEmpresa>(maestros, "mnuEmpresas", "Empresas");
            Agregar<Maestros.frmMantenimientoLocal>(maestros, "mnuLocales", "Locales");
            Agregar<Maestros.frmMantenimientoAlmacen>(maestros, "mnuAlmacenes", "Almacenes");
            Agregar<Maestros.frmMantenimientoUsuario>(maestros, "mnuUsuarios", "Usuarios");
            Agregar<Maestros.frmRegistroPerfil>(maestros, "mnuPerfiles", "Perfiles");
            Agregar<Maestros.frmMantenimientoVendedor>(maestros, "mnuVendedores", "Vendedores");
            Agregar<Maestros.frmMantenimientoPersona>(maestros, "mnuPersonas", "Personas");
            Agregar<Maestros.frmMantenimientoBanco>(maestros, "mnuBancos", "Bancos");
            Agregar<frmConfiguracion>(maestros, "mnuConfiguracion", "Configuración");
            // The lambda reads Variables.turnoCajaActiva when clicked, not when the menu is built,
            // so an active shift must exist at click time. Both this option and the next create
            // frmListaVentasRetail, so they pass the same type name to the open-once check.
            Agregar(ventas, "mnuVentaRetail", "Venta Rápida", () => new Ventas.frmListaVentasRetail(Variables.turnoCajaActiva.IdTurnoCaja, true));
            Agregar(ventas, "mnuListaVentasRetail", "Ventas Retail del Turno", () => new Ventas.frmListaVentasRetail(Variables.turnoCajaActiva.IdTurnoCaja));
            Agregar<Ventas.frmListaVentas>(ventas, "mnuListaVentas", "Lista de Ventas");
            Agregar<Ventas.frmListaVentasPorCobrar>(ventas, "mnuVentasPorCobrar", "Ventas por Cobrar");
            Agregar<Ventas.frmRegistroNotaCreditoCliente>(ventas, "mnuNotaCreditoCliente", "Nota de Crédito");
            Agregar<frmRegistroEntrada>(almacen, "mnuEntradas", "Entradas");
            Agregar<frmRegistroSalida>(almacen, "mnuSalidas", "Salidas");
            Agregar<frmListaArticulosStock>(almacen, "mnuArticulosStock", "Stock de Artículos");
            Agregar<frmActualizarStock>(almacen, "mnuActualizarStock", "Actualizar Stock");
            Agregar<frmCargaInicialArticulos>(almacen, "mnuCargaInicial", "Carga Inicial de Artículos");
            Agregar<frmRegistroTraslado>(almacen, "mnuTraslados", "Traslados");
            Agregar<Maestros.frmMantenimientoClase>(maestros, "mnuClases", "Clases");
            Agregar<Maestros.frmMantenimientoFamilia>(maestros, "mnuFamilias", "Familias");
            Agregar<Maestros.frmMantenimientoCategoria>(maestros, "mnuCategorias", "Categorías");
            Agregar<Maestros.frmMantenimientoClasificacionArticulos>(maestros, "mnuClasificacionArticulos", "Clasificación de Artículos");
            Agregar<Maestros.frmMantenimientoMarca>(maestros, "mnuMarcas", "Marcas");
            Agregar<Maestros.frmMantenimientoArticulo>(maestros, "mnuArticulos", "Artículos");
            Agregar<Maestros.frmRegistroArticulosMasivo>(maestros, "mnuArticulosMasivo", "Registro Masivo de Artículos");
            Agregar<Maestros.frmMantenimientoListaPrecio>(maestros, "mnuListaPrecios", "Lista de Precios");
            Agregar<Compras.frmRegistroCompra>(compras, "mnuRegistroCompra", "Registro de Compra");
            Agregar<Compras.frmListaCompras>(compras, "mnuListaCompras", "Lista de Compras");
            Agregar<Compras.frmListaComprasPorPagar>(compras, "mnuComprasPorPagar", "Compras por Pagar");
            Agregar<FacturacionElectronica.frmEstadoCPE>(facturacion, "mnuEstadoCPE", "Estado CPE");
            Agregar<FacturacionElectronica.frmGenerarResumenDiario>(facturacion, "mnuGenerarResumenDiario", "Generar Resumen Diario");
            Agregar<FacturacionElectronica.frmResumenesDiarios>(facturacion, "mnuResumenesDiarios", "Resúmenes Diarios");
            Agregar<FacturacionElectronica.frmComunicadosBaja>(facturacion, "mnuComunicadosBaja", "Comunicados de Baja");
            Agregar<FacturacionElectronica.frmValidarCPE>(facturacion, "mnuValidarCPE", "Validar CPE");

            Agregar<frmListaTurnosCajas>(caja, "mnuTurnosCaja", "Turnos de caja");
            Agregar<frmListaGastos>(caja, "mnuGastos", "Gastos");
            Agregar<frmAperturaCierreCaja>(caja, "mnuAperturaCierreCaja", "Apertura/Cierre de caja");
            // Looks up the Reportes group by its Name rather than through the reportes variable;
            // both refer to the same item. The callback runs f.EsReporte() before the form is
            // shown. This option passes the same type name to the open-once check as
            // mnuTurnosCaja.
            Agregar<frmListaTurnosCajas>((ToolStripMenuItem)mnuPrincipal.Items["mnuReportes"], "mnuRptCierreTurno", "Cierre de turno", f => f.EsReporte());

            Agregar<frmRptVentas>(reportes, "mnuRptVentas", "Ventas");
            Agregar<frmRptVentasProductos>(reportes, "mnuRptVentasProductos", "Ventas por Producto");
            Agregar<frmRptRankingProductos>(reportes, "mnuRptRankingProductos", "Ranking de Productos");
            Agregar<frmVentasMensualDiarias>(reportes, "mnuRptVentasMensualDiarias", "Ventas Mensuales por Día");
            Agregar<frmVentasSunat>(reportes, "mnuRptVentasSunat", "Registro de Ventas SUNAT");
            Agregar<frmRptCompras>(reportes, "mnuRptCompras", "Compras");
            Agregar<frmRptComprasPagos>(reportes, "mnuRptComprasPagos", "Pagos de Compras");
            Agregar<frmRptEntradasComprasProductos>(reportes, "mnuRptEntradasComprasProductos", "Entradas y Compras por Producto");
            Agregar<frmRptSalidasVentasProductos>(reportes, "mnuRptSalidasVentasProductos", "Salidas y Ventas por Producto");
            Agregar<frmRptKardexMensual>(reportes, "mnuRptKardexMensual", "Kardex Mensual");
            Agregar<frmRptInventarioValorizado>(reportes, "mnuRptInventarioValorizado", "Inventario Valorizado");
            Agregar<frmRptListaPrecioV1>(reportes, "mnuRptListaPrecio", "Lista de Precios");
            Agregar<fmrRptClienteVehiculosVisita>(reportes, "mnuRptClienteVehiculosVisita", "Visitas de Vehículos por Cliente");

            Agregar<Utiles.frmGenerarHojaCodigoBarras>(utiles, "mnuHojaCodigoBarras", "Hoja de Códigos de Barras");
            // Action options run their delegate on every click, with no open-once check.
            Agregar(utiles, "mnuBackup", "Copia de Seguridad", GenerarBackup);
            // ShowConnections is passed as a method group and runs each time the option is
            // clicked.
            Agregar(utiles, "mnuConexiones", "Conexiones", bravonorDbConnections.ShowConnections);

            // Runs after every option exists, because a group's visibility depends on its finished
            // list of options.
            AplicarPerfil(mnuPrincipal.Items);
            // Closing the main window ends the whole application, not only this form.
            FormClosed += (s, e) => Application.Exit();
        }

        private ToolStripMenuItem Grupo(string nombre, string texto)
        {
            // Name carries the key that AplicarPerfil matches against the granted list. Text is
            // only what the user sees.
            ToolStripMenuItem grupo = new ToolStripMenuItem(texto) { Name = nombre };
            mnuPrincipal.Items.Add(grupo);
            return grupo;
        }

        /// <summary>
        /// Adds an option for a form built with its parameterless constructor. When preparar is
        /// given, it configures the new form before the form gets its MDI parent and is shown.
        /// </summary>
        private void Agregar<T>(ToolStripMenuItem grupo, string nombre, string texto, Action<T> preparar = null) where T : Form, new()
        {
            ToolStripMenuItem opcion = new ToolStripMenuItem(texto) { Name = nombre };
            opcion.Click += (s, e) =>
            {
                // Returns without opening another copy when Funciones.ExisteFormulario reports one
                // for this class name. The check uses the class name, not the option name.
                if (Funciones.ExisteFormulario(typeof(T).Name)) return;
                T formulario = new T();
                preparar?.Invoke(formulario);
                // Setting MdiParent before Show makes the form open inside this window.
                formulario.MdiParent = this;
                formulario.Show();
            };
            grupo.DropDownItems.Add(opcion);
        }

        private void Agregar(ToolStripMenuItem grupo, string nombre, string texto, Action accion)
        {
            ToolStripMenuItem opcion = new ToolStripMenuItem(texto) { Name = nombre };
            opcion.Click += (s, e) => accion();
            grupo.DropDownItems.Add(opcion);
        }

        /// <summary>
        /// Copia de seguridad de la base de la conexion por defecto (cadena cifrada del config): pide el
        /// archivo .bak y Backup.GenerarBackup deja en su lugar el .zip.
        /// </summary>
        private void GenerarBackup()
        {
            // Proposes a file name with a timestamp to the second, so successive copies get
            // different default names.
            using (SaveFileDialog dialogo = new SaveFileDialog { Title = "Copia de seguridad", Filter = "Copia de seguridad (*.bak)|*.bak", FileName = "SyreZa_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".bak" })
            {
                // Cancelling the dialog ends here without creating a backup.
                if (dialogo.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    // First throws InvalidOperationException when no configuration has the default
                    // connection's name. That error, like any failure of the backup, is caught and
                    // shown by the handler below.
                    BackupBD.Core.Backup.GenerarBackup(bravonorDbConnections.Configuraciones.First(c => c.Name == bravonorDbConnections.NameDefaultConnection).ConnectionString, dialogo.FileName);
                    // The reported path is the chosen file name with bak replaced by zip.
                    BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.Mensaje("Se generó la copia de seguridad " + dialogo.FileName.Replace("bak", "zip"));
                }
                catch (Exception ex)
                {
                    BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.Error(ex);
                }
            }
        }

        /// <summary>Opcion de una pantalla que se crea con argumentos.</summary>
        private void Agregar<T>(ToolStripMenuItem grupo, string nombre, string texto, Func<T> crear) where T : Form
        {
            ToolStripMenuItem opcion = new ToolStripMenuItem(texto) { Name = nombre };
            opcion.Click += (s, e) =>
            {
                if (Funciones.ExisteFormulario(typeof(T).Name)) return;
                // crear runs at click time, so any values it captures, such as the active shift,
                // are read when the option is used.
                T formulario = crear();
                formulario.MdiParent = this;
                formulario.Show();
            };
            grupo.DropDownItems.Add(opcion);
        }

        /// <summary>
        /// Oculta las opciones no concedidas; un grupo se ve solo si esta concedido y tiene alguna
        /// opcion visible.
        /// </summary>
        private void AplicarPerfil(ToolStripItemCollection items)
        {
            // Read once per call, so every group and option is checked against the same list.
            List<string> concedidos = MenusConcedidos();
            foreach (ToolStripMenuItem grupo in items)
            {
                // An option is shown only when its Name appears in the granted list. Duplicates in
                // the list make no difference.
                foreach (ToolStripItem opcion in grupo.DropDownItems)
                    opcion.Available = concedidos.Contains(opcion.Name);
                // A group needs its own name granted and at least one available option. For
                // example, with mnuCaja granted but none of mnuTurnosCaja, mnuGastos or
                // mnuAperturaCierreCaja, the Caja group is hidden.
                grupo.Available = concedidos.Contains(grupo.Name) && grupo.DropDownItems.Cast<ToolStripItem>().Any(o => o.Available);
            }
        }

        private List<string> MenusConcedidos()
        {
            // The profile comes from the user's assignment to the connected local, so the same
            // user can see different menus in different locals.
            UsuarioLocal usuarioLocal = Variables.usuarioConectado.UsuarioLocales.FirstOrDefault(u => u.IdLocal == Variables.localConectado.IdLocal);
            // Without an assignment for this local the list is empty, and AplicarPerfil hides
            // every group and option.
            if (usuarioLocal == null) return new List<string>();

            // A menu counts as granted only when its PerfilMenu row has Activo='S' and both the
            // Menu and PerfilMenu rows have EstadoRegistro 'A'.
            DataTable menus = bravonorDbConnections.DefaultConnection.ObtenerDataTable(
                "SELECT M.NombreControl1 FROM Menu M INNER JOIN PerfilMenu P ON P.IdMenu=M.IdMenu WHERE P.IdPerfil=@IdPerfil AND P.Activo='S' AND M.EstadoRegistro='A' AND P.EstadoRegistro='A'",
                new List<bravonorParametro> { new bravonorParametro("@IdPerfil", usuarioLocal.IdPerfil) }, "Q");
            // Returns just the control names, which AplicarPerfil compares with the menu items'
            // Name values.
            return menus.Rows.Cast<DataRow>().Select(r => r["NombreControl1"].ToString()).ToList();
        }
    }
}

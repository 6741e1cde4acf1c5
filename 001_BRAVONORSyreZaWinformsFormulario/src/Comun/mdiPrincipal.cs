using BRAVONOR.DataBase;
using BRAVONOR.DataBase.Common;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Winforms.Comun;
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
        private MenuStrip mnuPrincipal = new MenuStrip();

        public mdiPrincipal()
        {
            Name = "mdiPrincipal";
            Text = string.Format("{0} - {1} - {2} - {3}", Application.ProductName, Variables.empresaConectada.RazonSocial, Variables.localConectado.Nombre, Variables.usuarioConectado.Nombre);
            IsMdiContainer = true;
            StartPosition = FormStartPosition.Manual;
            Bounds = Screen.PrimaryScreen.WorkingArea;
            WindowState = FormWindowState.Maximized;
            MainMenuStrip = mnuPrincipal;
            Controls.Add(mnuPrincipal);

            // Grupos y opciones con los NombreControl1 de Menu (database/seed.sql). Para agregar una
            // pantalla: una linea Agregar<frmX>(grupo, "mnuX", "Texto") y su fila en Menu y PerfilMenu.
            ToolStripMenuItem maestros = Grupo("mnuMaestros", "Maestros");
            Grupo("mnuAlmacen", "Almacén");
            Grupo("mnuCompras", "Compras");
            Grupo("mnuVentas", "Ventas");
            Grupo("mnuCaja", "Caja");
            Grupo("mnuFacturacionElectronica", "Facturación Electrónica");
            Grupo("mnuReportes", "Reportes");
            Grupo("mnuUtiles", "Útiles");

            Agregar<frmConfiguracion>(maestros, "mnuConfiguracion", "Configuración");

            AplicarPerfil(mnuPrincipal.Items);
            FormClosed += (s, e) => Application.Exit();
        }

        private ToolStripMenuItem Grupo(string nombre, string texto)
        {
            ToolStripMenuItem grupo = new ToolStripMenuItem(texto) { Name = nombre };
            mnuPrincipal.Items.Add(grupo);
            return grupo;
        }

        private void Agregar<T>(ToolStripMenuItem grupo, string nombre, string texto) where T : Form, new()
        {
            ToolStripMenuItem opcion = new ToolStripMenuItem(texto) { Name = nombre };
            opcion.Click += (s, e) =>
            {
                if (Funciones.ExisteFormulario(typeof(T).Name)) return;
                T formulario = new T();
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
            List<string> concedidos = MenusConcedidos();
            foreach (ToolStripMenuItem grupo in items)
            {
                foreach (ToolStripItem opcion in grupo.DropDownItems)
                    opcion.Available = concedidos.Contains(opcion.Name);
                grupo.Available = concedidos.Contains(grupo.Name) && grupo.DropDownItems.Cast<ToolStripItem>().Any(o => o.Available);
            }
        }

        private List<string> MenusConcedidos()
        {
            UsuarioLocal usuarioLocal = Variables.usuarioConectado.UsuarioLocales.FirstOrDefault(u => u.IdLocal == Variables.localConectado.IdLocal);
            if (usuarioLocal == null) return new List<string>();

            DataTable menus = bravonorDbConnections.DefaultConnection.ObtenerDataTable(
                "SELECT M.NombreControl1 FROM Menu M INNER JOIN PerfilMenu P ON P.IdMenu=M.IdMenu WHERE P.IdPerfil=@IdPerfil AND P.Activo='S' AND M.EstadoRegistro='A' AND P.EstadoRegistro='A'",
                new List<bravonorParametro> { new bravonorParametro("@IdPerfil", usuarioLocal.IdPerfil) }, "Q");
            return menus.Rows.Cast<DataRow>().Select(r => r["NombreControl1"].ToString()).ToList();
        }
    }
}

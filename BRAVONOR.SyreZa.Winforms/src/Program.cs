using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Winforms.Formularios.Comun;
using System;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms
{
    static class Program
    {
        /// <summary>
        /// Inicio del programa: la conexion por defecto es la configurada en app.config; la cadena
        /// sigue en frmInicio (presentacion) → frmLogin → mdiPrincipal.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bravonorDbConnections.NameDefaultConnection = bravonorDbConnections.Configuraciones[0].Name;
            Application.Run(new frmInicio());
        }
    }
}

/*
 * Tests the data layer directly: ids reserved from the Correlativo table through bravonorID, and
 * transactions on DefaultConnection. The transaction checks cover a commit, a batch rolled back
 * after a failing statement, and recovery after a failed commit. The constructor resets the
 * database before each test, and UltimoGenerado reads a counter back to check what was stored.
 */
using System;
using System.Data;
using BRAVONOR.DataBase;
using BRAVONOR.DataBase.Util;
using Xunit;

namespace BRAVONOR.SyreZa.Tests
{
    /// <summary>Job 59: the data layer (bravonorDbConnections, bravonorID, transactions) on the database stand-in.</summary>
    public class BaseDatosTests
    {
        public BaseDatosTests()
        {
            BaseDatos.Reiniciar();
        }

        private static object UltimoGenerado(string tabla)
        {
            return bravonorDbConnections.DefaultConnection.ObtenerDataTable(
                "SELECT UltimoGenerado FROM Correlativo WHERE NombreTabla='" + tabla + "'").Rows[0][0];
        }

        [Fact]
        public void GetIdReservaElSiguienteIdDelCorrelativo()
        {
            // The seed's Tipo ids end at 0079.
            Assert.Equal("0080", bravonorID.GetId("Tipo"));
            // The lower-case name with a trailing space reaches the same counter and advances it
            // by one, from 0080 to 0081.
            Assert.Equal("0081", bravonorID.GetId("tipo "));
            // GetId returns null for a table that has no row in Correlativo.
            Assert.Null(bravonorID.GetId("TablaSinCorrelativo"));
        }

        [Fact]
        public void CreateIdCreaOReiniciaUnCorrelativo()
        {
            bravonorID id = new bravonorID();
            // With a length of 6, the first reserved id is zero-padded to "000001".
            id.CreateId("Prueba", 6);
            Assert.Equal("000001", bravonorID.GetId("PRUEBA"));

            // Calling CreateId again on the same name resets the counter. With these arguments
            // GetId returns the number 42 rather than a padded string.
            id.CreateId("Prueba", 41, 12, "N");
            Assert.Equal(42, bravonorID.GetId("Prueba"));
            DataRow fila = bravonorDbConnections.DefaultConnection.ObtenerDataTable(
                "SELECT Longitud, UsuarioCreacion, UsuarioModificacion FROM Correlativo WHERE NombreTabla='PRUEBA'").Rows[0];
            Assert.Equal(9, Convert.ToInt32(fila["Longitud"]));
            // UsuarioModificacion comes from the user that BaseDatos.Reiniciar sets on the
            // connection.
            Assert.Equal("0001", fila["UsuarioModificacion"]);
        }

        [Fact]
        public void EjecutarTransaccionConfirmaTodoORevierteTodo()
        {
            var conexion = bravonorDbConnections.DefaultConnection;
            conexion.EjecutarTransaccion(
                "UPDATE Correlativo SET UltimoGenerado=100 WHERE NombreTabla='TIPO'",
                "UPDATE Correlativo SET UltimoGenerado=200 WHERE NombreTabla='MENU'");
            Assert.Equal(100, Convert.ToInt32(UltimoGenerado("TIPO")));

            // The insert fails, so the update of TIPO to 300 in the same batch must be rolled
            // back.
            Assert.ThrowsAny<Exception>(() => conexion.EjecutarTransaccion(
                "UPDATE Correlativo SET UltimoGenerado=300 WHERE NombreTabla='TIPO'",
                "INSERT INTO Correlativo (NombreTabla) VALUES ('MENU')"));
            // TIPO keeps 100 and MENU keeps 200 from the committed batch.
            Assert.Equal(100, Convert.ToInt32(UltimoGenerado("TIPO")));
            Assert.Equal(200, Convert.ToInt32(UltimoGenerado("MENU")));

            // The failed transaction was cleared: a new one can start and be rolled back.
            conexion.IniciarTransaccion();
            conexion.EjecutarConsulta("DELETE FROM Correlativo");
            conexion.RevertirTransaccion();
            Assert.Equal(100, Convert.ToInt32(UltimoGenerado("TIPO")));

            // A commit that fails (the server closed the session) also clears it.
            conexion.IniciarTransaccion();
            string sesion = conexion.ObtenerDataTable("SELECT CONNECTION_ID()").Rows[0][0].ToString();
            // The mariadb client kills this connection's server session through the socket, so the
            // pending commit has nothing to commit on.
            using (var mariadb = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mariadb", "--no-defaults -S \"" + System.IO.Path.Combine(BaseDatos.Raiz, "stubs", "db", "data", "mariadb.sock") + "\" -uroot -e \"KILL " + sesion + "\"") { UseShellExecute = false }))
                mariadb.WaitForExit();
            Assert.ThrowsAny<Exception>(() => conexion.ConfirmarTransaccion());
            // Starting and rolling back a new transaction succeeds, which shows that the failed
            // commit did not leave the connection stuck in a transaction.
            conexion.IniciarTransaccion();
            conexion.RevertirTransaccion();
        }
    }
}

using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Usuarios : BRAVONOR.Base.bravonorBaseCollectionFilter<Usuario, FiltroUsuario>
    {
        public Usuarios()
        {
            nombreTabla = "Usuario";
        }

        /// <summary>
        /// Lista en memoria como tabla (IdUsuario, Nombre) para combos; refleja lo agregado con Agregar.
        /// </summary>
        public DataTable Tabla
        {
            get { return Consulta.Tabla(nombreTabla, lista, new[] { "IdUsuario", "Nombre" }, u => new object[] { u.IdUsuario, u.Nombre }); }
        }

        public override int Buscar()
        {
            return Buscar(new FiltroUsuario());
        }

        /// <summary>
        /// Con Clave (ingreso al sistema) el Nombre debe ser exacto; sin Clave busca por parte del nombre.
        /// </summary>
        public override int Buscar(FiltroUsuario filtro)
        {
            lista.Clear();
            Consulta consulta = new Consulta()
                .Igual("IdUsuario", filtro.IdUsuario)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdPersona", filtro.IdPersona)
                .Igual("Clave", filtro.Clave)
                .Igual("Activo", filtro.Activo);
            if (string.IsNullOrEmpty(filtro.Clave))
                consulta.Como("Nombre", filtro.Nombre);
            else
                consulta.Igual("Nombre", filtro.Nombre);
            foreach (DataRow fila in consulta.Ejecutar(nombreTabla, "Nombre").Rows)
                lista.Add(new Usuario(fila));
            return lista.Count;
        }
    }
}

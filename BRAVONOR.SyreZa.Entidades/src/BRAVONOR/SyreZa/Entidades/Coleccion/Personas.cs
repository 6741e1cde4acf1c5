/*
 * Searches Persona with a FiltroPersona and refills lista, sorted by Nombre and then both
 * surnames.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Personas : BRAVONOR.Base.bravonorBaseCollectionFilter<Persona, FiltroPersona>
    {
        public Personas()
        {
            nombreTabla = "Persona";
        }

        public override int Buscar()
        {
            return Buscar(new FiltroPersona());
        }

        /// <summary>
        /// Los formularios copian el mismo texto en Nombre, apellidos y Documento: basta que uno de ellos lo
        /// contenga. Claves y marcas (EsCliente, ...) exactas.
        /// </summary>
        public override int Buscar(FiltroPersona filtro)
        {
            lista.Clear();
            // The name-and-document match is one condition beside the exact ones, so a persona
            // must still meet IdEmpresa, IdTipoDocumento, the EsCliente, EsProveedor and
            // EsPersonalInterno flags and Activo to appear. Sorting by Nombre, then
            // ApellidoPaterno and ApellidoMaterno, orders people who share a first name by
            // surname.
            DataTable tabla = new Consulta()
                .Igual("IdPersona", filtro.IdPersona)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdTipoDocumento", filtro.IdTipoDocumento)
                .ComoAlguno(("Nombre", filtro.Nombre), ("ApellidoPaterno", filtro.ApellidoPaterno), ("ApellidoMaterno", filtro.ApellidoMaterno), ("Documento", filtro.Documento))
                .Igual("EsCliente", filtro.EsCliente)
                .Igual("EsProveedor", filtro.EsProveedor)
                .Igual("EsPersonalInterno", filtro.EsPersonalInterno)
                .Igual("Activo", filtro.Activo)
                .Ejecutar(nombreTabla, "Nombre,ApellidoPaterno,ApellidoMaterno");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Persona(fila));
            return lista.Count;
        }
    }
}

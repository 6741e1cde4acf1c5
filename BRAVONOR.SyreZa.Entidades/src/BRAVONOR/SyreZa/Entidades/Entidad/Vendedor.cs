/*
 * Maps a row of Vendedor, a seller of a company linked to a user through IdUsuario. Columns load
 * by name through one private Cargar, and Usuario resolves lazily through Consulta.Navegar.
 * Guardar inserts under a new id when IdVendedor is empty and otherwise updates the row by
 * IdVendedor.
 */
using BRAVONOR.DataBase.Common;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    public class Vendedor : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdVendedor { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdUsuario { get; set; } = string.Empty;
        /// <summary>
        /// A new seller starts with Activo "S" and EstadoRegistro "A".
        /// </summary>
        public string Activo { get; set; } = "S";
        public string EstadoRegistro { get; set; } = "A";

        private Usuario usuario;
        /// <summary>
        /// Consulta.Navegar gets the cached user, IdUsuario and a filter on it; its result is
        /// stored back in the field on each read.
        /// </summary>
        public Usuario Usuario { get { return usuario = Consulta.Navegar(usuario, IdUsuario, x => x.IdUsuario, new Usuarios(), new FiltroUsuario { IdUsuario = IdUsuario }); } }

        public Vendedor()
        {
            nombreTabla = "Vendedor";
        }

        public Vendedor(DbDataReader dr) : this() { this.Cargar(dr); }
        public Vendedor(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdVendedor = Consulta.Texto(campo("IdVendedor"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdUsuario = Consulta.Texto(campo("IdUsuario"));
            Activo = Consulta.Texto(campo("Activo"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            // Deletes the single row whose IdVendedor matches.
            Consulta.Eliminar(nombreTabla, "IdVendedor=@IdVendedor", new bravonorParametro("@IdVendedor", IdVendedor));
        }

        public override void Guardar()
        {
            // An empty IdVendedor marks a new seller, which gets an id from bravonorID for the
            // Vendedor table before the parameters are built.
            bool nuevo = string.IsNullOrEmpty(IdVendedor);
            if (nuevo)
                IdVendedor = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            // Null strings are sent to the database as empty strings.
            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdVendedor", IdVendedor),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdUsuario", IdUsuario ?? ""),
                new bravonorParametro("@Activo", Activo ?? "")
            };
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdVendedor");
        }
    }
}

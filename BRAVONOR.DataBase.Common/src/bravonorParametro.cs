namespace BRAVONOR.DataBase.Common
{
    /// <summary>
    /// A name/value pair for a stored-procedure parameter. The value is untyped, so the provider
    /// decides how to map it.
    /// </summary>
    public class bravonorParametro
    {
        public bravonorParametro(string nombre, object valor)
        {
            this.Nombre = nombre;
            this.Valor = valor;
        }

        /// <summary>
        /// Nombre del parámetro que existe dentro del proceso almacenado
        /// </summary>
        public string Nombre { get; set; }

        /// <summary>
        /// Valor a asignar al parámetro dependiendo del tipo
        /// </summary>
        public object Valor { get; set; }
    }
}

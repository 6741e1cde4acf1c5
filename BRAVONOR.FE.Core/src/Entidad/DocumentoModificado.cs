/*
 * Holds a document type string, a document string and a date, unvalidated.
 */
using System;
namespace BRAVONOR.FE.Core.Entidad
{
    public class DocumentoModificado
    {
        public string TipoDocumento { get; set; }
        public string Documento { get; set; }
        public DateTime Fecha { get; set; }
    }
}

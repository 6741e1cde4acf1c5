// Sustituto de Microsoft.Reporting.WinForms (ReportViewer): tipos auxiliares, solo los miembros que usa SyreZa.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode { Local, Remote }

    /// <summary>Origen de datos: un DataTable o cualquier IEnumerable (entidades, DataView).</summary>
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            // Values is a List<string> here; the real ReportParameter exposes a StringCollection.
            Values = new List<string> { value };
        }

        public string Name { get; set; }
        public List<string> Values { get; }
    }

    public class ReportParameterInfo
    {
        internal ReportParameterInfo(string name, IList<string> values)
        {
            Name = name;
            Values = values;
        }

        public string Name { get; }
        public IList<string> Values { get; }
    }

    public class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
    {
        internal ReportParameterInfoCollection(IList<ReportParameterInfo> lista) : base(lista) { }
    }

    public class RenderingExtension
    {
        internal RenderingExtension(string name, string extension)
        {
            Name = name;
            LocalizedName = name;
            Extension = extension;
        }

        public string Name { get; }
        public string LocalizedName { get; }
        internal string Extension { get; }
    }

    public class ReportViewerStatus
    {
        public bool CanPrint { get; internal set; }
    }

    /// <summary>Sin servidor de reportes: el diseñador solo asigna BearerToken.</summary>
    public class ServerReport
    {
        public string BearerToken { get; set; }
    }
}

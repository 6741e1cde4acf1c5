using System.Reflection;

// Application.ProductName y ProductVersion se muestran en la presentacion (frmInicio).
[assembly: AssemblyTitle("SyreZa")]
[assembly: AssemblyProduct("SyreZa")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]

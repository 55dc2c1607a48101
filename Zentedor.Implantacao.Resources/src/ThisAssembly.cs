using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;

#region Informações básicas da assembly

[assembly: System.Reflection.AssemblyCompany("Contoso Sistemas")]
[assembly: System.Reflection.AssemblyProduct("Módulo de Integração - Sistema Escolar")]
[assembly: System.Reflection.AssemblyCopyright("Copyright Contoso Sistemas © 2016. All rights reserved.")]
[assembly: System.Reflection.AssemblyConfiguration("Release")]
[assembly: System.Reflection.AssemblyVersion("1.8.0.0")]
[assembly: System.Reflection.AssemblyFileVersion("1.8.0.0")]
[assembly: System.Reflection.AssemblyInformationalVersion("1.8.0.0-Release")]

#endregion

#region Assembly Attributes

[assembly: ComVisible(false)]

#endregion

internal sealed class ThisAssembly {
    internal const string AssemblyCopyright = "Copyright Contoso Sistemas © 2016. All rights reserved.";
    internal const string AssemblyConfiguration = "Release";
    internal const string AssemblyVersion = "1.8.0.0";
    internal const string AssemblyFileVersion = "1.8.0.0";
    internal const string AssemblyInformationalVersion = "1.8.0.0-Release";
    internal const string AssemblyCompany = "Contoso Sistemas";
    internal const string AssemblyProduct = "Módulo de Integração - Sistema Escolar";

    private ThisAssembly() {
    }
}

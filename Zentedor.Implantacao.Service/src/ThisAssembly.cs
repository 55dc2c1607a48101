using System;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle(ThisAssembly.AssemblyProduct)]
[assembly: AssemblyDescription("")]
[assembly: AssemblyCompany(ThisAssembly.AssemblyCompany)]
[assembly: AssemblyProduct(ThisAssembly.AssemblyProduct)]
[assembly: AssemblyCopyright(ThisAssembly.AssemblyCopyright)]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: ComVisible(false)]
[assembly: CLSCompliant(true)]
[assembly: AssemblyConfiguration(ThisAssembly.AssemblyConfiguration)]
[assembly: AssemblyVersion(ThisAssembly.AssemblyVersion)]
[assembly: AssemblyInformationalVersion(ThisAssembly.AssemblyInformationalVersion)]
[assembly: AssemblyFileVersion(ThisAssembly.AssemblyFileVersion)]
[assembly: NeutralResourcesLanguage("pt-BR")]
[assembly: Guid("f609fa91-fd5b-4e25-8286-813514d61a00")]

/// <summary>
/// Classe agregadora de informações sobre o contexto atual.
/// </summary>
internal sealed class ThisAssembly
{
    /// <summary>
    /// Informação de direitos autorais do assembly atual.
    /// </summary>
    internal const string AssemblyCopyright = "Copyright Alvetia Group © 2016. All rights reserved.";
    /// <summary>
    /// Configuração de compilação do assembly atual.
    /// </summary>
    internal const string AssemblyConfiguration = "Release";
    /// <summary>
    /// Versão do assembly atual.
    /// </summary>
    internal const string AssemblyVersion = "1.8.0.0";
    /// <summary>
    /// Versão do arquivo do assembly atual.
    /// </summary>
    internal const string AssemblyFileVersion = "1.8.0.0";
    /// <summary>
    /// Versão informacional do assembly atual.
    /// </summary>
    internal const string AssemblyInformationalVersion = "1.8.0.0-Release";
    /// <summary>
    /// Nome da empresa do assembly atual.
    /// </summary>
    internal const string AssemblyCompany = "Alvetia Group";
    /// <summary>
    /// Informação do produto do assembly atual.
    /// </summary>
    internal const string AssemblyProduct = "Módulo de Integração - Escola em Movimento";

    private ThisAssembly()
    {
    }
}

#pragma warning disable 1591

internal sealed class ThisAssembly
{
	internal const string AssemblyCopyright = "Copyright Alvetia Group © 2016. All rights reserved.";
	/// <summary>
	///       Release
	/// </summary>
	internal const string AssemblyConfiguration = "Release";
	/// <summary>
	///       1.8.0.0
	/// </summary>
	internal const string AssemblyVersion = "1.8.0.0";
	/// <summary>
	///       1.8.0.0
	/// </summary>
	internal const string AssemblyFileVersion = "1.8.0.0";
	/// <summary>
	///       1.8.0.0-Release
	/// </summary>
	internal const string AssemblyInformationalVersion = "1.8.0.0-Release";
	internal const string AssemblyCompany = "Alvetia Group";
	/// <summary>
	///       Módulo de Integração - Escola em Movimento
	/// </summary>
	internal const string AssemblyProduct = "Módulo de Integração - Escola em Movimento";

	/// <summary>
	/// The private constructor means the class only holds constants and is never instantiated.
	/// </summary>
	private ThisAssembly()
	{
	}
}
#pragma warning restore 1591

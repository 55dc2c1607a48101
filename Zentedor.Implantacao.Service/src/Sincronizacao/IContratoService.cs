using System;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Alvetia.Gaia.Service.Comum;

namespace Zentedor.Implantacao.Service.Sincronizacao
{
	/// <summary>
	/// Contrato de serviço referente a <see cref="Contrato"/>
	/// </summary>
    public interface IContratoService: IAbstractService<Contrato, Int32>
    {
		/// <summary>
		/// Refreshes the local contracts from the server; when forcar is false, a refresh within
		/// the last hour is skipped.
		/// </summary>
		void Sincronizar(bool forcar);
	}
}

using System;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Alvetia.Gaia.Service.Comum;

namespace Zentedor.Implantacao.Service.Sincronizacao
{
	/// <summary>
	/// Contrato de serviço referente a <see cref="HistoricoSincronizacao"/>
	/// </summary>
    public interface IHistoricoSincronizacaoService : IAbstractService<HistoricoSincronizacao, Int32>
    {
		/// <summary>
		/// Closes as errors the runs still open or in resend that started at least two days ago.
		/// </summary>
		void FinalizarHistoricosPendentes(); 
	}
}

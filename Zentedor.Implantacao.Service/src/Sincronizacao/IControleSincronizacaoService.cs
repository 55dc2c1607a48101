using System;
using System.Collections.Generic;
using Zentedor.Implantacao.Domain.Sincronizacao;

namespace Zentedor.Implantacao.Service.Sincronizacao
{
	/// <summary>
	/// Contrato de serviço de controle de sincronização.
	/// </summary>
    public interface IControleSincronizacaoService
	{
		/// <summary>
		/// Sincroniza os dados da escola em movimento com o servidor.
		/// </summary>
		/// <returns>O sucesso da sincronização</returns>
		bool SincronizarDados(IList<ControleSincronizacao> controles, Action<string> progressCallback);

		/// <summary>
		/// Sincroniza os dados da escola em movimento com o servidor.
		/// </summary>
		/// <returns>O sucesso da sincronização</returns>
		bool SincronizarDados(ControleSincronizacao controle);
		
	}
}

using Zentedor.Implantacao.Domain.Repository;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Zentedor.Implantacao.Resources;
using Alvetia.Gaia.Service.Comum;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zentedor.Implantacao.Service.Sincronizacao
{
	/// <summary>
	/// Contrato de serviço referente a <see cref="HistoricoSincronizacao"/>
	/// </summary>
	[Spring.Stereotype.Service]
	public class HistoricoSincronizacaoService : AbstractService<HistoricoSincronizacao, int, IHistoricoSincronizacaoRepository>, IHistoricoSincronizacaoService
	{

		#region Construtor

		[Spring.Objects.Factory.Attributes.Autowired]
		public HistoricoSincronizacaoService(IHistoricoSincronizacaoRepository repository) : base(repository)
		{
		}
		#endregion

        [Spring.Transaction.Interceptor.Transaction]
        public void FinalizarHistoricosPendentes()
		{
            // Covers runs left open, and runs in EM_REENVIO, that started on a calendar day at
            // least two days back. The full set is loaded and filtered in memory.
            List<HistoricoSincronizacao> historicosEmReenvioOuEmAndamento =
                FindAll().Where(h => (h.FimExecucao == null || h.Resultado == ResultadoHistoricoSincronizacao.EM_REENVIO)
                                               && h.InicioExecucao.Date <= DateTime.Now.AddDays(-2).Date).ToList();
			
            foreach (var historico in historicosEmReenvioOuEmAndamento)
            {
                // Forces closure with an error result, so these runs are no longer counted as
                // pending.
                historico.SetLog(ImplantacaoResources.historico_finalizacao_forcada_tempo).Finalizar().ComErro().SaveOrUpdate();
            }
		}

		public override ICollection<string> Validar(HistoricoSincronizacao entity)
		{
			throw new NotImplementedException();
		}
	}
}

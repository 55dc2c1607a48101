/*
 * Mirrors the contracts the remote API lists for this application into the local Contrato table.
 * Each returned contract is inserted or updated by its integration id, and local contracts absent
 * from the response are deleted. The run happens in one transaction and is skipped when the data
 * is recent, unless forced.
 */
using Zentedor.Implantacao.Domain.Exception;
using Zentedor.Implantacao.Domain.Repository;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Zentedor.Implantacao.Domain.ViewModel;
using Zentedor.Implantacao.Service.Acesso;
using Alvetia.Cronus.Academico.Domain.ViewModel.Comum;
using Alvetia.Gaia.Service.Comum;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zentedor.Implantacao.Service.Sincronizacao
{
	/// <summary>
	/// Contrato de serviço referente a <see cref="Contrato"/>
	/// </summary>
	[Spring.Stereotype.Service]
	public class ContratoService : AbstractService<Contrato, int, IContratoRepository>, IContratoService
	{

		#region Construtor

		[Spring.Objects.Factory.Attributes.Autowired]
		public ContratoService(IContratoRepository repository) : base(repository)
		{
		}
		#endregion

		[Spring.Transaction.Interceptor.Transaction]
		public void Sincronizar(bool forcar)
		{
			// Skips when the oldest sync time among synced contracts falls within the last hour.
			// For example, an oldest sync 45 minutes ago returns early, while one 75 minutes ago
			// goes on to sync.
			if (!forcar && Repository.FindAll(c => c.UltimaSincronizacao != null).Min(c => c.UltimaSincronizacao) > DateTime.Now.AddHours(-1))
				return;

			var viewModel = new ContratoRequisicaoApiViewModel()
			{
				Aplicacao = "ZENTEDOR_IMPLANTACAO"
			};
			var resp = ApiUtils.SendPostJson<ContratoRespostaApiViewModel>("api/contrato/recuperar-por-aplicacao", viewModel);
			// A non-success status aborts before any local change and carries the API's message.
			if (resp.Status != Alvetia.Cronus.Academico.Domain.Enum.ApiStatus.Success)
			{
				throw new IntegracaoException(resp.MensagemRetorno);
			}

			List<string> ids = new List<string>();
			foreach (ContratoViewModel contrato in resp.Contratos)
			{
				Contrato c = Repository.Find(x => x.IdIntegracao == contrato.Id.ToString()) ?? new Contrato();
				c.Detalhes = contrato.Detalhes;
				c.Url = contrato.Url;
				c.Nome = contrato.Nome;
				c.IdIntegracao = contrato.Id.ToString();
				c.UltimaSincronizacao = DateTime.Now;

				ids.Add(contrato.Id.ToString());
				c.SaveOrUpdate();
			}

			// Any local contract whose integration id was not in this response is deleted, so an
			// empty contract list removes every local contract.
			var excluidos = FindAll(c => !ids.Contains(c.IdIntegracao));
			foreach (Contrato contrato in excluidos)
			{
				contrato.Delete();
			}
		}

		public override ICollection<string> Validar(Contrato entity)
		{
			throw new NotImplementedException();
		}
	}
}

/*
 * Pulls a fixed set of named parameters from the integration API and writes each one into the
 * local Parametro store. A parameter is inserted when no local row has that name and updated
 * otherwise. Sincronizar walks the names in order, and SincronizarParametro does the fetch, map
 * and save for one name, so an exception on any name stops the names after it.
 */
using AutoMapper;
using Zentedor.Implantacao.Domain.Exception;
using Zentedor.Implantacao.Domain.Repository;
using Zentedor.Implantacao.Domain.ViewModel;
using Zentedor.Implantacao.Resources;
using Zentedor.Implantacao.Service.Acesso;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Service.Comum;
using System;

namespace Zentedor.Implantacao.Service.Comum
{
    /// <summary>
    /// Implementação do serviço de sincronização de <see cref="Parametro"/>
    /// </summary>
    [Spring.Stereotype.Service]
    public class ParametroImplantacaoService : IParametroImplantacaoService
    {

        /// <summary>
        /// Serviço relativo a entidade <see cref="Parametro"/>
		/// </summary> 
		[Spring.Objects.Factory.Attributes.Autowired]
        public IParametroService ParametroService { get; set; }

        private Common.Logging.ILog Log { get { return Common.Logging.LogManager.GetLogger(GetType()); } }

        private string UrlApiFindParametros { get { return "api/parametro/find/v1"; } }

        public void Sincronizar()
        {
            try
            {
                SincronizarParametro("ADMINISTRACAO_SEGMENTO_ACADEMICO");
                SincronizarParametro("ACADEMICO_LABEL_SERIE");
                SincronizarParametro("ACADEMICO_LABEL_CICLO");
                SincronizarParametro("ACADEMICO_LABEL_ALUNO");
                SincronizarParametro("ACADEMICO_LABEL_TURMA");
            }
            catch (Exception ex)
            {
                // Any failure is logged with its exception and rethrown as an IntegracaoException
                // whose message is the resource text followed by the original message.
                Log.Error(ImplantacaoResources.comum_erro_sincronizar_parametros, ex);
                throw new IntegracaoException(string.Format("{0} {1}", ImplantacaoResources.comum_erro_sincronizar_parametros, ex.Message));
            }
        }

        private void SincronizarParametro(string nome)
        {
            var parametrosDto = ApiUtils.SendPostJson<ParametroRespostaApiViewModel>(UrlApiFindParametros, new ParametroRequisicaoApiViewModel() { Nome = nome });
		    // A null response leaves the local parameter untouched.
		    if (parametrosDto != null)
			{
                Parametro parametroAtual = ParametroService.Find(p => p.Nome == nome) ?? new Parametro();
                // Mapping onto the found entity instead of a new one keeps its identity, so
                // SaveOrUpdate updates the existing row.
                Mapper.Map(parametrosDto, parametroAtual);
                ParametroService.SaveOrUpdate(parametroAtual);
            }
		}
    }
}

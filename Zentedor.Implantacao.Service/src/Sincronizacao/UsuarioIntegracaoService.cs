using System;
using System.Collections.Generic;
using Zentedor.Implantacao.Domain.Acesso;
using Zentedor.Implantacao.Domain.Exception;
using Zentedor.Implantacao.Domain.Repository;
using Zentedor.Implantacao.Domain.ViewModel;
using Alvetia.Gaia.Domain.Acesso;
using Alvetia.Gaia.Repository.Acesso;
using Alvetia.Gaia.Service.Comum;
using Newtonsoft.Json;

namespace Zentedor.Implantacao.Service.Sincronizacao
{
    /// <summary>
    /// Implementação do serviço referente a <see cref="UsuarioIntegracao"/>
    /// </summary>
    [Spring.Stereotype.Service]
    public class UsuarioIntegracaoService : AbstractService<UsuarioIntegracao, Int32, IUsuarioIntegracaoRepository>,
        IUsuarioIntegracaoService
    {
        #region Construtor
        
        [Spring.Objects.Factory.Attributes.Autowired]
        public UsuarioIntegracaoService(IUsuarioIntegracaoRepository repository) : base(repository)
        {
        }
        #endregion

        /// <summary>
        /// Validação da <see cref="Usuario"/>.
        /// </summary>
        /// <param name="entity">Entidade a ser validada</param>
        public override ICollection<string> Validar(UsuarioIntegracao entity)
        {
            throw new NotImplementedException();
        }

        [Spring.Transaction.Interceptor.Transaction]
        public void ExcluirAtual()
        {
            // The parameterless Find is expected to return the single stored user, or null when
            // there is none.
            var usuario = Repository.Find();
            if (usuario != null)
            {
                usuario.Delete();
            }
        }

        [Spring.Transaction.Interceptor.Transaction]
        public UsuarioIntegracao CriarNovo(LoginRespostaViewModel viewModel)
        {
            // Done inside the same transaction, so the old user is removed and the new one saved
            // together; at most one user stays stored.
            ExcluirAtual();
            // NHibernate runs an identity insert at once but a delete only at flush: the old row must go
            // first, or a new user with the same login breaks the unique Login column.
            Repository.ForceFlush();

            var usuario = new UsuarioIntegracao();
            usuario.Login = viewModel.Login;
            usuario.Email = viewModel.Email;
            usuario.NomeCompleto = viewModel.Nome;
            usuario.Endereco = viewModel.Endereco;
            // Token is copied from the login response as is and kept with the user.
            usuario.Token = viewModel.Token;

            usuario.SaveOrUpdate();

            return usuario;
        }
    }
}

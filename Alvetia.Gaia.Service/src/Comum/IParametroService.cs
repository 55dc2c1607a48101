using Alvetia.Gaia.Domain.Comum;
using System.Collections.Generic;

namespace Alvetia.Gaia.Service.Comum
{

    /// <summary>
    /// Serviço que centraliza todos os acessos a parametros do sistema.
    /// </summary>
    public interface IParametroService : Alvetia.Gaia.Service.Comum.IAbstractService<Alvetia.Gaia.Domain.Comum.Parametro, int>
    {
        /// <summary>
        /// Obtém a quantidade de resultados que uma listagem no sistema pode conter.
        /// </summary>
        int MaximoResultadoConsulta { get; }

        /// <summary>
        /// Obtém os browsers suportados pelo sistema e suas respectivas versões.
        /// </summary>
        Dictionary<string, int> BrowsersSuportados { get; }

        /// <summary>
        /// Obtém o URL local onde os arquivos de cache da aplicação devem ser armazenados.
        /// </summary>
        string CaminhoCacheArquivos { get; }

        /// <summary>
        /// Obtém o nome do bucket onde os arquivos são bucados.
        /// </summary>
        string NomeBucket { get; }

        /// <summary>
        /// Obtém o e-mail padrão de envio de e-mails pelo sistema..
        /// </summary>
        string EmailPadraoEnvio { get; }

        /// <summary>
        /// Obtém o e-mail padrão de resposta de e-mail do sistema.
        /// </summary>
        string EmailPadraoResposta { get; }

        /// <summary>
        /// Obtém o template do e-mail de esqueci minha senha.
        /// </summary>
        string TemplateUsuarioEmailRecuperacaoSenha { get; }

        /// <summary>
        /// Obtém o sumário do e-mail de esqueci minha senha.
        /// </summary>
        string SumarioUsuarioEmailRecuperacaoSenha { get; }

        /// <summary>
        /// Obtém o template do e-mail de nova senha.
        /// </summary>
        string TemplateUsuarioEmailNovaSenha { get; }

        /// <summary>
        /// Obtém o sumário do e-mail do de nova senha.
        /// </summary>
        string SumarioUsuarioEmailNovaSenha { get; }

        /// <summary>
        /// Obtém o nome da aplicação.
        /// </summary>
        string NomeAplicacao { get; }

        /// <summary>
        /// Obtém a url do logo login.
        /// </summary>
        string LogoLoginURL { get; }

        /// <summary>
        /// Atualiza o parametro e o arquivo correspondente.
        /// </summary>
        /// <param name="entity">Parâmetro entidade que será atualizada.</param>
        /// <param name="arquivo">Arquivo que será utilizado.</param>
        void Update(Parametro entity, Arquivo arquivo);

        /// <summary>
        /// Valida o arquivo e o Parametro, as regras de negócio
        /// </summary>
        /// <param name="entity">Parâmetro entidade que será validado.</param>
        /// <param name="arquivo">Arquivo que será validado.</param>
        /// <returns>Retorna uma lista de erros de validação</returns>
        ICollection<string> Validar(Parametro entity, Arquivo arquivo);

        /// <summary>
        /// Obtém a cor do sistema.
        /// </summary>
        string CorSistema { get; }

        /// <summary>
        /// Obtém o domínio para o email de usuarios externos.
        /// </summary>
        string DominioEmailUsuarioExterno { get; }

        /// <summary>
        /// Obtém o horário de trabalho.
        /// </summary>
        string HorarioTrabalho { get; }

        /// <summary>
        /// Obtém a url do logo aplicação.
        /// </summary>
        string LogoAplicacaoURL { get; }

        /// <summary>
        /// Obtém o nome do storage da aplicação.
        /// </summary>
        string StorageArquivos { get; }

        /// <summary>
        /// Obtém o módulo de sistema padrão da aplicação (parâmetro do sistema).
        /// </summary>
        ModuloSistema ModuloPadraoAplicacao { get; }

        /// <summary>
        /// Obtém os módulos de sistema padrão para criação de usuário (parâmetro do sistema).
        /// </summary>
        IList<ModuloSistema> ModulosPadroesCriacaoUsuario { get; }
    }
}

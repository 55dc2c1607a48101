/*
 * Gathers small domain types from several namespaces. There are entities, each tied through its
 * base class to a repository interface (modules, parameters, clients, filters, tags, files,
 * activities), and the enums used with them. There is also a process-wide multi-tenancy switch, an
 * immutable pair naming a file and its folder, and the names of the framework's parameters.
 * Cliente reaches its modules through ModuloSistemaCliente, one row per client and module, much as
 * Usuario does through its own link type.
 */
using System;
using System.Collections.Generic;
using Alvetia.Gaia.Domain.Repository;
using Alvetia.Gaia.Repository.Comum;

namespace Alvetia.Gaia.Domain.Comum
{
    [Serializable]
    public class ModuloSistema : EntidadePadrao<ModuloSistema, IModuloSistemaRepository>
    {
        public virtual string Nome { get; set; }

        public virtual string Descricao { get; set; }

        public virtual bool IsInterno { get; set; }
    }

    /// <summary>
    /// Stored by name; the platform sends the name as text.
    /// </summary>
    public enum TipoCampoParametro
    {
        /// <summary>
        /// Because the name is what is stored and sent, renaming a member changes that text, and
        /// stored rows or callers that hold the old name no longer match it.
        /// </summary>
        TEXTO_SIMPLES,
        Arquivo,
        ArquivoPublico
    }

    [Serializable]
    public class Parametro : EntidadePadrao<Parametro, IParametroRepository>
    {
        public virtual string Nome { get; set; }

        public virtual string Descricao { get; set; }

        public virtual string Valor { get; set; }

        public virtual TipoCampoParametro Tipo { get; set; }

        public virtual string Ajuda { get; set; }
    }

    [Serializable]
    public class Cliente : EntidadePadrao<Cliente, IClienteRepository>
    {
        public Cliente()
        {
            // Starts as an empty set rather than null, so modules can be added to a client before
            // it is saved.
            Modulos = new HashSet<ModuloSistemaCliente>();
        }

        public virtual string Nome { get; set; }

        public virtual string Contexto { get; set; }

        public virtual ISet<ModuloSistemaCliente> Modulos { get; set; }
    }

    /// <summary>
    /// A module a client (tenant) has access to.
    /// </summary>
    [Serializable]
    public class ModuloSistemaCliente : EntidadeDependentePadrao<ModuloSistemaCliente>
    {
        /// <summary>
        /// The two references make up the link: one row pairs one Cliente with one ModuloSistema.
        /// </summary>
        public virtual Cliente Cliente { get; set; }

        public virtual ModuloSistema ModuloSistema { get; set; }
    }

    [Serializable]
    public class Filtro : EntidadePadrao<Filtro, IFiltroRepository>
    {
    }

    [Serializable]
    public class Tag : EntidadePadrao<Tag, ITagRepository>
    {
        public virtual string Nome { get; set; }
    }

    /// <summary>
    /// A stored file: its content in the database (Binario) or in a storage service (Storage, Url).
    /// </summary>
    [Serializable]
    public class Arquivo : EntidadePadrao<Arquivo, IArquivoRepository>
    {
        public virtual string Nome { get; set; }

        public virtual string Extensao { get; set; }

        public virtual byte[] Binario { get; set; }

        /// <summary>
        /// Content on its way to the storage service; not persisted.
        /// </summary>
        public virtual byte[] BinarioTransient { get; set; }

        public virtual string Url { get; set; }

        public virtual string Storage { get; set; }

        public virtual bool IsPublico { get; set; }
    }

    public enum FiltroAtivo
    {
        Todos,
        Ativo,
        Inativo
    }
}

namespace Alvetia.Gaia.Domain.Comum.Atividade
{
    using Alvetia.Gaia.Repository.Comum.Atividade;

    [Serializable]
    public class AtividadeBase : EntidadePadrao<AtividadeBase, IAtividadeRepository>
    {
    }

    [Serializable]
    public class AtividadePerfil : EntidadeDependentePadrao<AtividadePerfil>
    {
    }
}

namespace Alvetia.Gaia.Domain.Comunicacao
{
    /// <summary>
    /// The zero member stands for an unknown system.
    /// </summary>
    public enum SistemaOperacional
    {
        Desconhecido,
        Android,
        iOS
    }
}

namespace Alvetia.Gaia.Domain
{
    /// <summary>
    /// The property is static, so it is one value for the whole process, shared by every caller. It
    /// stays false until something sets it.
    /// </summary>
    public static class Constantes
    {
        /// <summary>
        /// One database per client; this desktop program has a single local database.
        /// </summary>
        public static bool IsAppMultiTenant { get; set; }
    }
}

namespace Alvetia.Gaia.Domain.Comunicacao
{
    public enum TipoSender
    {
        /// <summary>
        /// Email is the only member and the zero value, so a default TipoSender is Email.
        /// </summary>
        Email
    }
}

namespace Alvetia.Gaia.Domain.Comum
{
    public class EntryPoint
    {
    }

    /// <summary>
    /// A stored file's name and the folder it sits in.
    /// </summary>
    public class GaiaFileInfo
    {
        /// <summary>
        /// Both values are set only here, behind private setters, so an instance never changes
        /// after construction. Nulls are kept as given.
        /// </summary>
        public GaiaFileInfo(string fileName, string folderName)
        {
            FileName = fileName;
            FolderName = folderName;
        }

        public string FileName { get; private set; }

        public string FolderName { get; private set; }
    }

    /// <summary>
    /// Names (Parametro.Nome) of the framework's parameters.
    /// </summary>
    public static class ParametroNames
    {
        /// <summary>
        /// These are const, so their values are copied into every assembly that uses them at
        /// compile time. Changing a value needs those assemblies rebuilt before they see it.
        /// </summary>
        public const string MaximoResultadoConsulta = "MAXIMO_RESULTADO_CONSULTA";
        public const string CaminhoCacheArquivos = "CAMINHO_CACHE_ARQUIVOS";
        public const string NomeBucketS3 = "NOME_BUCKET_S3";
        public const string PadraoEnvioEmail = "PADRAO_ENVIO_EMAIL";
        public const string PadraoRespostaEmail = "PADRAO_RESPOSTA_EMAIL";
        public const string CorpoEmailRecuperacaoSenhaUsuario = "CORPO_EMAIL_RECUPERACAO_SENHA_USUARIO";
        public const string SumarioEmailRecuperacaoSenhaUsuario = "SUMARIO_EMAIL_RECUPERACAO_SENHA_USUARIO";
        public const string CorpoEmailNovaSenhaUsuario = "CORPO_EMAIL_NOVA_SENHA_USUARIO";
        public const string SumarioEmailNovaSenhaUsuario = "SUMARIO_EMAIL_NOVA_SENHA_USUARIO";
        public const string NomeAplicacao = "NOME_APLICACAO";
        public const string LogoLogin = "LOGO_LOGIN";
        public const string LogoAplicacao = "LOGO_APLICACAO";
        public const string CorSistema = "COR_SISTEMA";
        public const string DominioEmailUsuarioExterno = "DOMINIO_EMAIL_USUARIO_EXTERNO";
        public const string HorarioTrabalho = "HORARIO_TRABALHO";
        public const string StorageArquivos = "STORAGE_ARQUIVOS";
        public const string ModuloPrincipal = "MODULO_PRINCIPAL";
        public const string ModulosPadroesCriacaoUsuario = "MODULOS_PADROES_CRIACAO_USUARIO";
    }
}

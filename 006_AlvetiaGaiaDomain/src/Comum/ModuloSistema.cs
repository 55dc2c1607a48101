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
        public virtual string Nome { get; set; }

        public virtual string Contexto { get; set; }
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

    [Serializable]
    public class Arquivo : EntidadePadrao<Arquivo, IArquivoRepository>
    {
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
    public static class Constantes
    {
        /// <summary>
        /// One database per client; this desktop program has a single local database.
        /// </summary>
        public static bool IsAppMultiTenant { get; set; }
    }
}

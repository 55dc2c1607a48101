using System;
using Alvetia.Gaia.Domain.Repository;

namespace Alvetia.Gaia.Domain.Comum
{
    /// <summary>
    /// An entity that records whether it is active, when it was created and when it last changed.
    /// </summary>
    public interface IEntidadeRastreavel
    {
        bool Ativo { get; set; }

        DateTime DataCriacao { get; set; }

        DateTime DataUltimaAlteracao { get; set; }
    }

    /// <summary>
    /// An entity with an optimistic-lock version.
    /// </summary>
    public interface IEntidadeVersionada<TVersion>
    {
        TVersion Versao { get; set; }
    }

    /// <summary>
    /// Tracked entity with an auto-increment (int) Id and no version.
    /// </summary>
    [Serializable]
    public class EntidadeRastreamentoPadrao<TEntity, R> : EntidadeRastreamento<int, TEntity, R>
        where TEntity : class
        where R : IAbstractRepository<TEntity, int>
    {
    }
}

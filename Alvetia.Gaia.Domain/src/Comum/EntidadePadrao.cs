using System;
using Alvetia.Gaia.Domain;
using Alvetia.Gaia.Domain.Repository;

namespace Alvetia.Gaia.Domain.Comum
{
    /// <summary>
    /// Classe abstrata genérica para Entidades padrões que utilizam do Id de Auto incremento
    /// </summary>
    [Serializable]
    public class EntidadePadrao<TEntity, R> : Entidade<int, TEntity, R>
        where TEntity : class
        where R : IAbstractRepository<TEntity, int>
    {
    }
}

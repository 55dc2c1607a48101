using System;
using Alvetia.Gaia.Domain.Repository;

namespace Alvetia.Gaia.Domain.Comum
{
    /// <summary>
    /// Entity kept in step with a record of another system: IdIntegracao is that record's id, and the two
    /// dates say when it was first and last synchronised.
    /// </summary>
    [Serializable]
    public class EntidadeIntegracao<TEntity, R> : EntidadePadrao<TEntity, R>
        where TEntity : class
        where R : IAbstractRepository<TEntity, int>
    {
        public virtual string IdIntegracao { get; set; }

        public virtual DateTime? PrimeiraSincronizacao { get; set; }

        public virtual DateTime? UltimaSincronizacao { get; set; }
    }
}

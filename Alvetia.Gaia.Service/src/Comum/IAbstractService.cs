namespace Alvetia.Gaia.Service.Comum
{
    /// <summary>
    /// Service over one entity type: the read and the write operations.
    /// </summary>
    public interface IAbstractService<TEntity, TKey> : IReadableService<TEntity, TKey>, IWriteableService<TEntity, TKey>
        where TEntity : class
    {
    }

    public interface IFiltroService : IAbstractService<Alvetia.Gaia.Domain.Comum.Filtro, int>
    {
    }
}

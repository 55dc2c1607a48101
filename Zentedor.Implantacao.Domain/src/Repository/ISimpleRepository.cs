using Alvetia.Gaia.Domain.Repository;

namespace Zentedor.Implantacao.Domain.Repository
{
    /// <summary>
    /// Read access to any of the program's entities with an int Id.
    /// </summary>
    public interface ISimpleRepository : IDefaultReadableRepository
    {
    }
}

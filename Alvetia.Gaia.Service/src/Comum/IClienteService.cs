/*
 * Declares the int-keyed Cliente service contract, plus a lookup of a Cliente by contexto.
 */
using Alvetia.Gaia.Domain.Comum;
namespace Alvetia.Gaia.Service.Comum
{
    public interface IClienteService : IAbstractService<Cliente, int>, IReadableService<Cliente, int>, IWriteableService<Cliente, int>
	{
		Cliente FindByContexto(string contexto);
	}
}

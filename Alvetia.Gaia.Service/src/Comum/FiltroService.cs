/*
 * Provides the int-keyed Filtro service by handing an IFiltroRepository to the shared
 * AbstractService base.
 */
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Repository.Comum;

namespace Alvetia.Gaia.Service.Comum
{
	public class FiltroService : AbstractService<Filtro, int, IFiltroRepository>, IFiltroService
	{
		public FiltroService(IFiltroRepository repository) :
			base(repository)
		{
		}

		public override System.Collections.Generic.ICollection<string> Validar(Alvetia.Gaia.Domain.Comum.Filtro entity)
		{
			// Every call to Validar throws, so Filtro entities receive no validation messages.
			throw new System.NotImplementedException("Não existe método de validação neste serviço");
		}
	}
}

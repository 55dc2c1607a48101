/*
 * Declares data access for Contrato entities keyed by int, and adds a parameterless FindAll that
 * returns ContratoViewModel items rather than entities.
 */
using System.Collections.Generic;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Zentedor.Implantacao.Domain.ViewModel;
using Alvetia.Gaia.Domain.Repository;

namespace Zentedor.Implantacao.Domain.Repository
{
    public interface IContratoRepository : IAbstractRepository<Contrato, int>
    {
        IList<ContratoViewModel> FindAll();
    }
}

/*
 * Spring-registered repository for contracts, named ContratoRepository and built on the injected
 * session factory. FindAll loads the contracts ordered by Nome and converts them into view models
 * through TransformHelper.
 */
using Zentedor.Implantacao.Domain.Repository;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Zentedor.Implantacao.Domain.ViewModel;
using Alvetia.Gaia.Repository.Comum.NHibernate;
using Alvetia.Gaia.Utils;
using NHibernate;
using NHibernate.Linq;
using Spring.Data.NHibernate.Generic;
using Spring.Objects.Factory.Attributes;
using Spring.Stereotype;
using System.Collections.Generic;
using System.Linq;

namespace Zentedor.Implantacao.Repository.Sincronizacao.NHibernate
{
    [Repository("ContratoRepository")]
    public class ContratoRepositoryNHibernate : AbstractRepositoryNHibernate<Contrato, int>, IContratoRepository
    {
        [Autowired]
        public ContratoRepositoryNHibernate(ISessionFactory sf)
            : base(sf)
        {

        }

        public IList<ContratoViewModel> FindAll()
        {
            return HibernateTemplate.Execute(new HibernateDelegate<IList<ContratoViewModel>>(h =>
            {
                var query = Session.Query<Contrato>().OrderBy(c => c.Nome);

                // ToList runs the query inside the template callback, so every contract is loaded
                // before TransformHelper converts the list.
                return TransformHelper.TransformList<ContratoViewModel>(query.ToList());
            }));
        }
    }
}

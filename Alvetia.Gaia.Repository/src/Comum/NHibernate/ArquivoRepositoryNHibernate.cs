/*
 * Repository for Arquivo entities keyed by int, with every operation inherited from the generic
 * NHibernate base.
 */
using Alvetia.Gaia.Domain.Comum.Model;
using NHibernate.Transform;
using Spring.Data.NHibernate.Generic.Support;
using System.Linq.Expressions;
using Alvetia.Gaia.Domain.Repository;
using Spring.Stereotype;
using Alvetia.Gaia.Domain.Comum;
using Spring.Data.NHibernate.Generic;
using PagedList;
using NHibernate;
using NHibernate.Linq;
using Alvetia.Gaia.Utils.Comum;
using NHibernate.Criterion.Lambda;
using NHibernate.Criterion;
using NHibernate.Dialect.Function;
using NHibernate.Type;
using NHibernate.Dialect;
using NHibernate.Linq.Functions;

namespace Alvetia.Gaia.Repository.Comum.NHibernate
{
    public class ArquivoRepositoryNHibernate : AbstractRepositoryNHibernate<Arquivo, int>, IArquivoRepository
    {
        /// <summary>
        /// The constructor only hands the session factory to the base class. It carries no Spring
        /// attributes, so whatever constructs it must supply the factory.
        /// </summary>
        public ArquivoRepositoryNHibernate(ISessionFactory sf) : base(sf){}
    }
}

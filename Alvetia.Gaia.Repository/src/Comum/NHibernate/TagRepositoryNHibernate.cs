/*
 * Binds the generic NHibernate repository base to Tag entities with Int32 keys, adding no behavior
 * of its own.
 */
using System;
using Alvetia.Gaia.Domain.Comum;
using NHibernate;

namespace Alvetia.Gaia.Repository.Comum.NHibernate
{
   public class TagRepositoryNHibernate : AbstractRepositoryNHibernate<Tag, Int32>, ITagRepository
   {

      public TagRepositoryNHibernate(ISessionFactory sf) : base(sf)
      {
      }
   }
}

/*
 * Keeps DataUltimaAlteracao current on every insert and update. Register adds one shared instance
 * to the configuration as both the pre-insert and the pre-update listener. A session factory built
 * from that configuration before the call does not get it. Before each write, Stamp sets the
 * property both on the entity and in NHibernate's state array.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Alvetia.Gaia.Domain.Comum;
using global::NHibernate.Cfg;
using global::NHibernate.Event;
using global::NHibernate.Persister.Entity;

namespace Alvetia.Gaia.Repository.NHibernate
{
    /// <summary>
    /// Stamps DataUltimaAlteracao on tracked entities (IEntidadeRastreavel) as they are inserted or updated.
    /// </summary>
    public class UltimaAlteracaoListener : IPreInsertEventListener, IPreUpdateEventListener
    {
        public static void Register(Configuration config)
        {
            var listener = new UltimaAlteracaoListener();
            config.AppendListeners(ListenerType.PreInsert, new IPreInsertEventListener[] { listener });
            config.AppendListeners(ListenerType.PreUpdate, new IPreUpdateEventListener[] { listener });
        }

        public bool OnPreInsert(PreInsertEvent @event)
        {
            Stamp(@event.Entity, @event.Persister, @event.State);
            // Returning false lets the insert go ahead; in NHibernate, true would veto it.
            return false;
        }

        public bool OnPreUpdate(PreUpdateEvent @event)
        {
            Stamp(@event.Entity, @event.Persister, @event.State);
            return false;
        }

        public Task<bool> OnPreInsertAsync(PreInsertEvent @event, CancellationToken cancellationToken)
        {
            // The stamp is synchronous, so the async form runs it and wraps the result; the token
            // is never checked.
            return Task.FromResult(OnPreInsert(@event));
        }

        public Task<bool> OnPreUpdateAsync(PreUpdateEvent @event, CancellationToken cancellationToken)
        {
            return Task.FromResult(OnPreUpdate(@event));
        }

        private static void Stamp(object entity, IEntityPersister persister, object[] state)
        {
            var rastreavel = entity as IEntidadeRastreavel;
            // Entities that do not implement IEntidadeRastreavel are written untouched.
            if (rastreavel == null)
                return;
            // DateTime.Now is local time, not UTC.
            rastreavel.DataUltimaAlteracao = DateTime.Now;
            // The state array is what NHibernate writes, so the new value goes there too when the column is mapped.
            var index = Array.IndexOf(persister.PropertyNames, "DataUltimaAlteracao");
            // When the persister has no property of that name, IndexOf gives -1 and only the
            // object's value changes.
            if (index >= 0)
                state[index] = rastreavel.DataUltimaAlteracao;
        }
    }
}

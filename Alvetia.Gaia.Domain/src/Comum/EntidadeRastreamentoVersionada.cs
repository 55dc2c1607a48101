/*
 * Adds a version value of type TVersion to a tracked entity; Versao starts at default(TVersion),
 * for example 0 for int.
 */
using System;
using Alvetia.Gaia.Domain.Repository;

namespace Alvetia.Gaia.Domain.Comum
{
    [Serializable]
    public abstract class EntidadeRastreamentoVersionada<TId, TEntity, TVersion, R> : EntidadeRastreamento<TId, TEntity, R>, IEntidadeVersionada<TVersion>
        where TEntity : class
        where R : IAbstractRepository<TEntity, TId>
    {
        /// <summary>
        /// base() already runs EntidadeRastreamento's constructor with the same assignments.
        /// Repeating them reads DateTime.Now again, so the two dates can differ by a few ticks.
        /// </summary>
        protected EntidadeRastreamentoVersionada():base()
        {
            Ativo = true; // Padrão "true" (S) para Ativo
            DataCriacao = DateTime.Now;
            DataUltimaAlteracao = DateTime.Now;
        }

        private TVersion _versao;

        public virtual TVersion Versao
        {
            get { return _versao; }
            set { _versao = value; }
        }
    }
}

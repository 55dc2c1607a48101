using System;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Repository;

namespace Alvetia.Gaia.Domain.Comum
{
    /// <summary>
    /// Classe abstrata do Tipo de Entidades Padrões
    ///
    /// Também, uma Entidade que rastreia os dados de inclusão e última manutenção
    /// Possui campo Ativo (N/S), Data de Criação, e Data da Última Alteração
    /// </summary>
    [Serializable]
    public abstract class EntidadeRastreamento<TId, TEntity, R> : Entidade<TId, TEntity, R>, IEntidadeRastreavel
        where TEntity : class
        where R : IAbstractRepository<TEntity, TId>
    {
        /// <summary>
        /// The field initializer sets _ativo to false first, and this constructor then makes every
        /// new instance active.
        /// </summary>
        protected EntidadeRastreamento()
        {
            Ativo = true; // Padrão "true" (S) para Ativo
            // Local time from two separate clock reads, so the two dates can differ by a few
            // ticks.
            DataCriacao = DateTime.Now;
            DataUltimaAlteracao = DateTime.Now;
        }

        private DateTime _dataCriacao;

        public virtual DateTime DataCriacao
        {
            get { return _dataCriacao; }
            set { _dataCriacao = value; }
        }

        private DateTime _dataUltimaAlteracao;

        public virtual DateTime DataUltimaAlteracao
        {
            get { return _dataUltimaAlteracao; }
            set { _dataUltimaAlteracao = value; }
        }

        private bool _ativo = false;
        public virtual bool Ativo
        {
            get { return _ativo; }
            set { _ativo = value; }
        }
    }
}

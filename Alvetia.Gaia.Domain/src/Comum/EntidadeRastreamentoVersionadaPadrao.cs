using System;
using Alvetia.Gaia.Domain;
using Alvetia.Gaia.Domain.Repository;

namespace Alvetia.Gaia.Domain.Comum
{
    /// <summary>
    /// Classe padrão de Entidades com Id de Auto incremento (Int)
    ///
    /// Também, uma Entidade que rastreia os dados de inclusão e última manutenção
    /// e com versão Int
    /// Possui campo Ativo (N/S), Data de Criação, e Data da Última Alteração
    /// </summary>
    [Serializable]
    public class EntidadeRastreamentoVersionadaPadrao<TEntity,R> : EntidadeRastreamentoVersionada<int, TEntity, int, R>
        where TEntity : class
        where R : IAbstractRepository<TEntity, int>
    {
        /// <summary>
        /// This is the third assignment of the same defaults, after both base constructors. Versao
        /// is an int here and starts at 0.
        /// </summary>
        protected EntidadeRastreamentoVersionadaPadrao()
        {
            Ativo = true; // Padrão "true" (S) para Ativo
            DataCriacao = DateTime.Now;
            DataUltimaAlteracao = DateTime.Now;
        }
    }

}

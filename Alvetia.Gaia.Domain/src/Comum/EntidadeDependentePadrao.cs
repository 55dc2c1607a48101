using System;
using Alvetia.Gaia.Domain;
using Alvetia.Gaia.Domain.Repository;

namespace Alvetia.Gaia.Domain.Comum
{
    /// <summary>
    /// Classe abstrata 
    /// Entidade Dependente de outra entidade (Não tem repositório próprio)
    /// Id de Auto incremento
    /// </summary>
    [Serializable]
    public class EntidadeDependentePadrao<TEntity> : EntidadePadrao<TEntity, IAbstractRepository<TEntity,int>>
        where TEntity : class
    {
    }

   
}

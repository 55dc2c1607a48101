/*
 * Service for Cliente built on AbstractService. It adds a lookup by context string, and its
 * Validar always throws NotImplementedException.
 */
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Repository.Comum;
using System;
using System.Linq.Expressions;

namespace Alvetia.Gaia.Service.Comum
{
    public class ClienteService : AbstractService<Cliente, int, IClienteRepository>, IClienteService
    {
        public ClienteService(IClienteRepository repository) : base(repository) { }

        public override System.Collections.Generic.ICollection<string> Validar(Cliente entity)
        {
            throw new NotImplementedException("Não existe método de validação neste serviço");
        }

        public Cliente FindByContexto(string contexto)
        {
            try
            {
                // The lookup uses Find with caching enabled and one predicate on Contexto. Any
                // exception from it is logged as a warning and turned into a null result, so
                // callers test for null instead of catching.
                return Find(true, new Expression<Func<Cliente, bool>>[] { c => c.Contexto == contexto });
            }
            catch
            {
                Log.Warn(string.Format("Nenhum cliente foi encontrado para o contexto {0}", contexto));
                return null;
            }
        }
    }
}

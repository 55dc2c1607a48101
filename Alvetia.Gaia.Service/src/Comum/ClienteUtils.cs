/*
 * Runs a callback once per tenant. In multi-tenant mode it loads every Cliente inside a dedicated
 * repository context and switches the tenant context to each one before calling the action.
 * Otherwise it calls the action once with a placeholder Cliente.
 */
using Alvetia.Gaia.Domain;
using Spring.Context;
using System;
using System.Linq;

namespace Alvetia.Gaia.Service.Comum
{
    public static class ClienteUtils
    {
        public static void DoInContextoCliente(IApplicationContext ctx, Action<Domain.Comum.Cliente> action)
        {
            if (Constantes.IsAppMultiTenant)
            {
                using (var repositoryContext = ctx.GetObject<Repository.Comum.IRepositoryContext>("ClienteRepositoryContext"))
                {
                    var service = ctx.GetObject<IClienteService>();

                    // ToList reads the whole client list before the loop, so the query has
                    // finished before the first ChangeContext and action run.
                    var clientes = service.FindAll().ToList();

                    IMultiTenantService multiTenantService = ctx.GetObject<IMultiTenantService>();

                    foreach (var cliente in clientes)
                    {
                        multiTenantService.ChangeContext(cliente);

                        action(cliente);
                    }

                    // Close is called explicitly before the using block disposes the context. If
                    // an action throws, Close is skipped and only disposal runs.
                    repositoryContext.Close();
                }
            }
            else
            {
                action(new Domain.Comum.Cliente { Nome = "SingleTenant", Contexto = "SingleTenant" });
            }
        }
    }
}

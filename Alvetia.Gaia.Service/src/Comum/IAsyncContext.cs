/*
 * Declares DoAsync, which runs an Action<Usuario> and returns a Task.
 */
using System;
using System.Threading.Tasks;
using Alvetia.Gaia.Domain.Acesso;

namespace Alvetia.Gaia.Service.Comum
{
	public interface IAsyncContext
	{
		Task DoAsync(Action<Usuario> action, bool isTransactional = false);
	}
}

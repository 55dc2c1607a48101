/*
 * Declares the int-keyed service contract for ControleDispositivo, combining the shared abstract,
 * readable and writeable service interfaces with lookups by Usuario, by token string and by
 * LoginMovelViewModel. Several members take a LoginMovelViewModel and return an Aplicativo,
 * VersaoAplicativo, Dispositivo or, together with a Token, a ControleDispositivo; two others take
 * a DateTime timestamp paired with a token string.
 */
using Alvetia.Gaia.Domain.Acesso;
using Alvetia.Gaia.Domain.ViewModel.Acesso;
using Alvetia.Gaia.Domain.ViewModel.Push;
using Alvetia.Gaia.Service.Comum;
using System;
using System.Collections.Generic;
namespace Alvetia.Gaia.Service.Acesso
{
	public interface IControleDispositivoService : IAbstractService<ControleDispositivo, int>, IReadableService<ControleDispositivo, int>, IWriteableService<ControleDispositivo, int>
	{
		/// <summary>
		/// Because aplicativos is a params array, callers may pass any number of names, including
		/// none.
		/// </summary>
		IList<ControleDispositivo> FindAllByUsuarioAndAplicativos(Usuario usuario, params string[] aplicativos);
        void RevogarControlesDispositivosDoUsuario(Usuario usuario);
        void RevogarControlesDispositivosDoToken(string token);
        VersaoAplicativo ObterVersaoAplicativo(LoginMovelViewModel model);
        Aplicativo ObterAplicativo(LoginMovelViewModel model);
        Dispositivo ObterDispositivo(LoginMovelViewModel model);
        ControleDispositivo ObterControleDispositivo(LoginMovelViewModel model, Token token);
		void AtualizarDadosPush(AtualizarPushViewModel viewModel);
		void AtualizarTimestamp(DateTime timestamp, string token);
		bool IsTimestampRepetido(DateTime timestamp, string token);
		IList<int> FindAllIdsUsuariosComControleDispositivo(IList<int> idsUsuarios);

        IList<Usuario> FindAllUsuariosComControleDispositivoByIds(IList<int> idsUsuarios);
    }
}

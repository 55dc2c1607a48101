/*
 * Carries the result of a user import and the choices applied to it: file and imported line
 * counts, error messages, the users that passed, and the selected module and profile ids.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Alvetia.Gaia.Domain.Acesso;
using Alvetia.Gaia.Domain.ViewModel.Comum;
using Alvetia.Gaia.Resources;

namespace Alvetia.Gaia.Domain.ViewModel.Acesso
{
    public class UsuarioImportacaoViewModel : EntidadeViewModel
    {
        #region propriedades

        public int NumeroLinhasImportadas { get; set; }

        public int NumeroLinhasArquivo { get; set; }

        public IList<string> Erros { get; set; }

        public IList<Usuario> UsuariosValidos { get; set; }

        /// <summary>
        /// The label is read from the AcessoResources property with this name, not from the
        /// property name.
        /// </summary>
        [Display(ResourceType = typeof(AcessoResources), Name = "acesso_usuario_autorizacao_uso")]
        public IList<int> IdsModulos { get; set; }

        [Display(ResourceType = typeof(AcessoResources), Name = "acesso_perfil")]
        public IList<int> IdsPerfis { get; set; }  
        #endregion

        #region construtor

        public UsuarioImportacaoViewModel()
        {
            // Erros and both id lists start empty, so callers can add to them without null checks;
            // UsuariosValidos is not created here and stays null until it is assigned.
            Erros = new List<string>();
            IdsPerfis = new List<int>();
            IdsModulos = new List<int>();
        }

        #endregion
    }
}

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Alvetia.Gaia.Domain.Acesso;
using Alvetia.Gaia.Domain.Comum;

namespace Alvetia.Gaia.Domain.ViewModel.Acesso
{
    public class LoginViewModel
    {
        [Required(ErrorMessage = "Informe o login.")]
        public string Login { get; set; }

        [Required(ErrorMessage = "Informe a senha.")]
        public string Senha { get; set; }
    }

    /// <summary>
    /// Filter of the paged user list.
    /// </summary>
    public class UsuarioListagemViewModel
    {
        public UsuarioListagemViewModel()
        {
            IdsPerfis = new List<int>();
            IdsModulos = new List<int>();
        }

        public string NomeCompleto { get; set; }

        public string Login { get; set; }

        public string Email { get; set; }

        public IList<int> IdsPerfis { get; set; }

        public IList<int> IdsModulos { get; set; }

        public FiltroAtivo StatusAtivacao { get; set; }
    }

    public class CategoriaPermissaoViewModel
    {
        public int Id { get; set; }

        public string Nome { get; set; }

        public string Descricao { get; set; }

        public List<Permissao> Permissoes { get; set; }
    }
}

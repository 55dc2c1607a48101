/*
 * Defines the view models of the access screens: login input, the filter of the user list,
 * permission categories, and users read from an import. Alongside them are the message view model
 * and a few empty placeholders. Validation is declared through data annotation attributes, so it
 * takes effect only where something such as model binding or Validator checks the object.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Alvetia.Gaia.Domain.Acesso;
using Alvetia.Gaia.Domain.Comum;

namespace Alvetia.Gaia.Domain.ViewModel.Acesso
{
    public class LoginViewModel
    {
        /// <summary>
        /// RequiredAttribute by default rejects null, empty and whitespace-only strings, and then
        /// shows this text.
        /// </summary>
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
            // The id lists start empty rather than null, so callers can add to them or enumerate
            // them without a check.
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

namespace Alvetia.Gaia.Domain.ViewModel.Acesso
{
    public class LoginMovelViewModel
    {
    }

    /// <summary>
    /// A user read from an import file.
    /// </summary>
    public class UsuarioCadastroViewModel
    {
        /// <summary>
        /// These [Required] attributes have no ErrorMessage, so the validator's default text is
        /// shown.
        /// </summary>
        [Required]
        public string Login { get; set; }

        /// <summary>
        /// EmailAddressAttribute treats null as valid, so a missing email is caught by Required and
        /// a malformed one by EmailAddress.
        /// </summary>
        [Required]
        [EmailAddress]
        public string Email { get; set; }

        /// <summary>
        /// RepetirEmail has no validation attribute, so it may be left empty.
        /// </summary>
        public string RepetirEmail { get; set; }

        [Required]
        public string NomeCompleto { get; set; }
    }
}

namespace Alvetia.Gaia.Domain.ViewModel.Push
{
    public class AtualizarPushViewModel
    {
    }
}

namespace Alvetia.Gaia.Domain.ViewModel.Comunicacao
{
    using Alvetia.Gaia.Domain.Comunicacao;

    /// <summary>
    /// A message to send to users through the given senders; Texto is a template over Model.
    /// </summary>
    public class MensagemViewModel
    {
        /// <summary>
        /// Recipients are user entities, not ids.
        /// </summary>
        public IEnumerable<Usuario> Destinatarios { get; set; }

        /// <summary>
        /// An array, so one message can go out through more than one sender kind.
        /// </summary>
        public TipoSender[] Senders { get; set; }

        /// <summary>
        /// Texto is filled from this object, so it can be of any type the template reads.
        /// </summary>
        public object Model { get; set; }

        public string Titulo { get; set; }

        public string Texto { get; set; }
    }
}

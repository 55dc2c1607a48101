/*
 * Declares the user entity, which its base class ties to IUsuarioRepository, plus an empty
 * dependent entity, VersaoAplicativo. The constructor fills Perfis and Modulos with empty hash
 * sets, so code can add profiles and modules to a new user without a null check. Every other
 * member is a plain virtual property.
 */
using System;
using System.Collections.Generic;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Repository.Acesso;

namespace Alvetia.Gaia.Domain.Acesso
{
    /// <summary>
    /// A user of the system, with its profiles and the modules it may use.
    /// </summary>
    [Serializable]
    public class Usuario : EntidadeRastreamentoVersionadaPadrao<Usuario, IUsuarioRepository>
    {
        public Usuario()
        {
            // Only the two sets are set here, so the strings and Foto start null, DataUltimoAcesso
            // starts null and IsAutenticacaoInterna starts false.
            Perfis = new HashSet<PerfilUsuario>();
            Modulos = new HashSet<ModuloSistemaUsuario>();
        }

        public virtual string Login { get; set; }

        public virtual string Email { get; set; }

        public virtual string RepetirEmail { get; set; }

        public virtual string Senha { get; set; }

        public virtual string ConfirmacaoSenha { get; set; }

        public virtual string NomeCompleto { get; set; }

        public virtual DateTime? DataUltimoAcesso { get; set; }

        public virtual bool IsAutenticacaoInterna { get; set; }

        public virtual Arquivo Foto { get; set; }

        public virtual ISet<PerfilUsuario> Perfis { get; set; }

        public virtual ISet<ModuloSistemaUsuario> Modulos { get; set; }
    }

    [Serializable]
    public class VersaoAplicativo : EntidadeDependentePadrao<VersaoAplicativo>
    {
    }
}

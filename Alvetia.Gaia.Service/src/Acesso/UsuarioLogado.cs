/*
 * A serializable wrapper around one Usuario; because of [Serializable], the Usuario it holds must
 * also be serializable for binary serialization to succeed.
 */
using System;
using Alvetia.Gaia.Domain.Acesso;

namespace Alvetia.Gaia.Service.Acesso
{
    [Serializable]
    public class UsuarioLogado
    {
        public UsuarioLogado(Usuario usuario)
        {
            this.Usuario = usuario;
        }

        public Usuario Usuario { get; set; }
    }
}

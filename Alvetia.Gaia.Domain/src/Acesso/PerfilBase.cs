/*
 * Holds a profile's name, description and default flag. It fixes the entity type to Perfil and the
 * repository to IPerfilRepository, so Entidade's save and delete calls pass this on as a Perfil.
 */
using System;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Repository;
using Alvetia.Gaia.Repository.Acesso;

namespace Alvetia.Gaia.Domain.Acesso
{
    [Serializable]
    public abstract class PerfilBase : EntidadeRastreamentoVersionadaPadrao<Perfil, IPerfilRepository >
    {
        private string _nome;
        public virtual string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        private string _descricao;
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        /// <summary>
        /// A plain flag with no rule attached here; it defaults to false.
        /// </summary>
        private bool _isPadrao;
        public virtual bool IsPadrao
        {
            get { return _isPadrao; }
            set { _isPadrao = value; }
        }
    }
}

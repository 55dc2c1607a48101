/*
 * Describes a permission by name, description, help text, category, type and the module it belongs
 * to. Unlike the link entities it is typed to its own IPermissaoRepository.
 */
using System;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Comum.Model;
using Alvetia.Gaia.Repository.Acesso;

namespace Alvetia.Gaia.Domain.Acesso
{
    [Serializable]
    public class Permissao : EntidadePadrao<Permissao, IPermissaoRepository>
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

        private string _ajuda;
        public virtual string Ajuda
        {
            get { return _ajuda; }
            set { _ajuda = value; }
        }

        /// <summary>
        /// Setting Categoria does not add this permission to CategoriaPermissao.Permissoes; that
        /// set and this reference are kept apart.
        /// </summary>
        private CategoriaPermissao _categoria;
        public virtual CategoriaPermissao Categoria
        {
            get { return _categoria; }
            set { _categoria = value; }
        }   

        /// <summary>
        /// The same holds for Tipo and TipoPermissao.Permissoes: neither side updates the other
        /// here.
        /// </summary>
        private TipoPermissao _tipo;
        public virtual TipoPermissao Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        /// <summary>
        /// The qualified name pins the type to the one in Alvetia.Gaia.Domain.Comum.
        /// </summary>
        private Domain.Comum.ModuloSistema _moduloSistema;
        public virtual Domain.Comum.ModuloSistema ModuloSistema
        {
            get { return _moduloSistema; }
            set { _moduloSistema = value; }
        }

        /// <summary>
        /// Chains to the base constructor and sets no field, so every reference starts null.
        /// </summary>
        public Permissao() : base() { }
    }
}

/*
 * Records one user's use of one device and app version: authentication and push tokens, whether
 * push is accepted, and an optional send time. Unlike the dependent entities it is typed to
 * IControleDispositivoRepository, which Entidade.Repository resolves on first use.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Comum.Model;
using Alvetia.Gaia.Domain.Comunicacao;
using Alvetia.Gaia.Repository.Acesso;

namespace Alvetia.Gaia.Domain.Acesso
{
    [Serializable]
    public class ControleDispositivo: EntidadePadrao<ControleDispositivo, IControleDispositivoRepository>
    {
        /// <summary>
        /// Defaults to false, so a new record does not accept push until this is set.
        /// </summary>
        private bool _aceitaPush;
        public virtual bool AceitaPush
        {
            get { return _aceitaPush; }
            set { _aceitaPush = value; }
        }

        /// <summary>
        /// Stored as given; no format or length is checked here.
        /// </summary>
        private string _tokenAutenticacao;

        public virtual string TokenAutenticacao
        {
            get { return _tokenAutenticacao; }
            set { _tokenAutenticacao = value; }
        }

        private string _tokenPush;

        public virtual string TokenPush
        {
            get { return _tokenPush; }
            set { _tokenPush = value; }
        }

        /// <summary>
        /// Nullable, so it stays null until a value is assigned.
        /// </summary>
        private DateTime? _timestampEnvio;

        public virtual DateTime? TimestampEnvio
        {
            get { return _timestampEnvio; }
            set { _timestampEnvio = value; }
        }


        private VersaoAplicativo _versaoAplicativo;

        public virtual VersaoAplicativo VersaoAplicativo
        {
            get { return _versaoAplicativo; }
            set { _versaoAplicativo = value; }
        }

        /// <summary>
        /// The device, user and app version are plain references, each set on its own; nothing here
        /// checks that they are filled or that they belong together.
        /// </summary>
        private Dispositivo _dispositivo;

        public virtual Dispositivo Dispositivo
        {
            get { return _dispositivo; }
            set { _dispositivo = value; }
        }

        private Usuario _usuario;

        public virtual Usuario Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        private string _marca;
        /// <summary>
        /// Marca do Dispositivo(Motorola, LG, Nokia)
        /// </summary>
        public virtual string Marca
        {
            get { return _marca; }
            set { _marca = value; }
        }

    }
}

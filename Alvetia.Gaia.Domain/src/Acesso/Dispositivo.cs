/*
 * Describes a device by identifier and operating system. The system is kept as free text, and SO
 * gives an enum view of that text, computed again on each read.
 */
using System;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Comum.Model;
using Alvetia.Gaia.Domain.Comunicacao;

namespace Alvetia.Gaia.Domain.Acesso
{
    public class Dispositivo : EntidadeDependentePadrao<Dispositivo>
    {
        private string _identificadorDispositivo;

        public virtual string IdentificadorDispositivo
        {
            get { return _identificadorDispositivo; }
            set { _identificadorDispositivo = value; }
        }

        private string _sistemaOperacional;

        public virtual string SistemaOperacional
        {
            get { return _sistemaOperacional; }
            set { _sistemaOperacional = value; }
        }

        private string _versaoSistemaOperacional;

        public virtual string VersaoSistemaOperacional
        {
            get { return _versaoSistemaOperacional; }
            set { _versaoSistemaOperacional = value; }
        }

        /// <summary>
        /// Enum SO que mastra no sistema operacional
        /// </summary>
        public virtual SistemaOperacional SO
        {
            // The result of Enum.TryParse is ignored. Null, unmatched or wrongly cased text (this
            // overload is case-sensitive) yields default(SistemaOperacional), the value 0. Numeric
            // text such as "7" parses even when no member has that value.
            get
            {
                SistemaOperacional sistemaOperacional;
                System.Enum.TryParse<SistemaOperacional>(this.SistemaOperacional, out sistemaOperacional);
                return sistemaOperacional;
            }
        }
    }
}

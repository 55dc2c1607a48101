/*
 * Converts a user name and device id to and from an encrypted string, using the key read from the
 * "chave.aes" app setting. One constructor decrypts and parses an existing string, while the other
 * takes the parts, and ToString encrypts them on first call and caches the result.
 */
using System;

namespace Alvetia.Gaia.Domain.Acesso
{
    public class Token
    {
        private string token;
        private string chave = System.Configuration.ConfigurationManager.AppSettings["chave.aes"];

        public string Usuario{ get; private set; }

        public string IdDispositivo { get; private set; }

        public Token(string usuario, string idDispositivo)
        {
            Usuario = usuario;
            IdDispositivo = idDispositivo;
        }

        public Token(string token)
        {
            this.token = token;
            string decode = Alvetia.Gaia.Utils.Security.AesEncryptamajig.Decrypt(token, chave);
            
            // Splitting at the last '§' keeps earlier '§' characters in the user name, e.g.
            // "ana§x§d1" gives user "ana§x" and device "d1".
            var finalComKeySeparada = decode.LastIndexOf('§');
            this.Usuario = decode.Substring(0, finalComKeySeparada);
            
            // When nothing follows the separator, IdDispositivo stays null.
            if (decode.Length > finalComKeySeparada + 1)
                IdDispositivo = decode.Substring(finalComKeySeparada + 1, (decode.Length - finalComKeySeparada - 1));
        }

        public override string ToString()
        {
            // A token built from a string returns that original string without encrypting again.
            if (string.IsNullOrEmpty(token))
            {
                string src = this.Usuario + "§" + IdDispositivo;
                token = Alvetia.Gaia.Utils.Security.AesEncryptamajig.Encrypt(src, chave);
            }
           return token;
        }
    }

}

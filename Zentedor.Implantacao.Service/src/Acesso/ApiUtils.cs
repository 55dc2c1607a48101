using System;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Zentedor.Implantacao.Domain.Acesso;
using Zentedor.Implantacao.Domain.Exception;
using Zentedor.Implantacao.Resources;

namespace Zentedor.Implantacao.Service.Acesso
{
    /// <summary>
    /// Calls to the platform's web API on behalf of the stored integration user.
    /// </summary>
    public static class ApiUtils
    {
        private static Common.Logging.ILog Log { get { return Common.Logging.LogManager.GetLogger(typeof(ApiUtils)); } }

        /// <summary>
        /// POSTs body as JSON and reads the reply as T. A relative url is joined to the stored user's
        /// Endereco; an absolute http(s) url is used as it is. The stored user's token goes in the
        /// "Token" header. Gives null when the request cannot be made or the server answers with an
        /// HTTP error.
        /// </summary>
        public static T SendPostJson<T>(string url, object body) where T : class
        {
            var usuario = UsuarioIntegracao.Repository.Find();
            if (!url.StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                if (usuario == null)
                    throw new IntegracaoException(ImplantacaoResources.comum_erro_usuario_nao_logado);
                url = usuario.Endereco.TrimEnd('/') + "/" + url.TrimStart('/');
            }

            try
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
                    if (usuario != null)
                        client.Headers["Token"] = usuario.Token;
                    var resposta = client.UploadString(url, "POST", JsonConvert.SerializeObject(body));
                    return JsonConvert.DeserializeObject<T>(resposta);
                }
            }
            catch (WebException ex)
            {
                Log.Error(string.Format(ImplantacaoResources.comum_erro_envio_requisicao, url), ex);
                return null;
            }
        }
    }
}

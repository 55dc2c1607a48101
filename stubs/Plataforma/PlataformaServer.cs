// Stand-in for the school platform's web API (used by the program and its tests).
// HTTP plumbing, login, token check and the simple endpoints; contracts and files live in the other partial files.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Plataforma
{
    public partial class PlataformaServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Func<JObject, JObject>> rotas = new Dictionary<string, Func<JObject, JObject>>(StringComparer.OrdinalIgnoreCase);

        // Everything below is guarded by SyncRoot; tests may read it once their requests have returned.
        public object SyncRoot { get; } = new object();
        public string BaseAddress { get; }
        public IDictionary<string, string> Contas { get; }
        public HashSet<string> Tokens { get; } = new HashSet<string>();
        public string Aplicacao { get; set; }
        public List<Contrato> Contratos { get; }
        public List<Parametro> Parametros { get; }
        public List<Aluno> Alunos { get; } = new List<Aluno>();
        public List<Usuario> Usuarios { get; } = new List<Usuario>();
        public List<Turma> Turmas { get; } = new List<Turma>();
        public List<UsuarioAluno> UsuariosAlunos { get; } = new List<UsuarioAluno>();
        public List<UsuarioTurma> UsuariosTurmas { get; } = new List<UsuarioTurma>();
        public List<AlunoTurma> AlunosTurmas { get; } = new List<AlunoTurma>();
        public List<JObject> Mensagens { get; } = new List<JObject>();
        public List<JObject> MensagensSincronas { get; } = new List<JObject>();
        public Dictionary<string, Arquivo> Arquivos { get; } = new Dictionary<string, Arquivo>();
        public List<FotoAluno> FotosAlunos { get; } = new List<FotoAluno>();
        public Dictionary<string, Sincronizacao> Sincronizacoes { get; } = new Dictionary<string, Sincronizacao>(StringComparer.OrdinalIgnoreCase);

        public PlataformaServer(int port, IDictionary<string, string> users, string dataFilePath)
        {
            BaseAddress = "http://127.0.0.1:" + port + "/";
            Contas = new Dictionary<string, string>(users ?? new Dictionary<string, string>());
            JObject dados = JObject.Parse(File.ReadAllText(dataFilePath, Encoding.UTF8));
            Aplicacao = (string)dados["Aplicacao"];
            Contratos = dados["Contratos"].ToObject<List<Contrato>>();
            Parametros = dados["Parametros"].ToObject<List<Parametro>>();

            rotas["api/contrato/recuperar-por-aplicacao"] = RecuperarContratos;
            rotas["api/Sincronizacao/Verificar"] = Verificar;
            rotas["api/parametro/find/v1"] = BuscarParametro;
            rotas["api/recuperar-turmas/implantacao/v1"] = RecuperarTurmas;
            rotas["api/recuperar-alunos/implantacao/v1"] = RecuperarAlunos;
            rotas["api/aluno/adicionar-foto"] = AdicionarFoto;
            // Contract URLs are routed from the catalogue as loaded, so removing a contract from
            // Contratos later only hides it from recuperar-por-aplicacao.
            foreach (Contrato contrato in Contratos)
            {
                string nome = contrato.Nome;
                if (nome == "Mensagem (Síncrono)")
                    rotas[Normalizar(contrato.Url)] = ReceberMensagemSincrona;
                else
                    rotas[Normalizar(contrato.Url)] = corpo => ReceberContrato(nome, corpo);
            }
        }

        public void Start()
        {
            listener.Prefixes.Add(BaseAddress);
            listener.Start();
            new Thread(Escutar) { IsBackground = true, Name = "Plataforma" }.Start();
        }

        public void Stop()
        {
            if (!listener.IsListening)
                return;
            listener.Stop();
            listener.Close();
        }

        public void Dispose() => Stop();

        private void Escutar()
        {
            while (listener.IsListening)
            {
                HttpListenerContext contexto;
                try
                {
                    contexto = listener.GetContext();
                }
                catch (Exception)
                {
                    break;
                }
                ThreadPool.QueueUserWorkItem(_ => Atender(contexto));
            }
        }

        private void Atender(HttpListenerContext contexto)
        {
            try
            {
                HttpListenerRequest requisicao = contexto.Request;
                byte[] corpo;
                using (var memoria = new MemoryStream())
                {
                    requisicao.InputStream.CopyTo(memoria);
                    corpo = memoria.ToArray();
                }

                string rota = Normalizar(Uri.UnescapeDataString(requisicao.Url.AbsolutePath));
                bool upload = string.Equals(rota, "api/arquivo/upload", StringComparison.OrdinalIgnoreCase);
                bool login = string.Equals(rota, "api/login", StringComparison.OrdinalIgnoreCase);
                JObject resposta;
                int codigo = 200;
                if (requisicao.HttpMethod != "POST" || !(upload || login || rotas.ContainsKey(rota)))
                {
                    codigo = 404;
                    resposta = Erro("Recurso não encontrado: " + rota);
                }
                else if (login)
                    resposta = Login(LerJson(corpo));
                else if (!TokenValido(requisicao.Headers["Token"]))
                    resposta = Erro("Token inválido.");
                else if (upload)
                    resposta = Upload(requisicao.ContentType, corpo);
                else
                    resposta = rotas[rota](LerJson(corpo));

                Responder(contexto.Response, codigo, resposta);
            }
            catch (Exception ex)
            {
                try
                {
                    Responder(contexto.Response, 200, Erro("Erro interno: " + ex.Message));
                }
                catch (Exception)
                {
                    // The client went away; nothing left to do.
                }
            }
        }

        private static void Responder(HttpListenerResponse resposta, int codigo, JObject json)
        {
            byte[] bytes = new UTF8Encoding(false).GetBytes(json.ToString(Formatting.None));
            resposta.StatusCode = codigo;
            resposta.ContentType = "application/json; charset=utf-8";
            resposta.ContentLength64 = bytes.Length;
            resposta.OutputStream.Write(bytes, 0, bytes.Length);
            resposta.Close();
        }

        private bool TokenValido(string token)
        {
            lock (SyncRoot)
                return !Vazio(token) && Tokens.Contains(token.Trim());
        }

        private JObject Login(JObject corpo)
        {
            string login = Texto(corpo, "Login");
            string senha = Texto(corpo, "Senha");
            string token = Guid.NewGuid().ToString("N");
            lock (SyncRoot)
            {
                string conta = Vazio(login) ? null : Contas.Keys.FirstOrDefault(k => string.Equals(k, login.Trim(), StringComparison.OrdinalIgnoreCase));
                if (conta == null || Contas[conta] != senha)
                    return Erro("Login ou senha inválidos.");
                Tokens.Add(token);
                return new JObject
                {
                    { "Status", 0 },
                    { "Login", conta },
                    { "Nome", conta },
                    { "Email", conta + "@plataforma.local" },
                    { "Token", token },
                    { "Endereco", BaseAddress }
                };
            }
        }

        private JObject RecuperarContratos(JObject corpo)
        {
            string aplicacao = Texto(corpo, "Aplicacao");
            lock (SyncRoot)
            {
                if (Vazio(aplicacao) || !string.Equals(aplicacao.Trim(), Aplicacao, StringComparison.OrdinalIgnoreCase))
                    return Erro("Aplicação não encontrada: " + aplicacao);
                JObject resposta = Sucesso();
                resposta["Contratos"] = new JArray(Contratos.Select(JObject.FromObject));
                return resposta;
            }
        }

        private JObject Verificar(JObject corpo)
        {
            string id = Texto(corpo, "IdIntegracao");
            Sincronizacao sincronizacao = null;
            lock (SyncRoot)
            {
                if (!Vazio(id))
                    Sincronizacoes.TryGetValue(id.Trim(), out sincronizacao);
                if (sincronizacao == null)
                {
                    JObject erro = Erro("Sincronização não encontrada.");
                    erro["Resultado"] = "NAO_OK";
                    erro["Log"] = "Sincronização não encontrada.";
                    erro["Erros"] = new JArray();
                    return erro;
                }
                JObject resposta = Sucesso();
                resposta["Resultado"] = sincronizacao.Resultado;
                resposta["Log"] = sincronizacao.Log;
                resposta["Erros"] = new JArray(sincronizacao.Erros.ToArray());
                return resposta;
            }
        }

        private JObject BuscarParametro(JObject corpo)
        {
            string nome = Texto(corpo, "Nome");
            lock (SyncRoot)
            {
                Parametro parametro = Vazio(nome) ? null : Parametros.FirstOrDefault(p => Igual(p.Nome, nome));
                if (parametro == null)
                    return Erro("Parâmetro não encontrado: " + nome);
                JObject resposta = Sucesso();
                resposta.Merge(JObject.FromObject(parametro));
                return resposta;
            }
        }

        private JObject RecuperarTurmas(JObject corpo)
        {
            lock (SyncRoot)
            {
                JObject resposta = Sucesso();
                resposta["Turmas"] = new JArray(Turmas.Select(t => new JObject
                {
                    { "Id", t.Id },
                    { "Ativo", t.Ativo },
                    { "Nome", t.Nome },
                    { "Apelido", t.Apelido },
                    { "Serie", t.NomeSerie },
                    { "Unidade", t.NomeUnidade }
                }));
                return resposta;
            }
        }

        private JObject RecuperarAlunos(JObject corpo)
        {
            lock (SyncRoot)
            {
                JObject resposta = Sucesso();
                resposta["Alunos"] = new JArray(Alunos.Select(a => new JObject
                {
                    { "Id", a.Id },
                    { "RegistroAcademico", a.RegistroAcademico },
                    { "Nome", a.Nome },
                    { "DataNascimento", a.DataNascimento?.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) },
                    { "Ativo", a.Ativo }
                }));
                return resposta;
            }
        }

        // ---- small helpers shared by the partial files ----

        private static string Normalizar(string rota) => (rota ?? "").Trim().Trim('/');

        private static JObject LerJson(byte[] corpo)
        {
            try
            {
                var leitor = new JsonTextReader(new StringReader(Encoding.UTF8.GetString(corpo))) { DateParseHandling = DateParseHandling.None };
                return JToken.ReadFrom(leitor) as JObject ?? new JObject();
            }
            catch (JsonException)
            {
                return new JObject();
            }
        }

        private static JObject Sucesso() => new JObject { { "Status", 0 } };

        private static JObject Erro(string mensagem) => new JObject { { "Status", 1 }, { "MensagemRetorno", mensagem } };

        private static JToken Campo(JObject objeto, string nome)
        {
            JToken valor = objeto?.GetValue(nome, StringComparison.OrdinalIgnoreCase);
            return valor == null || valor.Type == JTokenType.Null ? null : valor;
        }

        private static string Texto(JObject objeto, string nome)
        {
            JToken valor = Campo(objeto, nome);
            if (valor is JArray lista)
                return string.Join(",", lista.Select(item => item.ToString()));
            if (valor is JValue simples)
                return simples.ToString(CultureInfo.InvariantCulture);
            return valor?.ToString(Formatting.None);
        }

        private static bool Vazio(string texto) => string.IsNullOrWhiteSpace(texto);

        private static bool Igual(string a, string b) => !Vazio(a) && !Vazio(b) && string.Equals(a.Trim(), b.Trim(), StringComparison.OrdinalIgnoreCase);
    }
}

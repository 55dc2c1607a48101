// Stand-in for the school platform's web API (used by the program and its tests).
// The contract URLs: batch rows (students, users, classes, links, messages) and the synchronous message.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Plataforma
{
    public partial class PlataformaServer
    {
        private int proximoIdAluno = 1;
        private int proximoIdUsuario = 1;
        private int proximoIdTurma = 1;

        // A row that cannot be stored; the message goes to the sync result's Erros.
        private class LinhaInvalida : Exception
        {
            public LinhaInvalida(string mensagem) : base(mensagem) { }
        }

        private JObject ReceberContrato(string contrato, JObject corpo)
        {
            string idIntegracao = Texto(corpo, "IdIntegracao");
            JArray dados = Campo(corpo, "Dados") as JArray;
            if (Vazio(idIntegracao))
                return Erro("IdIntegracao não informado.");
            if (dados == null || dados.Count == 0)
                return Erro("Nenhum registro recebido em Dados.");

            Action<JObject> processar = ProcessadorDe(contrato);
            var sincronizacao = new Sincronizacao { IdIntegracao = idIntegracao.Trim(), Contrato = contrato };
            lock (SyncRoot)
            {
                for (int i = 0; i < dados.Count; i++)
                {
                    try
                    {
                        JObject linha = dados[i] as JObject;
                        if (linha == null)
                            throw new LinhaInvalida("o registro não é um objeto.");
                        processar(linha);
                    }
                    catch (LinhaInvalida ex)
                    {
                        sincronizacao.Erros.Add("Linha " + (i + 1) + ": " + ex.Message);
                    }
                }
                sincronizacao.Resultado = sincronizacao.Erros.Count == 0 ? "OK" : "NAO_OK";
                sincronizacao.Log = dados.Count + " registro(s) recebido(s), " + sincronizacao.Erros.Count + " com erro.";
                Sincronizacoes[sincronizacao.IdIntegracao] = sincronizacao;
            }
            return Sucesso();
        }

        private Action<JObject> ProcessadorDe(string contrato)
        {
            switch (contrato)
            {
                case "Aluno": return ProcessarAluno;
                case "Usuário": return ProcessarUsuario;
                case "Turma": return ProcessarTurma;
                case "Usuário x Aluno": return ProcessarUsuarioAluno;
                case "Usuário x Turma": return ProcessarUsuarioTurma;
                case "Aluno x Turma": return ProcessarAlunoTurma;
                default: return linha => Mensagens.Add((JObject)linha.DeepClone());
            }
        }

        private void ProcessarAluno(JObject linha)
        {
            string registro = Obrigatorio(linha, "registroAcademico");
            string nome = Obrigatorio(linha, "nome");
            DateTime? nascimento = Data(linha, "dataNascimento");
            bool ativo = Logico(linha, "ativo", true);
            Aluno aluno = Alunos.FirstOrDefault(a => Igual(a.RegistroAcademico, registro));
            if (aluno == null)
            {
                aluno = new Aluno { Id = proximoIdAluno++ };
                Alunos.Add(aluno);
            }
            aluno.RegistroAcademico = registro.Trim();
            aluno.Nome = nome;
            aluno.Apelido = Texto(linha, "apelido");
            aluno.DataNascimento = nascimento;
            aluno.Sexo = Texto(linha, "sexo");
            aluno.Ativo = ativo;
            aluno.IdIntegracao = Texto(linha, "idIntegracao");
            aluno.TipoInativacao = Texto(linha, "tipoInativacao");
        }

        private void ProcessarUsuario(JObject linha)
        {
            string nome = Obrigatorio(linha, "nome");
            string login = Texto(linha, "login");
            string email = Texto(linha, "email");
            string celular = Texto(linha, "celular");
            string idIntegracao = Texto(linha, "idIntegracao");
            if (Vazio(login) && Vazio(email) && Vazio(celular) && Vazio(idIntegracao))
                throw new LinhaInvalida("informe email, login, celular ou idIntegracao.");
            int? idPerfil = Inteiro(linha, "idPerfil");
            bool ativo = Logico(linha, "ativo", true);
            bool interna = Logico(linha, "isAutenticacaoInterna", false);
            Usuario usuario = Usuarios.FirstOrDefault(u => Igual(u.Email, email) || Igual(u.Login, login) || Igual(u.IdIntegracao, idIntegracao));
            if (usuario == null)
            {
                usuario = new Usuario { Id = proximoIdUsuario++ };
                Usuarios.Add(usuario);
            }
            usuario.Nome = nome;
            usuario.Login = login;
            usuario.Email = email;
            usuario.IdPerfil = idPerfil;
            usuario.NomesPerfis = Texto(linha, "nomesPerfis");
            usuario.TelefoneFixo = Texto(linha, "telefoneFixo");
            usuario.Celular = celular;
            usuario.Ativo = ativo;
            usuario.IdIntegracao = idIntegracao;
            usuario.Observacao = Texto(linha, "observacao");
            usuario.SenhaPadrao = Texto(linha, "senhaPadrao");
            usuario.IsAutenticacaoInterna = interna;
        }

        private void ProcessarTurma(JObject linha)
        {
            string apelido = Obrigatorio(linha, "apelido");
            int? idUnidade = Inteiro(linha, "idUnidade");
            int? idSerie = Inteiro(linha, "idSerie");
            DateTime? inicio = Data(linha, "dataInicio");
            DateTime? fim = Data(linha, "dataFim");
            bool ativo = Logico(linha, "ativo", true);
            Turma turma = Turmas.FirstOrDefault(t => Igual(t.Apelido, apelido));
            if (turma == null)
            {
                turma = new Turma { Id = proximoIdTurma++ };
                Turmas.Add(turma);
            }
            turma.Nome = Texto(linha, "nome");
            turma.Turno = Texto(linha, "turno");
            turma.Apelido = apelido.Trim();
            turma.IdUnidade = idUnidade;
            turma.NomeUnidade = Texto(linha, "nomeUnidade");
            turma.IdSerie = idSerie;
            turma.NomeSerie = Texto(linha, "nomeSerie");
            turma.DataInicio = inicio;
            turma.DataFim = fim;
            turma.Descricao = Texto(linha, "descricao");
            turma.IdIntegracao = Texto(linha, "idIntegracao");
            turma.Ativo = ativo;
        }

        private void ProcessarUsuarioAluno(JObject linha)
        {
            Usuario usuario = ExigirUsuario(linha);
            Aluno aluno = ExigirAluno(linha);
            UsuarioAluno vinculo = UsuariosAlunos.FirstOrDefault(v => v.IdUsuario == usuario.Id && v.IdAluno == aluno.Id);
            if (vinculo == null)
                UsuariosAlunos.Add(vinculo = new UsuarioAluno { IdUsuario = usuario.Id, IdAluno = aluno.Id });
            vinculo.Tipo = Texto(linha, "tipo");
            vinculo.Permissoes = Texto(linha, "permissoes");
        }

        private void ProcessarUsuarioTurma(JObject linha)
        {
            Turma turma = ExigirTurma(linha);
            Usuario usuario = ExigirUsuario(linha);
            UsuarioTurma vinculo = UsuariosTurmas.FirstOrDefault(v => v.IdUsuario == usuario.Id && v.IdTurma == turma.Id);
            if (vinculo == null)
                UsuariosTurmas.Add(vinculo = new UsuarioTurma { IdUsuario = usuario.Id, IdTurma = turma.Id });
            vinculo.Tipo = Texto(linha, "tipo");
            vinculo.Permissoes = Texto(linha, "permissoes");
            vinculo.NomesFuncoes = Texto(linha, "nomesFuncoes");
        }

        private void ProcessarAlunoTurma(JObject linha)
        {
            Turma turma = ExigirTurma(linha);
            Aluno aluno = ExigirAluno(linha);
            AlunoTurma vinculo = AlunosTurmas.FirstOrDefault(v => v.IdAluno == aluno.Id && v.IdTurma == turma.Id);
            if (vinculo == null)
                AlunosTurmas.Add(vinculo = new AlunoTurma { IdAluno = aluno.Id, IdTurma = turma.Id });
            vinculo.TipoRemocaoAlunos = Texto(linha, "tipoRemocaoAlunos");
        }

        private JObject ReceberMensagemSincrona(JObject mensagem)
        {
            if (Vazio(Texto(mensagem, "sumario")) || Vazio(Texto(mensagem, "corpo")))
                return Erro("Sumário e corpo da mensagem são obrigatórios.");
            JArray destinatarios = Campo(mensagem, "destinatarios") as JArray;
            if (destinatarios == null || destinatarios.Count == 0)
                return Erro("Nenhum destinatário informado.");

            var comProblema = new JArray();
            lock (SyncRoot)
            {
                foreach (JToken item in destinatarios)
                {
                    JObject destinatario = item as JObject;
                    string identificador = Texto(destinatario, "identificador");
                    string tipo = Texto(destinatario, "tipoDestinatario");
                    if (!DestinatarioConhecido(tipo, identificador))
                        comProblema.Add(new JObject
                        {
                            { "identificador", identificador },
                            { "nome", Texto(destinatario, "nome") },
                            { "tipoDestinatario", tipo }
                        });
                }
                MensagensSincronas.Add((JObject)mensagem.DeepClone());
            }
            JObject resposta = Sucesso();
            resposta["status"] = "OK";
            resposta["mensagem"] = "Mensagem incluída.";
            resposta["destinatariosComProblema"] = comProblema;
            return resposta;
        }

        private bool DestinatarioConhecido(string tipo, string identificador)
        {
            switch ((tipo ?? "").Trim().ToUpperInvariant())
            {
                case "TODOS_USUARIOS":
                case "GRUPO":
                    return true;
                case "ALUNO":
                    return (AcharAluno(identificador) ?? Alunos.FirstOrDefault(a => Igual(a.Id.ToString(), identificador))) != null;
                case "USUARIO":
                    return (AcharUsuario(identificador, null) ?? Usuarios.FirstOrDefault(u => Igual(u.Id.ToString(), identificador))) != null;
                case "TURMA":
                    return (AcharTurma(identificador) ?? Turmas.FirstOrDefault(t => Igual(t.Id.ToString(), identificador))) != null;
                default:
                    return false;
            }
        }

        // ---- lookups used by the link contracts ----

        private Aluno AcharAluno(string id) => Alunos.FirstOrDefault(a => Igual(a.RegistroAcademico, id) || Igual(a.IdIntegracao, id));

        private Usuario AcharUsuario(string id, string telefone)
        {
            Usuario usuario = Usuarios.FirstOrDefault(u => Igual(u.Email, id) || Igual(u.Login, id) || Igual(u.IdIntegracao, id));
            string digitos = Digitos(telefone);
            if (usuario == null && digitos.Length > 0)
                usuario = Usuarios.FirstOrDefault(u => Digitos(u.Celular) == digitos);
            return usuario;
        }

        private Turma AcharTurma(string id) => Turmas.FirstOrDefault(t => Igual(t.Apelido, id) || Igual(t.Nome, id) || Igual(t.IdIntegracao, id));

        private Aluno ExigirAluno(JObject linha)
        {
            string id = Texto(linha, "idIntegracaoAluno");
            return AcharAluno(id) ?? throw new LinhaInvalida("aluno não encontrado: '" + id + "'.");
        }

        private Usuario ExigirUsuario(JObject linha)
        {
            string id = Texto(linha, "idIntegracaoUsuario");
            return AcharUsuario(id, Texto(linha, "telefoneUsuario")) ?? throw new LinhaInvalida("usuário não encontrado: '" + id + "'.");
        }

        private Turma ExigirTurma(JObject linha)
        {
            string id = Texto(linha, "idIntegracaoTurma");
            return AcharTurma(id) ?? throw new LinhaInvalida("turma não encontrada: '" + id + "'.");
        }

        // ---- field readers: a bad or missing required value throws LinhaInvalida ----

        private static string Obrigatorio(JObject linha, string nome)
        {
            string valor = Texto(linha, nome);
            if (Vazio(valor))
                throw new LinhaInvalida("campo obrigatório '" + nome + "' não informado.");
            return valor;
        }

        private static int? Inteiro(JObject linha, string nome)
        {
            string valor = Texto(linha, nome);
            if (Vazio(valor))
                return null;
            if (int.TryParse(valor.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int numero))
                return numero;
            throw new LinhaInvalida("valor inválido em '" + nome + "': " + valor);
        }

        private static bool Logico(JObject linha, string nome, bool padrao)
        {
            string valor = Texto(linha, nome);
            if (Vazio(valor))
                return padrao;
            switch (valor.Trim().ToLowerInvariant())
            {
                case "true": case "1": case "s": case "sim": return true;
                case "false": case "0": case "n": case "não": case "nao": return false;
                default: throw new LinhaInvalida("valor inválido em '" + nome + "': " + valor);
            }
        }

        private static DateTime? Data(JObject linha, string nome)
        {
            string valor = Texto(linha, nome);
            if (Vazio(valor))
                return null;
            string[] formatos = { "dd/MM/yyyy", "dd/MM/yyyy HH:mm", "dd/MM/yyyy HH:mm:ss" };
            if (DateTime.TryParseExact(valor.Trim(), formatos, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime data))
                return data;
            if (DateTimeOffset.TryParse(valor.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out DateTimeOffset comFuso))
                return comFuso.DateTime;
            throw new LinhaInvalida("data inválida em '" + nome + "': " + valor);
        }

        private static string Digitos(string texto) => new string((texto ?? "").Where(char.IsDigit).ToArray());
    }
}

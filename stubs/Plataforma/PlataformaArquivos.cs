// Stand-in for the school platform's web API (used by the program and its tests).
// File upload (multipart/form-data, parsed by hand) and linking uploaded photos to students.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace Plataforma
{
    public partial class PlataformaServer
    {
        private class Parte
        {
            public string Nome;
            public string NomeArquivo;
            public string ContentType;
            public byte[] Conteudo;
        }

        private JObject Upload(string contentType, byte[] corpo)
        {
            string boundary = ParametroCabecalho(contentType, "boundary");
            if (Vazio(boundary))
                return Erro("A requisição não é multipart/form-data.");
            List<Parte> partes = LerMultipart(corpo, boundary);
            Parte arquivo = partes.FirstOrDefault(p => p.NomeArquivo != null && string.Equals(p.Nome, "file", StringComparison.OrdinalIgnoreCase))
                ?? partes.FirstOrDefault(p => p.NomeArquivo != null);
            if (arquivo == null || arquivo.Conteudo.Length == 0)
                return Erro("Nenhum arquivo enviado.");

            var novo = new Arquivo
            {
                Id = Guid.NewGuid().ToString("N"),
                NomeArquivo = arquivo.NomeArquivo,
                ContentType = arquivo.ContentType,
                Conteudo = arquivo.Conteudo
            };
            foreach (Parte campo in partes.Where(p => p != arquivo && p.Nome != null))
                novo.Campos[campo.Nome] = Encoding.UTF8.GetString(campo.Conteudo);
            lock (SyncRoot)
                Arquivos[novo.Id] = novo;

            JObject resposta = Sucesso();
            resposta["id"] = novo.Id;
            resposta["urlPublica"] = BaseAddress + "arquivos/" + novo.Id;
            resposta["urlPrivada"] = BaseAddress + "arquivos/" + novo.Id;
            return resposta;
        }

        private JObject AdicionarFoto(JObject corpo)
        {
            JArray lista = Campo(corpo, "Alunos") as JArray;
            if (lista == null || lista.Count == 0)
                return Erro("Nenhum aluno informado.");
            lock (SyncRoot)
            {
                var pares = new List<FotoAluno>();
                var invalidos = new List<string>();
                foreach (JToken item in lista)
                {
                    string idAluno = Texto(item as JObject, "IdAluno");
                    string idArquivo = Texto(item as JObject, "IdArquivo");
                    Aluno aluno = Alunos.FirstOrDefault(a => Igual(a.Id.ToString(), idAluno));
                    if (aluno == null)
                        invalidos.Add("aluno '" + idAluno + "'");
                    if (Vazio(idArquivo) || !Arquivos.ContainsKey(idArquivo.Trim()))
                        invalidos.Add("arquivo '" + idArquivo + "'");
                    else if (aluno != null)
                        pares.Add(new FotoAluno { IdAluno = aluno.Id, IdArquivo = idArquivo.Trim() });
                }
                if (invalidos.Count > 0)
                    return Erro("Identificadores não encontrados: " + string.Join(", ", invalidos) + ".");

                foreach (FotoAluno par in pares)
                {
                    FotosAlunos.RemoveAll(f => f.IdAluno == par.IdAluno);
                    FotosAlunos.Add(par);
                    Alunos.First(a => a.Id == par.IdAluno).IdArquivoFoto = par.IdArquivo;
                }
            }
            return Sucesso();
        }

        // Splits the body on "--boundary"; each part is headers, a blank line, then the content up to the CRLF
        // before the next delimiter. Latin-1 maps every byte to one char, so the file bytes come back unchanged.
        private static List<Parte> LerMultipart(byte[] corpo, string boundary)
        {
            Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
            var partes = new List<Parte>();
            string[] blocos = latin1.GetString(corpo).Split(new[] { "--" + boundary }, StringSplitOptions.None);
            foreach (string bloco in blocos.Skip(1))
            {
                if (bloco.StartsWith("--", StringComparison.Ordinal))
                    break;
                int separador = bloco.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (separador < 0)
                    continue;
                string conteudo = bloco.Substring(separador + 4);
                if (conteudo.EndsWith("\r\n", StringComparison.Ordinal))
                    conteudo = conteudo.Substring(0, conteudo.Length - 2);
                var parte = new Parte { Conteudo = latin1.GetBytes(conteudo) };
                string cabecalhos = Encoding.UTF8.GetString(latin1.GetBytes(bloco.Substring(0, separador)));
                foreach (string linha in cabecalhos.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (linha.StartsWith("Content-Disposition:", StringComparison.OrdinalIgnoreCase))
                    {
                        parte.Nome = ParametroCabecalho(linha, "name");
                        parte.NomeArquivo = ParametroCabecalho(linha, "filename");
                    }
                    else if (linha.StartsWith("Content-Type:", StringComparison.OrdinalIgnoreCase))
                        parte.ContentType = linha.Substring("Content-Type:".Length).Trim();
                }
                partes.Add(parte);
            }
            return partes;
        }

        // Reads name=value or name="value" from a header such as 'form-data; name="file"; filename="a.jpg"'.
        private static string ParametroCabecalho(string cabecalho, string parametro)
        {
            Match achado = Regex.Match(cabecalho ?? "", @"(?:^|;)\s*" + Regex.Escape(parametro) + @"\s*=\s*(?:""([^""]*)""|([^;]*))", RegexOptions.IgnoreCase);
            if (!achado.Success)
                return null;
            return achado.Groups[1].Success ? achado.Groups[1].Value : achado.Groups[2].Value.Trim();
        }
    }
}

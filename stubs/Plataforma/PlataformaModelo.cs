// Stand-in for the school platform's web API (used by the program and its tests).
// The small classes the server keeps in memory; tests read them through PlataformaServer.
using System;
using System.Collections.Generic;

namespace Plataforma
{
    public class Contrato
    {
        public int Id;
        public string Nome, Url, Detalhes;
    }

    public class Parametro
    {
        public string Nome, Descricao, Tipo, Valor, Ajuda;
    }

    public class Aluno
    {
        public int Id;
        public string RegistroAcademico, Nome, Apelido, Sexo, IdIntegracao, TipoInativacao;
        public DateTime? DataNascimento;
        public bool Ativo;
        public string IdArquivoFoto;
    }

    public class Usuario
    {
        public int Id;
        public string Nome, Login, Email, NomesPerfis, TelefoneFixo, Celular, IdIntegracao, Observacao, SenhaPadrao;
        public int? IdPerfil;
        public bool Ativo, IsAutenticacaoInterna;
    }

    public class Turma
    {
        public int Id;
        public string Nome, Turno, Apelido, NomeUnidade, NomeSerie, Descricao, IdIntegracao;
        public int? IdUnidade, IdSerie;
        public DateTime? DataInicio, DataFim;
        public bool Ativo;
    }

    public class UsuarioAluno
    {
        public int IdUsuario, IdAluno;
        public string Tipo, Permissoes;
    }

    public class UsuarioTurma
    {
        public int IdUsuario, IdTurma;
        public string Tipo, Permissoes, NomesFuncoes;
    }

    public class AlunoTurma
    {
        public int IdAluno, IdTurma;
        public string TipoRemocaoAlunos;
    }

    public class Arquivo
    {
        public string Id, NomeArquivo, ContentType;
        public byte[] Conteudo;
        public readonly Dictionary<string, string> Campos = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    public class FotoAluno
    {
        public int IdAluno;
        public string IdArquivo;
    }

    public class Sincronizacao
    {
        public string IdIntegracao, Contrato, Resultado, Log;
        public readonly List<string> Erros = new List<string>();
    }
}

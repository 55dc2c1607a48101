using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Windows.Forms;
using Alvetia.Gaia.Utils;
using Xunit;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Zentedor.Implantacao.Forms;
using Zentedor.Implantacao.Forms.Importacao;
using Zentedor.Implantacao.Service.Sincronizacao;

namespace Zentedor.Implantacao.Tests
{
    /// <summary>
    /// The spreadsheet import window as a new user goes through it: a small .xlsx written by the test,
    /// the window from the container, the platform stand-in on loopback.
    /// </summary>
    public class ImportarExcelTests
    {
        private readonly Plataforma.PlataformaServer plataforma = Ambiente.Plataforma;

        /// <summary>
        /// Fifteen columns, A to O; Escola replaces the entry at index 1 (the student name column),
        /// so it works on a clone of this shared array.
        /// </summary>
        private static readonly object[] Cabecalho = { "RA", "Aluno", "Nascimento", "Sexo", "Turma", "Apelido", "Turno", "Unidade", "Serie", "Responsavel", "Email", "Perfil", "Funcao", "Tipo", "Titulo" };

        private static object[] Linha(object ra, string aluno, object nascimento, string sexo, string responsavel, string email, string turma = "6º Ano A", string apelido = "6A")
        {
            return new[] { ra, aluno, nascimento, sexo, turma, apelido, "Manhã", 1, 6, responsavel, email, 3, "Professor", "R", "Reunião" };
        }

        /// <summary>Two students of one class, each with a parent; aluno names the students' name column.</summary>
        private static string Escola(string aluno = "Aluno")
        {
            // A copy, so renaming the name column leaves Cabecalho intact for the other sheets.
            var cabecalho = (object[])Cabecalho.Clone();
            cabecalho[1] = aluno;
            // Both rows share the class (6º Ano A, nickname 6A) and have different e-mails, so
            // validation finds no duplicates and the import creates one class with two students
            // and two users.
            return Planilha(("Escola", new[] { cabecalho,
                Linha(1001, "Ana Souza", new DateTime(2010, 3, 15), "F", "Carlos Souza", "carlos@escola.com"),
                Linha(1002, "Bruno Lima", new DateTime(2010, 5, 2), "M", "Maria Lima", "maria@escola.com") }));
        }

        /// <summary>Row 2 has a blank name, a bad date and a bad e-mail; row 3 repeats row 1's e-mail and has no birth date.</summary>
        private static string ComErros()
        {
            // With the header used as column names these rows are grid rows 0, 1 and 2; the bad
            // date is a string, not a date cell, and the null name leaves cell B3 out of the
            // sheet.
            return Planilha(("Erros", new[] { Cabecalho,
                Linha(1001, "Ana Souza", new DateTime(2010, 3, 15), "F", "Carlos Souza", "carlos@escola.com"),
                Linha(1002, null, "31/02/2010", "M", "Maria Lima", "maria@"),
                Linha(1003, "Caio Reis", null, "M", "Carlos Souza", "carlos@escola.com") }));
        }

        [Fact]
        public void AbrirPlanilhaListaAsAbasEUsaAPrimeiraLinhaComoCabecalho()
        {
            // The first sheet has a blank header and a repeated one, which the window names
            // Column3 and Nome_1.
            var arquivo = Planilha(
                ("Alunos", new[] { new object[] { "RA", "Nome", "", "Nome" }, new object[] { 1001, "Ana", null, "A" }, new object[] { 1002, "Bruno", null, "B" } }),
                ("Turmas", new[] { new object[] { "Apelido", "Turno" }, new object[] { "6A", "Manhã" } }));
            Janelas.Executar(() =>
            {
                using (var form = Abrir(arquivo))
                {
                    var abas = Controle<ComboBox>(form, "m_CbxExcelSheet");
                    Assert.Equal(new[] { "Alunos", "Turmas" }, abas.Items.Cast<object>().Select(abas.GetItemText));
                    Assert.Equal(new[] { "RA", "Nome", "Column3", "Nome_1" }, Colunas(form));
                    // RA was written as a number, so the table holds 1002.0 as a double.
                    Assert.Equal(1002.0, Tabela(form).Rows[1]["RA"]);
                    Assert.True(Controle<Button>(form, "m_BtnValidateSpreadsheet").Enabled);

                    Escolher(Controle<ComboBox>(form, "m_CbxContractType"), "Aluno");
                    // The contract's combos are filled from the current sheet's columns, renamed
                    // ones included.
                    Assert.Contains("Nome_1", Controle<ComboBox>(form, "m_CbxStudentRA").Items.Cast<string>());

                    abas.SelectedIndex = 1;
                    Assert.Equal(new[] { "Apelido", "Turno" }, Colunas(form));
                    // After the sheet changes, the combo holds an empty first entry and then only
                    // the new sheet's columns; Escolher relies on that entry at index 0 for the
                    // value "".
                    Assert.Equal(new[] { "", "Apelido", "Turno" }, Controle<ComboBox>(form, "m_CbxStudentRA").Items.Cast<string>());

                    // Unchecking reloads with generic names Column1 to Column4 and keeps the
                    // header as data (three rows, "RA" in row 0), and the table shown is the
                    // Alunos sheet again, not the Turmas one selected just before.
                    Controle<CheckBox>(form, "m_ChkRowAsHeader").Checked = false;
                    Assert.Equal("Alunos", Tabela(form).TableName);
                    Assert.Equal(new[] { "Column1", "Column2", "Column3", "Column4" }, Colunas(form));
                    Assert.Equal(3, Tabela(form).Rows.Count);
                    Assert.Equal("RA", Tabela(form).Rows[0][0]);
                }
            });
        }

        [Fact]
        public void MapearColunasDeCadaContrato()
        {
            var arquivo = Escola();
            Janelas.Executar(() =>
            {
                using (var form = Abrir(arquivo))
                {
                    // Fields left out of a Mapear call keep their preset values, which is where
                    // the Sim=Ativo and Sim=Autenticação Interna entries asserted below come from.
                    Mapear(form, "Aluno", "m_CbxStudentRA=RA", "m_CbxStudentName=Aluno", "m_CbxStudentBirthdate=Nascimento", "m_CbxStudentGender=Sexo", "m_CbxStudentInactivationType=NAO_INATIVAR");
                    Mapear(form, "Usuário", "m_CbxUserName=Responsavel", "m_CbxUserEmail=Email", "m_CbxUserProfileId=Perfil");
                    Mapear(form, "Turma", "m_CbxClassName=Turma", "m_CbxClassNickname=Apelido", "m_CbxClassShift=Turno", "m_CbxClassUnitId=Unidade", "m_CbxClassGradeId=Serie");
                    Mapear(form, "Aluno x Turma", "m_CbxStudentClassRA=RA", "CbxStudentClassName=Apelido", "m_TbxStudentClassDelimiter=;", "m_CbxStudentClassRemovalType=NAO_REMOVER");
                    Mapear(form, "Usuário x Turma", "m_CbxUserClassEmail=Email", "CbxUserClassName=Apelido", "m_CbxUserClassFunctions=Funcao");
                    Mapear(form, "Usuário x Aluno", "m_CbxUserStudentUserEmail=Email", "m_CbxUserStudentStudentRA=RA", "m_CbxUserStudentType=Tipo");
                    Mapear(form, "Mensagem (Síncrono)", "CbxMessageType=COMUNICADO", "CbxMessageTitle=Titulo", "CbxMessageBody=Aluno", "CbxMessageAnswerType=SEM_RESPOSTA",
                        "CbxMessageRecipientSegmentType=AMBOS", "CbxMessageRecipientType=ALUNO", "CbxMessageRecipientId=RA", "CbxMessageRecipientName=Aluno");
                    // Mapping a contract again replaces its relations.
                    Mapear(form, "Aluno", "m_CbxStudentBirthdate=");

                    // One comma-joined string per contract, each relation written by Descrever,
                    // for example RA=Registro Acadêmico *! for a required field.
                    var porContrato = Relacoes(form).GroupBy(i => i.Contrato).ToDictionary(g => g.Key, g => string.Join(", ", g.Select(Descrever)));
                    Assert.Equal("RA=Registro Acadêmico *!, Aluno=Nome *!, Sexo=Sexo *!, NAO_INATIVAR=Tipo Inativação, Sim=Ativo", porContrato[ContratoImportacao.ALUNO]);
                    Assert.Equal("Responsavel=Nome *!, Email=E-mail, Perfil=Id Perfil *!, Sim=Ativo, Sim=Autenticação Interna", porContrato[ContratoImportacao.USUARIO]);
                    Assert.Equal("Turma=Nome *!, Apelido=Apelido *!, Turno=Turno *!, Unidade=Id Unidade *!, Serie=Id Série *!, Sim=Ativo", porContrato[ContratoImportacao.TURMA]);
                    // The ';' after idIntegracaoTurma is the delimiter typed in the tab, kept as a
                    // fourth sub-item; the Usuário x Turma mapping above sets no delimiter, so its
                    // entry has none.
                    Assert.Equal("RA=Registro Acadêmico *!, Apelido=idIntegracaoTurma;!, NAO_REMOVER=Tipo de Remoção *!", porContrato[ContratoImportacao.ALUNO_TURMA]);
                    Assert.Equal("Email=E-mail usuário *!, Apelido=idIntegracaoTurma!, Funcao=Função *!", porContrato[ContratoImportacao.USUARIO_TURMA]);
                    Assert.Equal("Email=E-mail usuário *!, RA=Registro Acadêmico *!, Tipo=Tipo de Usuário *!", porContrato[ContratoImportacao.USUARIO_ALUNO]);
                    Assert.Equal("COMUNICADO=Tipo Mensagem *!, Titulo=Título *!, Aluno=Corpo *!, SEM_RESPOSTA=Tipo Resposta *!, AMBOS=Segmento Tipo Destinatário *!, " +
                        "ALUNO=Tipo Destinatário *!, RA=Id Destinatário *!, Aluno=Nome Destinatário *!", porContrato[ContratoImportacao.MENSAGEM_SINCRONO]);
                    // Seven groups for eight Mapear calls: the second Aluno mapping reuses the
                    // Aluno group.
                    Assert.Equal(7, Controle<ListView>(form, "m_LvColumns").Groups.Count);
                    // Every item's third sub-item names its contract exactly as its group header
                    // does.
                    Assert.All(Relacoes(form), i => Assert.Equal(i.SubItems[2].Text, i.Group.Header));
                    Assert.True(Controle<Button>(form, "m_BtnStudentAssociateClass").Enabled);
                    // A run of accepted mappings shows no message.
                    Assert.Empty(Janelas.Mensagens);
                }
            });
        }

        [Fact]
        public void MapeamentoRecusaObrigatorioVazioEEscolhaDuplaOuSemChave()
        {
            var arquivo = Escola();
            Janelas.Executar(() =>
            {
                using (var form = Abrir(arquivo))
                {
                    // No student name, so the Aluno mapping is refused for a missing required
                    // field; the next two calls each fill fields of which only one may be set
                    // (profile id and name, then e-mail and phone).
                    Mapear(form, "Aluno", "m_CbxStudentRA=RA", "m_CbxStudentGender=Sexo");
                    Mapear(form, "Usuário", "m_CbxUserName=Responsavel", "m_CbxUserProfileId=Perfil", "m_CbxUserProfileName=Perfil");
                    Mapear(form, "Usuário x Turma", "m_CbxUserClassEmail=Email", "m_CbxUserClassTelefone=Responsavel", "CbxUserClassName=Apelido", "m_CbxUserClassFunctions=Funcao");
                    // All three mappings were refused, so nothing was added.
                    Assert.Empty(Relacoes(form));

                    // Users linked from the Turma tab before the classes are mapped: the class key is missing.
                    Escolher(Controle<ComboBox>(form, "m_CbxContractType"), "Turma");
                    // The dialog's Usuário x Turma relation needs the class key that only the
                    // Turma mapping provides, so its idIntegracaoTurma link is refused.
                    ComDialogo<FrmClassAssociateUsers>(d => Confirmar(d, "Nome *=Responsavel", "E-mail *=Email", "Id Perfil *=Perfil", "Função *=Funcao"),
                        () => Controle<Button>(form, "m_BtnClassAssociateUsers").PerformClick());

                    // One message per refusal, in the order the actions ran.
                    Assert.Equal(new[]
                    {
                        "Preencha todos os campos obrigatórios (*)!",
                        "Apenas um dos campos ('Id Perfil *' ou 'Nomes Perfil *') deve ser preenchido!",
                        "Apenas um dos campos ('E-mail usuário *', 'Id Integração usuário *', 'Telefone usuário *') deve ser preenchido!",
                        "Não foi possível relacionar o campo 'idIntegracaoTurma' (Usuário x Turma): mapeie antes a coluna correspondente."
                    }, Janelas.Mensagens);
                    Assert.DoesNotContain(Relacoes(form), i => i.SubItems[1].Text == "idIntegracaoTurma");
                }
            });
        }

        [Fact]
        public void RemoverRelacaoTiraOsItensSelecionadosEOGrupoVazio()
        {
            var arquivo = Escola();
            Janelas.Executar(() =>
            {
                using (var form = Abrir(arquivo))
                {
                    Mapear(form, "Aluno", "m_CbxStudentRA=RA", "m_CbxStudentName=Aluno", "m_CbxStudentGender=Sexo");
                    Mapear(form, "Turma", "m_CbxClassName=Turma", "m_CbxClassNickname=Apelido", "m_CbxClassShift=Turno", "m_CbxClassUnitId=Unidade", "m_CbxClassGradeId=Serie");
                    var importar = Controle<Button>(form, "m_BtnImport");
                    // Enabled by hand so the next assertions can show that removing a relation
                    // disables import again.
                    importar.Enabled = true;

                    // Only matching items are removed; Remover clears the selection of all the
                    // others first.
                    Remover(form, i => i.SubItems[1].Text == "Apelido *");
                    Assert.DoesNotContain(Relacoes(form), i => i.SubItems[1].Text == "Apelido *");
                    Assert.False(importar.Enabled);
                    Remover(form, i => i.Contrato == ContratoImportacao.TURMA);

                    // With the Turma group emptied, only Aluno items remain and the empty group
                    // leaves the list.
                    Assert.Equal(4, Relacoes(form).Count);
                    Assert.Equal(new[] { "Aluno" }, Controle<ListView>(form, "m_LvColumns").Groups.Cast<ListViewGroup>().Select(g => g.Header));
                }
            });
        }

        [Fact]
        public void SalvarECarregarRelacoesComOModeloDeMensagem()
        {
            var arquivo = Escola();
            // A second workbook whose one sheet has a header and no data rows, and no Nascimento
            // column.
            var outra = Planilha(("Outra", new[] { new object[] { "RA", "Aluno", "Sexo", "Email", "Apelido", "Funcao" } }));
            // A unique temporary path for the saved relations, so runs never read each other's
            // file.
            var relacoes = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".rel");
            Janelas.Executar(() =>
            {
                using (var form = Abrir(arquivo))
                {
                    Mapear(form, "Aluno", "m_CbxStudentRA=RA", "m_CbxStudentName=Aluno", "m_CbxStudentBirthdate=Nascimento", "m_CbxStudentGender=Sexo");
                    Mapear(form, "Usuário x Turma", "m_CbxUserClassEmail=Email", "CbxUserClassName=Apelido", "m_TbxUserClassDelimiter=;", "m_CbxUserClassFunctions=Funcao");
                    Modelo(form, "Olá, responsável de ", "Aluno");
                    // Snapshot of each relation with its contract and CampoExcel flag, compared
                    // after the round trip.
                    var salvas = Relacoes(form).Select(i => Descrever(i) + i.Contrato + i.CampoExcel).ToList();
                    Privado(form, "saveRelationsToFile", relacoes);

                    // Loading another workbook empties the relations, so what follows the next
                    // load comes from the file alone.
                    Privado(form, "loadExcelFile", outra);
                    Assert.Empty(Relacoes(form));
                    Privado(form, "loadRelationsFromFile", relacoes);

                    // Nascimento is not a column of the sheet now loaded.
                    Assert.Equal(salvas.Select(s => s.Replace("Data de NascimentoALUNOTrue", "Data de NascimentoALUNOFalse")),
                        Relacoes(form).Select(i => Descrever(i) + i.Contrato + i.CampoExcel));
                    Assert.Equal(new[] { "Aluno", "Usuário x Turma" }, Controle<ListView>(form, "m_LvColumns").Groups.Cast<ListViewGroup>().Select(g => g.Header));
                    // The template body comes back with its placeholder, which Modelo built from
                    // the text plus the column in double braces.
                    Assert.Equal("Olá, responsável de {{Aluno}}", Controle<ComboBox>(form, "CbxMessageBody").Text);
                    // The template's Relations map each placeholder to the sheet column it is
                    // filled from.
                    Assert.Equal("Aluno", ((TemplateItem)Privado(form, "g_MessageTemplateRelations")).Relations["{{Aluno}}"]);
                }
            });
        }

        [Fact]
        public void ValidarPlanilhaPintaErrosEDuplicadosEHabilitaAImportacao()
        {
            var arquivo = ComErros();
            Janelas.Executar(() =>
            {
                using (var form = Abrir(arquivo))
                {
                    Mapear(form, "Aluno", "m_CbxStudentRA=RA", "m_CbxStudentName=Aluno", "m_CbxStudentBirthdate=Nascimento", "m_CbxStudentGender=Sexo");
                    Mapear(form, "Usuário", "m_CbxUserName=Responsavel", "m_CbxUserEmail=Email", "m_CbxUserProfileId=Perfil");
                    // The Email column serves both the user's e-mail and the user-student key,
                    // which is why the log names contract and field beside the column.
                    Mapear(form, "Usuário x Aluno", "m_CbxUserStudentUserEmail=Email", "m_CbxUserStudentStudentRA=RA", "m_CbxUserStudentType=Tipo");

                    Controle<Button>(form, "m_BtnValidateSpreadsheet").PerformClick();

                    var mensagem = Janelas.Mensagens.Single();
                    Assert.StartsWith("Deseja salvar o log de erro?", mensagem);
                    Assert.Contains("1 linhas inválidas;", mensagem);
                    Assert.Contains("2 linhas estão duplicadas;", mensagem);
                    // Row 1 fails three checks, one red cell each; row 2 has no birth date yet
                    // stays unpainted, so an empty optional date is not an error.
                    Assert.Equal(new[] { "1:Aluno", "1:Email", "1:Nascimento" }, Celulas(form, Color.Red));
                    Assert.Equal(new[] { "0:Email", "2:Email" }, Celulas(form, Color.Yellow));
                    // The log offered for saving (the file dialog is cancelled).
                    var log = (string)Privado(form, "g_SpreadsheetLog");
                    Assert.Contains("Linha 1, Coluna 'Aluno (Aluno - Nome *)' - Coluna em branco!", log);
                    Assert.Contains("Linha 1, Coluna 'Nascimento (Aluno - Data de Nascimento)' - Data inválida!", log);
                    Assert.Contains("Linha 1, Coluna 'Email (Usuário x Aluno - E-mail usuário *)' - E-mail inválido (maria@)!", log);
                    Assert.Contains("Linhas (3) estão duplicadas em relação à linha 1", log);
                    // Errors are reported but leave the import button enabled.
                    Assert.True(Controle<Button>(form, "m_BtnImport").Enabled);
                }
            });
        }

        [Fact]
        public void ValidacaoComparaComAPlataformaTurmasRAsEApelidos()
        {
            // Row 1: a student of the platform under another RA, in a known and an unknown class, and the
            // nickname of an active class. Row 2: another student with the first one's RA, in a class named
            // by its name, and the nickname of an inactive class.
            var arquivo = Planilha(("Comparacao", new[] { Cabecalho,
                Linha(1001, "Ana Souza", new DateTime(2010, 3, 15), "F", "Carlos Souza", "carlos@escola.com", "6A;9Z", "6A"),
                Linha(2001, "Bruno Lima", new DateTime(2012, 5, 5), "M", "Maria Lima", "maria@escola.com", "6º Ano A", "7B") }));
            Janelas.Executar(() =>
            {
                using (var form = Abrir(arquivo))
                {
                    lock (plataforma.SyncRoot)
                    {
                        plataforma.Alunos.Add(new Plataforma.Aluno { Id = 1, RegistroAcademico = "2001", Nome = "Ana Souza", DataNascimento = new DateTime(2010, 3, 15), Ativo = true });
                        plataforma.Alunos.Add(new Plataforma.Aluno { Id = 2, RegistroAcademico = "3001", Nome = "Davi Melo", DataNascimento = new DateTime(2011, 1, 1), Ativo = true });
                        // Two platform students share RA 3001: the two counted as equal RAs within
                        // the environment.
                        plataforma.Alunos.Add(new Plataforma.Aluno { Id = 3, RegistroAcademico = "3001", Nome = "Eva Melo", DataNascimento = new DateTime(2011, 2, 2), Ativo = true });
                        // Row 1's RA and birth date under another name: another student.
                        plataforma.Alunos.Add(new Plataforma.Aluno { Id = 4, RegistroAcademico = "1001", Nome = "Ana Sousa", DataNascimento = new DateTime(2010, 3, 15), Ativo = true });
                        plataforma.Turmas.Add(new Plataforma.Turma { Id = 1, Apelido = "6A", Nome = "6º Ano A", Ativo = true });
                        plataforma.Turmas.Add(new Plataforma.Turma { Id = 2, Apelido = "7B", Nome = "7º Ano B", Ativo = false });
                    }
                    Mapear(form, "Aluno", "m_CbxStudentRA=RA", "m_CbxStudentName=Aluno", "m_CbxStudentBirthdate=Nascimento", "m_CbxStudentGender=Sexo");
                    Mapear(form, "Turma", "m_CbxClassName=Turma", "m_CbxClassNickname=Apelido", "m_CbxClassShift=Turno", "m_CbxClassUnitId=Unidade", "m_CbxClassGradeId=Serie");
                    // The class column is split on ';', so row 0 names 6A and 9Z: 6A matches by
                    // nickname, 9Z matches nothing and makes the row invalid, and row 1's 6º Ano A
                    // matches by name.
                    Mapear(form, "Aluno x Turma", "m_CbxStudentClassRA=RA", "CbxStudentClassName=Turma", "m_TbxStudentClassDelimiter=;", "m_CbxStudentClassRemovalType=NAO_REMOVER");

                    Controle<Button>(form, "m_BtnValidateSpreadsheet").PerformClick();

                    var mensagem = Janelas.Mensagens.Single();
                    Assert.Contains("1 linhas inválidas;", mensagem);
                    // Ana Souza with the same birth date is RA 2001 on the platform and 1001 in
                    // the sheet.
                    Assert.Contains("1 alunos estão cadastrados com RA's diferentes;", mensagem);
                    // Row 1's RA 2001 belongs to the platform's Ana Souza and row 0's RA 1001 to
                    // Ana Sousa: two rows whose RA is held by another name.
                    Assert.Contains("2 alunos estão cadastrados com RA's iguais;", mensagem);
                    Assert.Contains("2 alunos estão cadastrados com RA's iguais no ambiente;", mensagem);
                    Assert.Contains("1 turmas não foram encontradas no ambiente;", mensagem);
                    // Only the active class's nickname 6A counts; 7B belongs to an inactive class.
                    Assert.Contains("1 turmas estão cadastradas com o mesmo apelido;", mensagem);
                    // Only the unknown class paints a red cell; the RA findings paint none red.
                    Assert.Equal(new[] { "0:Turma" }, Celulas(form, Color.Red));
                    var log = (string)Privado(form, "g_SpreadsheetLog");
                    Assert.Contains("Turma não encontrada (9Z)!", log);
                    Assert.Contains("Turma (6A), apresentou um apelido repetido.", log);
                    Assert.Contains("(SERVER)2001 e (LOCAL)1001", log);
                    Assert.Contains("Aluno (RA - 2001), apresentou o mesmo RA: (SERVER)Ana Souza", log);
                    Assert.Contains("Aluno (RA - 1001), apresentou o mesmo RA: (SERVER)Ana Sousa", log);
                }
            });
        }

        [Fact]
        public void ValidacaoSemRelacaoSemEmailDoUsuarioOuSemCabecalho()
        {
            var arquivo = ComErros();
            Janelas.Executar(() =>
            {
                using (var form = Abrir(arquivo))
                {
                    var validar = Controle<Button>(form, "m_BtnValidateSpreadsheet");
                    var importar = Controle<Button>(form, "m_BtnImport");
                    // With no relation at all, validation stops with a single message.
                    validar.PerformClick();
                    Assert.Equal("Não há nenhuma relação para realizar a validação!", Janelas.Mensagens.Single());

                    // Users identified by their login only: no e-mail or mobile to look duplicates up by.
                    Mapear(form, "Usuário", "m_CbxUserName=Responsavel", "m_CbxUserLogin=Email", "m_CbxUserProfileId=Perfil");
                    validar.PerformClick();
                    // Validation runs and enables import even when no e-mail or mobile is mapped.
                    Assert.StartsWith("Deseja salvar o log de erro?", Janelas.Mensagens.Last());
                    Assert.True(importar.Enabled);

                    // Without the header row the relations go (their columns no longer exist) and the duplicates
                    // are painted on their own rows (the header is row 0 now).
                    Controle<CheckBox>(form, "m_ChkRowAsHeader").Checked = false;
                    Assert.Empty(Relacoes(form));
                    Assert.False(importar.Enabled);
                    // Column10 to Column12 hold Responsavel, Email and Perfil, the tenth to
                    // twelfth entries of Cabecalho.
                    Mapear(form, "Usuário", "m_CbxUserName=Column10", "m_CbxUserEmail=Column11", "m_CbxUserProfileId=Column12");
                    validar.PerformClick();

                    // One message from each of the three validations.
                    Assert.Equal(3, Janelas.Mensagens.Count);
                    Assert.Contains("2 linhas estão duplicadas;", Janelas.Mensagens.Last());
                    // The e-mail duplicates, sheet rows 2 and 4, are grid rows 1 and 3 now that
                    // the header is row 0.
                    Assert.Equal(new[] { "1:Column11", "3:Column11" }, Celulas(form, Color.Yellow));
                }
            });
        }

        [Fact]
        public void ImportarEnviaAlunosUsuariosTurmasEVinculosAPlataforma()
        {
            var arquivo = Escola();
            Janelas.Executar(() =>
            {
                using (var form = Abrir(arquivo))
                {
                    // The links of parents and students first, then the class with its users and students.
                    Mapear(form, "Usuário x Aluno", "m_CbxUserStudentUserEmail=Email", "m_CbxUserStudentStudentRA=RA", "m_CbxUserStudentType=Tipo");
                    Mapear(form, "Turma", "m_CbxClassName=Turma", "m_CbxClassNickname=Apelido", "m_CbxClassShift=Turno", "m_CbxClassUnitId=Unidade", "m_CbxClassGradeId=Serie");
                    // Users linked from the Turma tab; Função takes the Funcao column, Professor
                    // for both rows.
                    ComDialogo<FrmClassAssociateUsers>(d => Confirmar(d, "Nome *=Responsavel", "E-mail *=Email", "Id Perfil *=Perfil", "Função *=Funcao"),
                        () => Controle<Button>(form, "m_BtnClassAssociateUsers").PerformClick());
                    ComDialogo<FrmClassAssociateStudents>(d => Confirmar(d, "Registro Acadêmico *=RA", "Nome *=Aluno", "Data de Nascimento=Nascimento", "Sexo *=Sexo", "Tipo de Remoção *=NAO_REMOVER"),
                        () => Controle<Button>(form, "m_BtnClassAssociateStudents").PerformClick());
                    Controle<Button>(form, "m_BtnValidateSpreadsheet").PerformClick();
                    // Validation must pass first; its message is the first in Janelas.Mensagens.
                    Assert.Contains("0 linhas inválidas;", Janelas.Mensagens.Single());

                    Controle<Button>(form, "m_BtnImport").PerformClick();

                    Assert.StartsWith("Você está logado no ambiente: \r\n\r\n" + plataforma.BaseAddress, Janelas.Mensagens[1]);
                    Assert.Equal("Todos os dados foram importados com sucesso!", Janelas.Mensagens.Last());
                    lock (plataforma.SyncRoot)
                    {
                        // Students come from the association dialog's fields; birth dates are read
                        // back from the serial-number date cells.
                        Assert.Equal(new[] { "1001 Ana Souza 15/03/2010 F", "1002 Bruno Lima 02/05/2010 M" },
                            plataforma.Alunos.Select(a => $"{a.RegistroAcademico} {a.Nome} {a.DataNascimento:dd/MM/yyyy} {a.Sexo}"));
                        Assert.Equal(new[] { "carlos@escola.com Carlos Souza 3", "maria@escola.com Maria Lima 3" },
                            plataforma.Usuarios.Select(u => $"{u.Email} {u.Nome} {u.IdPerfil}"));
                        var turma = plataforma.Turmas.Single();
                        Assert.Equal("6A 6º Ano A Manhã 1 6", $"{turma.Apelido} {turma.Nome} {turma.Turno} {turma.IdUnidade} {turma.IdSerie}");
                        // Two links each: both rows' students and both rows' users in the one
                        // class.
                        Assert.Equal(2, plataforma.AlunosTurmas.Count(v => v.IdTurma == turma.Id && v.TipoRemocaoAlunos == "NAO_REMOVER"));
                        Assert.Equal(2, plataforma.UsuariosTurmas.Count(v => v.IdTurma == turma.Id && v.NomesFuncoes == "Professor"));
                        // Each user is linked to the student of their own row, with type R from
                        // the Tipo column.
                        Assert.Equal(new[] { "carlos@escola.com 1001 R", "maria@escola.com 1002 R" }, plataforma.UsuariosAlunos.Select(v =>
                            $"{plataforma.Usuarios.Single(u => u.Id == v.IdUsuario).Email} {plataforma.Alunos.Single(a => a.Id == v.IdAluno).RegistroAcademico} {v.Tipo}"));
                    }
                }
            });
        }

        [Fact]
        public void EnviarMensagensComModeloApontaDestinatariosDesconhecidos()
        {
            // A column named like a recipient type: the type chosen stays a constant.
            var arquivo = Escola("ALUNO");
            Janelas.Executar(() =>
            {
                using (var form = Abrir(arquivo))
                {
                    lock (plataforma.SyncRoot)
                        plataforma.Alunos.Add(new Plataforma.Aluno { Id = 1, RegistroAcademico = "1001", Nome = "Ana Souza", Ativo = true });
                    // The body is the text followed by the renamed ALUNO column's placeholder.
                    Modelo(form, "Olá, responsável de ", "ALUNO");
                    Mapear(form, "Mensagem (Síncrono)", "CbxMessageType=COMUNICADO", "CbxMessageTitle=Titulo", "CbxMessageAnswerType=SEM_RESPOSTA",
                        "CbxMessageRecipientSegmentType=AMBOS", "CbxMessageRecipientType=ALUNO", "CbxMessageRecipientId=RA", "CbxMessageRecipientName=ALUNO");
                    Controle<Button>(form, "m_BtnValidateSpreadsheet").PerformClick();
                    // Only the rows are checked for messages: no student or class comparison.
                    Assert.DoesNotContain("RA's", Janelas.Mensagens.Single());

                    Controle<Button>(form, "m_BtnImport").PerformClick();

                    // Third message, after validation and the environment confirmation: one
                    // message counted as sent, one as not sent.
                    Assert.StartsWith("Mensagem(ns) Enviadas: 1" + Environment.NewLine + "Mensagem(ns) não Enviadas: 1", Janelas.Mensagens[2]);
                    Assert.Equal("Todos os dados foram importados com sucesso!", Janelas.Mensagens.Last());
                    lock (plataforma.SyncRoot)
                        Assert.Equal(new[] { "Reunião: Olá, responsável de Ana Souza -> ALUNO 1001", "Reunião: Olá, responsável de Bruno Lima -> ALUNO 1002" },
                            plataforma.MensagensSincronas.Select(m => $"{m["sumario"]}: {m["corpo"]} -> {m["destinatarios"][0]["tipoDestinatario"]} {m["destinatarios"][0]["identificador"]}"));
                }
            });
        }

        #region Ajudantes

        /// <summary>
        /// Signs in (with the contracts), empties the stand-in's school data and opens the window, as
        /// FormFactory does, on the spreadsheet at arquivo.
        /// </summary>
        private FrmImportarExcel Abrir(string arquivo)
        {
            // The server is shared by every test, so its school data is emptied before each window
            // opens.
            lock (plataforma.SyncRoot)
            {
                plataforma.Alunos.Clear();
                plataforma.Usuarios.Clear();
                plataforma.Turmas.Clear();
                plataforma.UsuariosAlunos.Clear();
                plataforma.UsuariosTurmas.Clear();
                plataforma.AlunosTurmas.Clear();
                plataforma.MensagensSincronas.Clear();
            }
            // Signs in again on each open, storing the user before the contracts are synchronised.
            Ambiente.Conectar();
            ObjectFactory.GetObject<IContratoService>().Sincronizar(true);
            // Resolved from the container like the other services, so the window gets its
            // dependencies injected.
            var form = ObjectFactory.GetObject<FrmImportarExcel>();
            form.Show();
            // loadExcelFile is private, so Privado calls it by reflection with the workbook path.
            Privado(form, "loadExcelFile", arquivo);
            return form;
        }

        /// <summary>
        /// Chooses the contract, fills its tab (name=value: a combo's column or choice, or a text box) and
        /// clicks its Adicionar button.
        /// </summary>
        private static void Mapear(Form form, string contrato, params string[] campos)
        {
            // The contract combos live on the relations page, so it is selected first.
            Controle<TabControl>(form, "TabControl").SelectedTab = Controle<TabPage>(form, "TabRelations");
            // Choosing the contract switches tabContratos to that contract's page, which the next
            // line reads.
            Escolher(Controle<ComboBox>(form, "m_CbxContractType"), contrato);
            var aba = Controle<TabControl>(form, "tabContratos").SelectedTab;
            // Each entry splits on '=' into control name and value; an empty value, as in
            // "m_CbxStudentBirthdate=", picks a list combo's blank first entry, and a value
            // containing '=' would be cut there.
            foreach (var campo in campos.Select(c => c.Split('=')))
            {
                var controle = Controle<Control>(aba, campo[0]);
                if (controle is ComboBox combo)
                    Escolher(combo, campo[1]);
                else
                    controle.Text = campo[1];
            }
            // The Adicionar button must be a direct child of the contract's page, and the only one
            // with that text.
            aba.Controls.OfType<Button>().Single(b => b.Text == "Adicionar").PerformClick();
        }

        /// <summary>Fills an association dialog's fields by their labels and clicks OK.</summary>
        private static void Confirmar(Form dialogo, params string[] campos)
        {
            var controles = dialogo.Controls.Cast<Control>().ToList();
            foreach (var campo in campos.Select(c => c.Split('=')))
                Escolher((ComboBox)controles[controles.FindIndex(c => c is Label && c.Text == campo[0]) + 1], campo[1]);
            controles.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
        }

        /// <summary>Writes the message body in the template window: the text, then the column's placeholder.</summary>
        private static void Modelo(Form form, string texto, string coluna)
        {
            Controle<TabControl>(form, "TabControl").SelectedTab = Controle<TabPage>(form, "TabRelations");
            Escolher(Controle<ComboBox>(form, "m_CbxContractType"), "Mensagem (Síncrono)");
            ComDialogo<FrmMessageTemplate>(d =>
            {
                var corpo = d.Controls.OfType<TextBox>().Single();
                corpo.Text = texto;
                // Caret at the end, so Inserir Campo puts the placeholder after the text.
                corpo.SelectionStart = texto.Length;
                d.Controls.OfType<ListBox>().Single().SelectedItem = coluna;
                d.Controls.OfType<Button>().Single(b => b.Text == "Inserir Campo").PerformClick();
                d.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            }, () => Controle<Button>(form, "BtnMessageTemplate").PerformClick());
        }

        /// <summary>Runs abrir, which shows a modal T, and plays the user at that dialog with acao.</summary>
        private static void ComDialogo<T>(Action<T> acao, Action abrir) where T : Form
        {
            Exception erro = null;
            // A WinForms timer ticks on this thread's message loop, which keeps running inside the
            // modal dialog's own loop, so the tick can act while abrir is blocked.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialogo = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialogo == null)
                    return;
                // Stopped before acting, so a later tick cannot drive the same dialog again.
                timer.Stop();
                try { acao(dialogo); }
                catch (Exception ex) { erro = ex; dialogo.Close(); }
            };
            timer.Start();
            // Blocks until the dialog closes.
            abrir();
            timer.Dispose();
            if (erro != null)
                ExceptionDispatchInfo.Capture(erro).Throw();
        }

        private static void Remover(Form form, Func<RelationItem, bool> quais)
        {
            // Every item gets Selected set, true or false, so only those matching quais are
            // removed.
            foreach (var item in Relacoes(form))
                item.Selected = quais(item);
            Controle<Button>(form, "m_BtnRemove").PerformClick();
        }

        private static void Escolher(ComboBox combo, string valor)
        {
            // Editable combos take free text; list combos need an index, "" meaning the blank
            // first item and an unknown value giving -1, whose empty Text the assertion then
            // rejects.
            if (combo.DropDownStyle != ComboBoxStyle.DropDownList)
                combo.Text = valor;
            else
                combo.SelectedIndex = valor == "" ? 0 : combo.FindStringExact(valor);
            Assert.Equal(valor, combo.Text);
        }

        private static T Controle<T>(Control pai, string nome) where T : Control
        {
            // Searches all descendants; Single throws when the name matches no control or several.
            return (T)pai.Controls.Find(nome, true).Single();
        }

        /// <summary>A private field's value, or the result of a private method, of the window.</summary>
        private static object Privado(object alvo, string nome, params object[] argumentos)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            // A field is tried first, then a method; only instance members declared on the
            // window's own type are found, and a name matching neither leaves GetMethod null and
            // throws.
            var campo = alvo.GetType().GetField(nome, flags);
            return campo != null ? campo.GetValue(alvo) : alvo.GetType().GetMethod(nome, flags).Invoke(alvo, argumentos);
        }

        private static List<RelationItem> Relacoes(Form form)
        {
            return Controle<ListView>(form, "m_LvColumns").Items.Cast<RelationItem>().ToList();
        }

        /// <summary>Column=field, the delimiter after ';', '!' when required.</summary>
        private static string Descrever(RelationItem item)
        {
            // Sub-item 0 is the column, 1 the field and 3, when present, the delimiter; so
            // "Apelido=idIntegracaoTurma;!" reads column Apelido, field idIntegracaoTurma,
            // delimiter ';', required.
            return item.SubItems[0].Text + "=" + item.SubItems[1].Text + (item.SubItems.Count > 3 ? item.SubItems[3].Text : "") + (item.Obrigatorio ? "!" : "");
        }

        private static DataTable Tabela(Form form)
        {
            return (DataTable)Controle<DataGridView>(form, "m_ExcelGridView").DataSource;
        }

        private static IEnumerable<string> Colunas(Form form)
        {
            return Tabela(form).Columns.Cast<DataColumn>().Select(c => c.ColumnName);
        }

        /// <summary>The grid's cells of that colour, as row:column.</summary>
        private static IEnumerable<string> Celulas(Form form, Color cor)
        {
            var grade = Controle<DataGridView>(form, "m_ExcelGridView");
            return grade.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                .Where(c => c.Style.BackColor == cor).Select(c => c.RowIndex + ":" + grade.Columns[c.ColumnIndex].Name).OrderBy(c => c);
        }

        /// <summary>
        /// A minimal .xlsx (an OpenXML package with inline strings; dates as serial numbers in a date
        /// style) with one sheet per tab; null leaves the cell out.
        /// </summary>
        private static string Planilha(params (string Nome, object[][] Linhas)[] abas)
        {
            const string ns = "http://schemas.openxmlformats.org/";
            // Relationship template: {0} the rId number, {1} the relationship type, {2} the target
            // part.
            const string rel = "<Relationship Id=\"rId{0}\" Type=\"" + ns + "officeDocument/2006/relationships/{1}\" Target=\"{2}\"/>";
            // A new temporary file per call; nothing here deletes it.
            var caminho = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (var zip = new ZipArchive(File.Create(caminho), ZipArchiveMode.Create))
            {
                void Parte(string nome, string xml)
                {
                    using (var escrita = new StreamWriter(zip.CreateEntry(nome).Open()))
                        escrita.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + xml);
                }
                string Celula(object valor, string posicao)
                {
                    // A null value writes no cell, so that position is absent from the row.
                    if (valor == null)
                        return "";
                    // Strings are written inline, so the package needs no shared-strings part.
                    if (valor is string texto)
                        return $"<c r=\"{posicao}\" t=\"inlineStr\"><is><t>{SecurityElement.Escape(texto)}</t></is></c>";
                    var numero = valor is DateTime data ? data.ToOADate() : Convert.ToDouble(valor);
                    // Dates get style index 1, the second cellXfs entry with built-in format 14 (a
                    // date), so a reader sees a date; the invariant culture keeps '.' as the
                    // decimal separator.
                    return $"<c r=\"{posicao}\"{(valor is DateTime ? " s=\"1\"" : "")}><v>{numero.ToString(CultureInfo.InvariantCulture)}</v></c>";
                }
                // Sheet numbers 1 to n serve as part names, sheetIds and relationship ids alike.
                var indices = Enumerable.Range(1, abas.Length).ToList();
                Parte("[Content_Types].xml", "<Types xmlns=\"" + ns + "package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                    string.Concat(indices.Select(i => $"<Override PartName=\"/xl/worksheets/sheet{i}.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>")) + "</Types>");
                Parte("_rels/.rels", "<Relationships xmlns=\"" + ns + "package/2006/relationships\">" + string.Format(rel, 1, "officeDocument", "xl/workbook.xml") + "</Relationships>");
                Parte("xl/workbook.xml", "<workbook xmlns=\"" + ns + "spreadsheetml/2006/main\" xmlns:r=\"" + ns + "officeDocument/2006/relationships\"><sheets>" +
                    string.Concat(indices.Select(i => $"<sheet name=\"{abas[i - 1].Nome}\" sheetId=\"{i}\" r:id=\"rId{i}\"/>")) + "</sheets></workbook>");
                Parte("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"" + ns + "package/2006/relationships\">" +
                    string.Concat(indices.Select(i => string.Format(rel, i, "worksheet", $"worksheets/sheet{i}.xml"))) + string.Format(rel, abas.Length + 1, "styles", "styles.xml") + "</Relationships>");
                Parte("xl/styles.xml", "<styleSheet xmlns=\"" + ns + "spreadsheetml/2006/main\"><fonts count=\"1\"><font/></fonts><fills count=\"1\"><fill/></fills><borders count=\"1\"><border/></borders>" +
                    "<cellStyleXfs count=\"1\"><xf/></cellStyleXfs><cellXfs count=\"2\"><xf numFmtId=\"0\"/><xf numFmtId=\"14\" applyNumberFormat=\"1\"/></cellXfs></styleSheet>");
                foreach (var i in indices)
                    Parte($"xl/worksheets/sheet{i}.xml", "<worksheet xmlns=\"" + ns + "spreadsheetml/2006/main\"><sheetData>" + string.Concat(abas[i - 1].Linhas.Select((linha, l) =>
                        $"<row r=\"{l + 1}\">" + string.Concat(linha.Select((valor, c) => Celula(valor, (char)('A' + c) + (l + 1).ToString()))) + "</row>")) + "</sheetData></worksheet>");
            }
            return caminho;
        }

        #endregion
    }
}

/*
 * Validates a spreadsheet loaded into the import form, and separately posts messages one at a time
 * and reports how many failed. validateExcel fetches classes and students from the environment
 * API, then checks rows for duplicate e-mail or phone keys, bad dates, blank required cells,
 * malformed e-mails and unknown classes. It paints the bad cells in the grid and builds a text log
 * in g_SpreadsheetLog, which the student, nickname and server checks extend. It then shows a
 * summary and offers to save the log. All grid, dialog and button access goes through Invoke.
 */
using AutoMapper;
using Zentedor.Implantacao.Domain;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Zentedor.Implantacao.Domain.ViewModel;
using Zentedor.Implantacao.Domain.ViewModel.Importacao;
using Zentedor.Implantacao.Resources;
using Zentedor.Implantacao.Service.Acesso;
using Alvetia.Cronus.Academico.Domain.Enum;
using Alvetia.Cronus.Academico.Domain.ViewModel.Comum;
using Alvetia.Gaia.Domain.ViewModel.Comum;
using log4net;
using MoreLinq;
using Spring.Stereotype;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Zentedor.Implantacao.Forms.Importacao
{
    public partial class FrmImportarExcel : Form
    {
        /// <summary>
        /// Counts active environment students whose name and birth date exactly match an imported
        /// student but whose RA differs. Each environment student is counted at most once, because
        /// only the first matching imported row is taken.
        /// </summary>
        private int validateStudentsWithDifferentRA()
        {
            // Only nome, dataNascimento and registroAcademico of these entries are compared below.
            var alunos = reconstructAluno();
            // The section header is written even when the check below is skipped, so the log then
            // shows an empty section.
            g_SpreadsheetLog = g_SpreadsheetLog + "\r\n\r\n################################################ Validação de Alunos Com RA's diferentes ################################################\r\n\r\n";
            int qtdRADiferentes = 0;        
            var spreadsheetLog = "";
            if (alunos.Any())
            {
                // g_AlunosAmbiente is fetched by validateExcel before this runs; on null or a
                // non-Success status the count stays 0.
                if (g_AlunosAmbiente != null && g_AlunosAmbiente.Status == Alvetia.Cronus.Academico.Domain.Enum.ApiStatus.Success)
                {
                    foreach (var aluno in g_AlunosAmbiente.Alunos)
                    {
                        // Example: an active environment student "Ana" with RA 100 and an imported
                        // "Ana" with the same birth date and RA 200 match and count 1. An imported
                        // RA of 100, or an inactive "Ana", gives no match.
                        var importedAluno = alunos.FirstOrDefault(i => i.nome == aluno.Nome
                                                                       && i.dataNascimento == aluno.DataNascimento
                                                                       && i.registroAcademico != aluno.RegistroAcademico &&
                                                                       aluno.Ativo);
                        if (importedAluno != null)
                        {
                            spreadsheetLog = spreadsheetLog +
                                             string.Format(g_DifferentRA, aluno.Nome, aluno.DataNascimento, aluno.RegistroAcademico,
                                                 importedAluno.registroAcademico);
                            qtdRADiferentes++;
                        }
                    }
                    // The count line is written before the per-student lines, so the summary heads
                    // the section.
                    g_SpreadsheetLog += qtdRADiferentes + " alunos estão cadastrados com RA's diferentes;\r\n\r\n";
                    g_SpreadsheetLog += spreadsheetLog;

                }
            }


            // validateExcel puts this count in its summary dialog.
            return qtdRADiferentes;
        }

        /// <summary>
        /// Runs one full validation pass over the grid's DataTable. parent owns the dialogs, and
        /// suppressValidations skips the RA, nickname and server checks.
        /// </summary>
        private void validateExcel(Form parent, bool suppressValidations)
        {
            // The log is reset so each run starts fresh; the helper checks called later append to
            // it.
            g_SpreadsheetLog = string.Empty;
            var spreadsheetLog = string.Empty;
            var invalidColumns = new List<Tuple<RelationItem, int>>();
           
            // Both environment lists are refreshed on every run, before any row or student check
            // reads them.
            g_TurmasAmbiente = ApiUtils.SendPostJson<TurmaImplantacaoRespostaApiViewModel>("api/recuperar-turmas/implantacao/v1", new ApiRequisicaoBaseViewModel());
            g_AlunosAmbiente = ApiUtils.SendPostJson<AlunoImplantacaoRespostaApiViewModel>("api/recuperar-alunos/implantacao/v1", new ApiRequisicaoBaseViewModel());

            g_SpreadsheetLog = $"{g_SpreadsheetLog}Log de Erros - {Path.GetFileNameWithoutExtension(m_ExcelFileDialog.FileName)} - {DateTime.Now}\r\n\r\n";

            // Checks read values from this table, and colours go to grid row i for table row i, so
            // both must keep the same row order.
            var table = m_ExcelGridView.DataSource as DataTable;
            // This clears colours left by a previous run before new ones are painted.
            Invoke(new MethodInvoker(() =>
            {
                for (int rowIndex = 0; rowIndex < table.Rows.Count; rowIndex++)
                {
                    for (int columnIndex = 0; columnIndex < table.Columns.Count; columnIndex++) { m_ExcelGridView.Rows[rowIndex].Cells[columnIndex].Style.BackColor = Color.White; }
                }
            }));

            var invalidRowCount = 0;
            var invalidTurmasCount = 0;
            // SubItems[0] holds the spreadsheet column name and SubItems[1] the target field name.
            // columnRelations is used only to pick the key and login columns.
            var requiredRelations = getRelacoes(i => i.CampoExcel && i.Obrigatorio);
            var columnRelations = getRelacoes(i => i.CampoExcel && i.Contrato == ContratoImportacao.USUARIO);

            // Maps a row number to [key column, login column or null]; the yellow highlight below
            // reads both entries.
            Dictionary<int, List<string>> invalidLogins = new Dictionary<int, List<string>>();
            // Keyed on the "E-mail" relation when mapped, otherwise on "Celular"; users mapped with
            // neither (login or integration id only) have no key, so the check is skipped.
            var keyRelation = columnRelations.FirstOrDefault(i => i.SubItems[1].Text == "E-mail") ?? columnRelations.FirstOrDefault(i => i.SubItems[1].Text == "Celular");
            if (keyRelation != null)
            {
                g_SpreadsheetLog = g_SpreadsheetLog + "################################################ Validação de campos duplicados ################################################\r\n\r\n";
                string keyField = keyRelation.SubItems[0].Text;
                string loginField = columnRelations.FirstOrDefault(i => i.SubItems[1].Text == "Login")?.SubItems[0]?.Text;
                // indexesFound keeps rows already reported as repeats, so later passes skip them.
                // The first row of a group never enters it and becomes previousIndex again on
                // every pass over that group.
                var indexesFound = new HashSet<int>();
                var repeatedIndexes = new HashSet<int>();
                var previousIndex = -1;
                var currentIndex = 0;
                // Every row rescans the whole table, so the work grows with the square of the row
                // count.
                foreach (DataRow cRow in table.Rows)
                {
                    // Cells are compared as strings, and DBNull becomes an empty string, so two
                    // blank keys count as equal. When a login column is mapped, both the key and
                    // the login must match.
                    foreach (var row in table.AsEnumerable().Where(row => string.Equals(row[keyField].ToString(), cRow[keyField].ToString()) 
                                                                          && (loginField == null ? true : string.Equals(row[loginField].ToString(), cRow[loginField].ToString()))))
                    {
                        currentIndex = table.Rows.IndexOf(row);
                        // Indices become 1-based spreadsheet row numbers only when the first row
                        // is a header; the highlight loop below takes that back off.
                        if (m_ChkRowAsHeader.Checked)
                            currentIndex++;

                        if (!indexesFound.Contains(currentIndex))
                        {
                            // The first unreported match becomes the reference row for this pass.
                            if (previousIndex == -1)
                            {
                                previousIndex = currentIndex;
                            }
                            else
                            {
                                indexesFound.Add(currentIndex);
                                repeatedIndexes.Add(currentIndex);
                            }
                        }
                    }
                    repeatedIndexes.Remove(previousIndex);
                    if (repeatedIndexes.Any())
                    {
                        // Example without a header row: rows 0, 1 and 2 share an e-mail. The pass
                        // for row 0 logs "Linhas (1,2) … linha 0" and adds 0, 1 and 2 to
                        // invalidLogins. The passes for rows 1 and 2 find 1 and 2 already reported
                        // and log nothing.
                        g_SpreadsheetLog = g_SpreadsheetLog + string.Format("Linhas ({0}) estão duplicadas em relação à linha {1}\r\n", string.Join(",", repeatedIndexes), previousIndex);
                        invalidLogins.Add(previousIndex, new List<string>() { keyField, loginField });
                        foreach (var repIndex in repeatedIndexes)
                        {
                            invalidLogins.Add(repIndex, new List<string>() { keyField, loginField });
                        }
                    }
                    // Repeats and the reference are cleared so each row's pass starts from
                    // nothing.
                    repeatedIndexes = new HashSet<int>();
                    previousIndex = -1;
                }
                g_SpreadsheetLog = g_SpreadsheetLog + "\r\n\r\n";
            }

            g_SpreadsheetLog = g_SpreadsheetLog + "################################################ Validação da Planilha ################################################\r\n\r\n";
            //Start validation by iterating through the excel rows.
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // This flag makes invalidRowCount count rows, not failed cells.
                bool rowHasProblems = false;
                // Optional columns whose target name contains "Data" must parse as dates when they
                // are filled.
                foreach (var item in getRelacoes(relation => relation.CampoExcel && !relation.Obrigatorio && relation.SubItems[1].Text.IndexOf("Data", StringComparison.OrdinalIgnoreCase) != -1))
                {
                    // Empty cells pass; a filled cell must satisfy DateTime.TryParse under the
                    // current culture.
                    var data = table.Rows[i][item.SubItems[0].Text].ToString();
                    DateTime temp;
                    if (!string.IsNullOrWhiteSpace(data) && !DateTime.TryParse(data, out temp))
                    {
                        // Here i is the grid's 0-based index, without the header adjustment used
                        // in the duplicate section.
                        spreadsheetLog += string.Format(m_InvalidRow, i, relationInfo(item), "Data inválida!");
                        invalidColumns.Add(new Tuple<RelationItem, int>(item, i));
                        rowHasProblems = true;
                        continue;
                    }
                }
                //Iterate through the mandatory columns acording to the schema
                foreach (var item in requiredRelations)
                {
                    var cellValue = table.Rows[i][item.SubItems[0].Text].ToString();
                    //Blank Field Validation.
                    if (table.Rows[i][item.SubItems[0].Text] == DBNull.Value || string.IsNullOrEmpty(cellValue))
                    {
                         // continue skips this column's later checks, so a blank cell is not also
                         // reported as a bad e-mail or a missing class.
                         spreadsheetLog += string.Format(m_InvalidRow, i, relationInfo(item), "Coluna em branco!");
                        invalidColumns.Add(new Tuple<RelationItem, int>(item, i));
                        rowHasProblems = true;
                        continue;
                    }
                    //Check if any emails are correctly typed.
                    if (item.SubItems[0].Text.IndexOf("mail", StringComparison.OrdinalIgnoreCase) != -1 || item.SubItems[1].Text.IndexOf("mail", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        // A column counts as e-mail when its column name or target name contains
                        // "mail" in any case. The value is lowercased and trimmed for validation,
                        // but the log shows it as typed.
                        if (!EmailValidation.EmailValidator.Validate(cellValue.ToLowerInvariant().Trim(), false, true))
                        {
                            spreadsheetLog += string.Format(m_InvalidRow, i, relationInfo(item), "E-mail inválido (" + cellValue + ")!");
                            invalidColumns.Add(new Tuple<RelationItem, int>(item, i));
                            rowHasProblems = true;
                            continue;
                        }
                    }

                
                    // The class check applies only to the column whose target name is exactly
                    // "idIntegracaoTurma".
                    if (item.SubItems[1].Text == "idIntegracaoTurma") 
                    {
                        // The multi-value path is used only when SubItems[3] holds a separator
                        // that occurs in the cell, and only its first character splits. Example:
                        // separator ";" and cell "A;B" look up "A" and "B", and each missing one
                        // adds 1 to invalidTurmasCount.
                        if (item.SubItems.Count > 3 && !string.IsNullOrEmpty(item.SubItems[3].Text) && cellValue.Contains(item.SubItems[3].Text))
                        {
                            string[] cellValues = cellValue.Split(item.SubItems[3].Text[0]);
                            foreach (string cValue in cellValues)
                            {
                                // The part is passed to findApelido untrimmed; only the log text
                                // is trimmed.
                                if (findApelido(cValue) == null)
                                {
                                    spreadsheetLog += string.Format(m_InvalidRow, i, relationInfo(item), "Turma não encontrada (" + cValue.Trim() + ")!");
                                    invalidColumns.Add(new Tuple<RelationItem, int>(item, i));
                                    invalidTurmasCount++;
                                    rowHasProblems = true;
                                }
                            }
                            if (rowHasProblems)
                                continue;
                        }
                        else if (findApelido(cellValue) == null)
                        {
                            // The single-value case adds one class to invalidTurmasCount, just as
                            // one missing part does above.
                            spreadsheetLog += string.Format(m_InvalidRow, i, relationInfo(item), "Turma não encontrada (" + cellValue.Trim() + ")!");
                            invalidColumns.Add(new Tuple<RelationItem, int>(item, i));
                            invalidTurmasCount++;
                            rowHasProblems = true;
                        }
                    }
                }
                if (rowHasProblems)
                    invalidRowCount++;
            }

            // Red is painted before yellow, so a cell that is both invalid and duplicated ends up
            // yellow.
            Invoke(new MethodInvoker(() =>
            {
                foreach (var item in invalidColumns)
                {
                    // The cell is addressed by its column name, with the same 0-based row index
                    // used in the log.
                    m_ExcelGridView.Rows[item.Item2].Cells[item.Item1.SubItems[0].Text].Style.BackColor = System.Drawing.Color.Red;
                }

                // The keys are 1-based only with the header row option (see above); without it they are
                // the grid's own indices. The login column is highlighted only when a login field was
                // mapped.
                int keyOffset = m_ChkRowAsHeader.Checked ? 1 : 0;
                foreach (var item in invalidLogins)
                {
                    m_ExcelGridView.Rows[item.Key - keyOffset].Cells[item.Value[0]].Style.BackColor = Color.Yellow;
                    if(item.Value[1] != null)
                        m_ExcelGridView.Rows[item.Key - keyOffset].Cells[item.Value[1]].Style.BackColor = Color.Yellow;
                }
            }));

            // The count line goes before the per-row details, which were collected separately to
            // allow that order.
            g_SpreadsheetLog = g_SpreadsheetLog + invalidRowCount + " linhas inválidas;\r\n\r\n";
            g_SpreadsheetLog += spreadsheetLog;

            // The invalid-row count covers only date, blank, e-mail and class problems; duplicates
            // are reported separately.
            string messageBody = "Deseja salvar o log de erro?\r\n\r\n" + invalidRowCount + " linhas inválidas;\r\n";

            // The RA, nickname and server checks also append their own sections to
            // g_SpreadsheetLog. With suppressValidations set, they are skipped and the dialog
            // reports only the invalid-row count.
            if (!suppressValidations)
            {
                // Each check appends its own log section, in the order called. The first one reads
                // the g_AlunosAmbiente list fetched at the start of this method.
                int qtdRADiferentes = validateStudentsWithDifferentRA();
                int qtdRAIguais = validateStudentsWithSameRA();
                int qtdNicknamesIguais = validateClassesNicknames();
                int qtdRAIguaisAmbiente = validateStudentsWithSameRAFromServer();

                messageBody += qtdRADiferentes + " alunos estão cadastrados com RA's diferentes;\r\n";
                messageBody += qtdRAIguais + " alunos estão cadastrados com RA's iguais;\r\n";
                messageBody += qtdRAIguaisAmbiente + " alunos estão cadastrados com RA's iguais no ambiente;\r\n";
                messageBody += invalidTurmasCount + " turmas não foram encontradas no ambiente;\r\n";
                messageBody += qtdNicknamesIguais + " turmas estão cadastradas com o mesmo apelido;\r\n";
                // This counts every row of each duplicate group, the reference row included: 3 in
                // the three-row example above.
                messageBody += invalidLogins.Count + " linhas estão duplicadas;";
            }

            // This runs off the UI thread, so every dialog and control access is marshalled
            // through Invoke. 0x40000 (MB_TOPMOST, which has no MessageBoxOptions name) keeps the
            // box on top.
            var dialog = (DialogResult)Invoke(new Func<DialogResult>(() =>
            {
                return MessageBox.Show(parent, messageBody, "Informação", MessageBoxButtons.YesNo, MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000);
            }));
            
            if (dialog == DialogResult.Yes)
            {
                // The file name is read on the UI thread because it belongs to a control.
                var excelFileName = (string)Invoke(new Func<string>(() =>
                {
                    return m_ExcelFileDialog.FileName;
                }));

                // The dialog is built here but shown through Invoke below. For a spreadsheet
                // "turmas.xlsx" the suggested name is "turmas(ERROR_LOG).txt".
                SaveFileDialog v_SaveDialog = new SaveFileDialog();
                v_SaveDialog.RestoreDirectory = true;
                v_SaveDialog.Title = "Salvar Log de Erro";
                v_SaveDialog.Filter = "Arquivo de Texto (*.txt)|*.txt|Todos os Arquivos (*.*)|*.*";
                v_SaveDialog.FileName = Path.GetFileNameWithoutExtension(excelFileName) + "(ERROR_LOG).txt";
                v_SaveDialog.CheckPathExists = true;

                dialog = (DialogResult)Invoke(new Func<DialogResult>(() =>
                {
                    return v_SaveDialog.ShowDialog();
                }));

                if (dialog == DialogResult.OK || dialog == DialogResult.Yes)
                {
                    // The whole accumulated log is written, replacing any file already at that
                    // path.
                    File.WriteAllText(v_SaveDialog.FileName, g_SpreadsheetLog);
                }
            }

            // The import button is enabled again once the dialogs close, whether or not the log
            // was saved.
            Invoke(new MethodInvoker(delegate { m_BtnImport.Enabled = true; }));    
        }
        /// <summary>
        /// Posts each message in its own request to the synchronous message endpoint, logs
        /// failures, then shows the counts and offers to save the log.
        /// </summary>
        private void importMessages(Form parent, List<MensagemImplantacaoRequisicaoApiViewModel> mensagens)
        {
            string log = $"Log de Erros - MENSAGENS - {Path.GetFileNameWithoutExtension(m_ExcelFileDialog.FileName)} - {DateTime.Now}{Environment.NewLine}{Environment.NewLine}";

            var failedMessages = 0;
            // completedMessages starts at the total and drops by one per failure, so the two
            // counts always add up to mensagens.Count. Example: five messages, one non-Success and
            // one with problem recipients give 3 sent and 2 not sent.
            var completedMessages = mensagens.Count;

            foreach (MensagemImplantacaoRequisicaoApiViewModel mensagem in mensagens)
            {
                string url = contratoToURL(ContratoImportacao.MENSAGEM_SINCRONO);
                MensagemImplantacaoRespostaApiViewModel retorno = ApiUtils.SendPostJson<MensagemImplantacaoRespostaApiViewModel>(url, mensagem);
                // A non-Success status is logged with the status value and counted as not sent.
                if (retorno.Status != Alvetia.Cronus.Academico.Domain.Enum.ApiStatus.Success)
                {
                    log += "[FALHA DE ENVIO] - Erro ao enviar mensagem " + mensagem.sumario + ", erro: " + retorno.Status + Environment.NewLine;
                    failedMessages++;
                    completedMessages--;
                }
                else if (retorno.destinatariosComProblema.Any())
                {
                    // A Success reply that lists problem recipients is still counted as not sent;
                    // the recipient names are joined with commas.
                    log += "[DESTINATÁRIO COM PROBLEMA] - Na mensagem " + mensagem.sumario + " os seguintes destinatários apresentaram problemas: " + string.Join(",", retorno.destinatariosComProblema.Select(i => i.nome).ToArray()) + Environment.NewLine;
                    failedMessages++;
                    completedMessages--;
                }

            }

            // The counts and the save question share one Yes/No box, kept on top by the same
            // option as in validateExcel.
            var dialog = (DialogResult)Invoke(new Func<DialogResult>(() => {
                return MessageBox.Show(parent, "Mensagem(ns) Enviadas: " + completedMessages +
                                    Environment.NewLine + "Mensagem(ns) não Enviadas: " + failedMessages +
                                    Environment.NewLine +
                                    "Deseja salvar o log?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information,
                                    MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000);
            }));

            if (dialog == DialogResult.Yes)
            {
                var excelFileName = (string)Invoke(new Func<string>(() =>
                {
                    return m_ExcelFileDialog.FileName;
                }));

                SaveFileDialog v_SaveDialog = new SaveFileDialog();
                v_SaveDialog.RestoreDirectory = true;
                v_SaveDialog.Title = "Salvar Log de Erro";
                v_SaveDialog.Filter = "Arquivo de Texto (*.txt)|*.txt|Todos os Arquivos (*.*)|*.*";
                v_SaveDialog.FileName = Path.GetFileNameWithoutExtension(excelFileName) + "(ERROR_LOG).txt";
                v_SaveDialog.CheckPathExists = true;

                dialog = (DialogResult)Invoke(new Func<DialogResult>(() =>
                {
                    return v_SaveDialog.ShowDialog();
                }));

                if (dialog == DialogResult.OK || dialog == DialogResult.Yes)
                {
                    // Only failures are logged, so when every message succeeds the file holds just
                    // the header line.
                    File.WriteAllText(v_SaveDialog.FileName, log);
                }
            }
        }
    }
}

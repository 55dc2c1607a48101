using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ExcelDataReader;
using Zentedor.Implantacao.Domain.ViewModel.Importacao;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Alvetia.Gaia.Domain.ViewModel.Comum;
using Zentedor.Implantacao.Service.Acesso;
using MoreLinq;
using Zentedor.Implantacao.Domain.ViewModel;
using Spring.Stereotype;
using Spring.Context.Attributes;
using Newtonsoft.Json;
using Spring.Context;
using Zentedor.Implantacao.Service.Sincronizacao;

namespace Zentedor.Implantacao.Forms.Importacao
{
    public partial class FrmImportarExcel : Form
    {
        #region Methods
        #region Importa
        /// <summary>
        /// Builds one sync tree for the whole sheet and sends it in a single pass. The first
        /// contract that has data becomes the root, and every later contract is nested under it
        /// through Controles. The SetOrdem numbers 1 to 6 are the only order the code passes along.
        /// If every contract is empty, the list stays empty and SincronizarDados still runs on it.
        /// </summary>
        private void reconstructContracts()
        {
            //Cria lista de controles de sincronizacao
            List<ControleSincronizacao> controles = new List<ControleSincronizacao>();
            // Stores the platform's class list in g_TurmasAmbiente before any reconstruct call
            // runs. This call runs on the UI thread, so the form waits until the request returns.
            g_TurmasAmbiente = ApiUtils.SendPostJson<TurmaImplantacaoRespostaApiViewModel>("api/recuperar-turmas/implantacao/v1", new ApiRequisicaoBaseViewModel());


            //Importar contratos do tipo Alunos (1)
            List<AlunoImplantacaoApiViewModel> alunos = reconstructAluno().DistinctBy(i => i.registroAcademico).ToList();
            //Se tiver alunos
            if (alunos.Any())
            {
                // Students are deduplicated by registroAcademico, and the first row with a given
                // value wins. For example, three rows with RA 123 send only the first one.
                String contratoAluno = contratoToURL(ContratoImportacao.ALUNO);

                // When students exist, this control is the root node that the other contracts
                // below attach to.
                ControleSincronizacao controleAluno = new ControleSincronizacao();
                controleAluno.SetContrato(contratoAluno)
                           .SetNome("Alunos")
                           .SetOrdem(1)
                           .SetDados<AlunoImplantacaoApiViewModel>(alunos);

                controles.Add(controleAluno);
            }

            //Importar contratos do tipo usuario (2)
            var usuarios = reconstructUsuario().ToList();
            // Users are not deduplicated here, unlike every other contract, so repeated rows are
            // sent as they are.
            if (usuarios.Any())
            {
                String contratoUsuario = contratoToURL(ContratoImportacao.USUARIO);

                ControleSincronizacao controleUsuario = new ControleSincronizacao();
                controleUsuario.SetContrato(contratoUsuario)
                               .SetNome("Usuarios")
                               .SetOrdem(2)
                               .SetDados<UsuarioImplantacaoApiViewModel>(usuarios);

                // Whichever contract is added first becomes the root. Later ones go into its
                // Controles rather than the top-level list, so there is never more than one
                // top-level node.
                if (controles.Any())
                {
                    controles.First().Controles.Add(controleUsuario);
                }
                else
                {
                    controles.Add(controleUsuario);
                }
            }

            //Importar contratos do tipo turma (3)
            var turmas = reconstructTurma().DistinctBy(i => i.apelido.ToLowerInvariant()).ToList();
            if (turmas.Any())
            {
                String contratoTurma = contratoToURL(ContratoImportacao.TURMA);

                ControleSincronizacao controleTurma = new ControleSincronizacao();
                controleTurma.SetContrato(contratoTurma)
                             .SetNome("Turmas")
                             .SetOrdem(3)
                             .SetDados<TurmaImplantacaoApiViewModel>(turmas);

                // Same rule as for users: nest the class under the existing root, or become the
                // root.
                if (controles.Any())
                {
                    controles.First().Controles.Add(controleTurma);
                }
                else
                {
                    controles.Add(controleTurma);
                }
            }

            //Importar contratos do tipo UsuarioAlunoApi (4)
            var usuarioAlunos = reconstructUsuarioAluno().DistinctBy(i => new { i.idIntegracaoAluno, i.idIntegracaoUsuario }).ToList();
            if (usuarioAlunos.Any())
            {
                String contratoUsuarioAluno = contratoToURL(ContratoImportacao.USUARIO_ALUNO);

                ControleSincronizacao controleUsuarioAluno = new ControleSincronizacao();
                controleUsuarioAluno.SetContrato(contratoUsuarioAluno)
                                    .SetNome("UsuarioAlunos")
                                    .SetOrdem(4)
                                    .SetDados<UsuarioAlunoImplantacaoApiViewModel>(usuarioAlunos);

                if (controles.Any())
                {
                    controles.First().Controles.Add(controleUsuarioAluno);
                }
                else
                {
                    controles.Add(controleUsuarioAluno);
                }
            }
            
            //Importar contratos do tipo UsuarioTurmaApi (5)
            var usuarioTurmas = reconstructUsuarioTurma().DistinctBy(i => new { i.idIntegracaoTurma, i.idIntegracaoUsuario }).ToList();
            if (usuarioTurmas.Any())
            {
                String contratoUsuarioTurma = contratoToURL(ContratoImportacao.USUARIO_TURMA);

                ControleSincronizacao controleUsuarioTurma = new ControleSincronizacao();
                controleUsuarioTurma.SetContrato(contratoUsuarioTurma)
                                    .SetNome("UsuarioTurmas")
                                    .SetOrdem(5)
                                    .SetDados<UsuarioTurmaImplantacaoApiViewModel>(usuarioTurmas);

                if (controles.Any())
                {
                    controles.First().Controles.Add(controleUsuarioTurma);
                }
                else
                {
                    controles.Add(controleUsuarioTurma);
                }
            }

            //Importar contratos do tipo AlunoTurmaApi (6)
            var alunoTurmas = reconstructAlunoTurma().DistinctBy(i => new { i.idIntegracaoTurma, i.idIntegracaoAluno }).ToList();
            if (alunoTurmas.Any())
            {
                String contratoAlunoTurma = contratoToURL(ContratoImportacao.ALUNO_TURMA);

                ControleSincronizacao controleAlunoTurma = new ControleSincronizacao();
                controleAlunoTurma.SetContrato(contratoAlunoTurma)
                                  .SetNome("AlunoTurmas")
                                  .SetOrdem(6)
                                  .SetDados<AlunoTurmaImplantacaoApiViewModel>(alunoTurmas);

                if (controles.Any())
                {
                    controles.First().Controles.Add(controleAlunoTurma);
                }
                else
                {
                    controles.Add(controleAlunoTurma);
                }
            }

            //Importar contratos do tipo MensagemApi (7)
            var mensagens = reconstructMensagem();

            // One loading form is shared by two dialogs. The message import, when there are
            // messages, runs and finishes first, and the contract sync runs after it. The second
            // ShowDialog reuses this same instance after the first one closes.
            FrmLoading _frmLoading = new FrmLoading();
            // Messages are not part of the sync tree. They are imported separately, before the
            // contracts.
            if (mensagens.Any())
            {
                _frmLoading.Processo = () =>                                                //Cria uma ação para ser executada
                {
                    this.importMessages(_frmLoading, mensagens);                               //Executa método de importar mensagens
                };

                _frmLoading.Texto = "Realizando a importação de mensagens...";              //Muda mensagem de label
                _frmLoading.ExibirErro = true;                                              //Exibe erros durante o processamento
                _frmLoading.ShowDialog();                                                   //Exibe form de loading
            }

            // The label is looked up by name before Processo runs, so the status callback can
            // change its text. If a control named "lblTexto" does not exist, FirstOrDefault
            // returns null and the first status update throws.
            var statusLabel = (Label)_frmLoading.Controls.Find("lblTexto", true).FirstOrDefault();    //Acha controle de label
            _frmLoading.Processo = () =>                                                //Cria uma ação para ser executada
            {
                //Sincronize os dados
                if (ControleSincronizacaoService.SincronizarDados(controles, status =>
                {
                    // The service keeps this callback for its later runs until another replaces
                    // it: once this window is closed there is nothing to show (and no handle to
                    // Invoke on).
                    if (this.IsDisposed || !this.IsHandleCreated)
                        return;
                    // The status callback is marshalled to the UI thread, because Processo runs
                    // off it and WinForms controls may only be touched from the thread that
                    // created them.
                    this.Invoke((MethodInvoker)(() =>                                                       //Invoca action no thread principal
                    {
                        statusLabel.Text = String.Format("Realizando a importação do contrato: {0}...", status);
                    }));
                }))             //Exibe mensagem de importação de dados
                {
                    // The result dialog is shown through Invoke, so it opens on the UI thread with
                    // the loading form as its owner. The 0x00040000 option is MB_TOPMOST, which
                    // keeps the box above the loading form.
                    this.Invoke(new Func<DialogResult>(() => MessageBox.Show(_frmLoading, "Todos os dados foram importados com sucesso!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x00040000)));
                }
                else
                {
                    this.Invoke(new Func<DialogResult>(() => MessageBox.Show(_frmLoading, "Ocorreram erros na importação!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x00040000))); //Exibe mensagem de erro
                }
            };

            _frmLoading.Texto = "Realizando a importação...";                              //Muda mensagem de label
            _frmLoading.ExibirErro = true;                                                  //Exibe erros durante o processamento
            _frmLoading.ShowDialog();                                                       //Exibe form de loading
        }

        /// <summary>
        /// Turns every grid row into a class record, using the column mappings of the Turma
        /// contract. A row is skipped when a required column fails validRow or when Id Unidade is
        /// not an integer. Any other exception is reported, and the loop moves on to the next row.
        /// With no mappings, the result is an empty list.
        /// </summary>
        private List<TurmaImplantacaoApiViewModel> reconstructTurma()
        {
            // This assumes the grid is bound to a DataTable. Any other data source gives null, and
            // the foreach below throws.
            DataTable v_DTable = this.m_ExcelGridView.DataSource as DataTable;                                                 //Obtem o datatable do grid que serve de datasource
            List<RelationItem> v_GridPropertiesAssociation = getRelacoes(x => x.Contrato == ContratoImportacao.TURMA);              //Obtem itens do list view lvColumns

            List<TurmaImplantacaoApiViewModel> r = new List<TurmaImplantacaoApiViewModel>();
            if (v_GridPropertiesAssociation.Count > 0)
            {
                foreach (DataRow v_Row in v_DTable.Rows)                                                                       //Para cada linha do datatable que servia de datasource do grid
                {
                    try
                    {
                        TurmaImplantacaoApiViewModel v_Class = new TurmaImplantacaoApiViewModel();                              //Cria o model a ser persistido

                        // descricao is set to an empty string up front, so it is never null even
                        // when no description column is mapped.
                        v_Class.descricao = string.Empty;                                                                       //manter para evitar erro

                        //Se a linha não for valida 
                        if (!validRow(v_GridPropertiesAssociation.Where(i => i.Obrigatorio).ToList(), v_Row))
                        {
                            continue;                                                                                          //Ignora a linha e vai para a próxima
                        }
                        // The lookups by label assume the required mappings exist. If "Nome *",
                        // "Turno *" or "Apelido *" is missing, Find returns null, and the
                        // exception is caught below, which drops the row.
                        v_Class.nome = v_Row[v_GridPropertiesAssociation.Find(i => i.SubItems[1].Text == "Nome *").SubItems[0].Text].ToString().Trim(); //obtém o nome da turma no model
                        v_Class.turno = v_Row[v_GridPropertiesAssociation.Find(i => i.SubItems[1].Text == "Turno *").SubItems[0].Text].ToString().Trim();                                                                                                       //obtém o turno
                        v_Class.apelido = v_Row[v_GridPropertiesAssociation.Find(i => i.SubItems[1].Text == "Apelido *").SubItems[0].Text].ToString().Trim(); //obtém o apelido da turma no model
                        // The Ativo relation is no column: validateClass always adds it with the
                        // checkbox's value ("Sim" or "Não"), the same for every row.
                        v_Class.ativo = v_GridPropertiesAssociation.Find(i => i.SubItems[1].Text == "Ativo").SubItems[0].Text == "Sim";

                        // The match here uses Contains, but the lookup on the next line uses an
                        // exact label. Both must agree on "Id Unidade *", or the null result
                        // throws and the row is dropped.
                        if (v_GridPropertiesAssociation.Any(i => i.SubItems[1].Text.Contains("Id Unidade")))
                        {
                            string v_UnitId = v_Row[v_GridPropertiesAssociation.Find(i => i.SubItems[1].Text == "Id Unidade *").SubItems[0].Text].ToString(); //obtém o id da unidade da turma no model

                            int id;
                            //Converte id da unidade
                            if (!int.TryParse(v_UnitId, out id))
                            {
                                // Skips the row if the unit id is not an integer, for example
                                // "12a". No message is shown for it.
                                continue;
                            }
                            v_Class.idUnidade = id;
                        }
                        else
                        {
                            v_Class.nomeUnidade = v_Row[v_GridPropertiesAssociation.Find(i => i.SubItems[1].Text == "Nome Unidade *").SubItems[0].Text].ToString().Trim();  //obtém  o nome unidade da turma no model
                        }

                        if (v_GridPropertiesAssociation.Any(i => i.SubItems[1].Text.Contains("Id Série")))
                        {
                            // Convert.ToInt32 throws when the value is not numeric. Unlike the
                            // unit id, that failure is reported by processException rather than
                            // being skipped silently.
                            v_Class.idSerie = Convert.ToInt32(v_Row[v_GridPropertiesAssociation.Find(i => i.SubItems[1].Text == "Id Série *").SubItems[0].Text].ToString()); //obtém  o id serie da turma no model
                        }
                        else
                        {
                            v_Class.nomeSerie = v_Row[v_GridPropertiesAssociation.Find(i => i.SubItems[1].Text == "Nome Série *").SubItems[0].Text].ToString().Trim();                                                         //obtém o nome serie da turma no model
                        }

                        var v_SelectedDateColumnStart = v_GridPropertiesAssociation.FirstOrDefault(i => i.SubItems[1].Text == "Data Início");           //Obtém se tem coluna que é a data inicio
                        var v_SelectedDateColumnEnd = v_GridPropertiesAssociation.FirstOrDefault(i => i.SubItems[1].Text == "Data Fim");                 //Obtém se tem coluna que é a data fim
                        var v_SelectedCustomIdColumn = v_GridPropertiesAssociation.FirstOrDefault(i => i.SubItems[1].Text == "Id Integração");           //Obtém se tem coluna que é o id de integração
                        var v_SelectedDescriptionColumn = v_GridPropertiesAssociation.FirstOrDefault(i => i.SubItems[1].Text == "Descrição");             //Obtém se tem coluna que é a descrição

                        // An empty string means the column is not mapped. Each check below relies
                        // on this.
                        string v_SelectedDateColumnStartText = v_SelectedDateColumnStart != null ? v_SelectedDateColumnStart.SubItems[0].Text : string.Empty;
                        string v_SelectedDateColumnEndText = v_SelectedDateColumnEnd != null ? v_SelectedDateColumnEnd.SubItems[0].Text : string.Empty;         //Texto das colunas selecionadas
                        string v_SelectedCustomIdColumnText = v_SelectedCustomIdColumn != null ? v_SelectedCustomIdColumn.SubItems[0].Text : string.Empty;       //Texto das colunas selecionadas
                        string v_SelectedDescriptionColumnText = v_SelectedDescriptionColumn != null ? v_SelectedDescriptionColumn.SubItems[0].Text : string.Empty; //Texto das colunas selecionadas

                        // The year is read once per row. It sets the default period of 1 January
                        // to 31 December, so for 2024 that is 2024-01-01 to 2024-12-31.
                        var v_CurrentYear = DateTime.Now.Year;                                                                                      //Recupera ano atual

                        if (v_SelectedDateColumnStartText != string.Empty)                                                                  //Se a coluna de data de inicio foi selecionada
                        {
                            // Convert.ToDateTime follows the current culture when the cell holds
                            // text. A blank or unparsable cell throws, and the row is dropped.
                            v_Class.dataInicio = Convert.ToDateTime(v_Row[v_SelectedDateColumnStartText]);
                        }
                        else
                        {
                            v_Class.dataInicio = new DateTime(v_CurrentYear, 1, 1);
                        }

                        if (v_SelectedDateColumnEndText != string.Empty)                                                                    //Se a coluna de data de fim foi selecionada
                        {
                            v_Class.dataFim = Convert.ToDateTime(v_Row[v_SelectedDateColumnEndText]);
                        }
                        else
                        {
                            v_Class.dataFim = new DateTime(v_CurrentYear, 12, 31);
                        }

                        if (v_SelectedDescriptionColumnText != string.Empty)                                                                //Se a coluna de descrição foi selecionada
                        {
                            v_Class.descricao = v_Row[v_SelectedDescriptionColumnText].ToString().Trim();                                   //Salva descrição
                        }

                        if (v_SelectedCustomIdColumnText != string.Empty)                                                                   //Se a coluna de código foi selecionada
                        {
                            v_Class.idIntegracao = v_Row[v_SelectedCustomIdColumnText].ToString().Trim();                                   //Salva id de integração
                        }

                        // v_Class was created above and is never null here, so every row that
                        // reaches this point is added.
                        if (v_Class != null)
                        {
                            r.Add(v_Class);                                                                                                     //Salva nova turma na lista
                        }
                    }
                    catch (Exception v_Ex)                                                                                                  //exceção catchada no incorrer de uma iteração do loop
                    {
                        this.processException(v_Ex);                                                                                        //exibe aviso da exceção
                    }
                } //fim foreach

                return r;
            }

            else
            {
                return r;
            }
        }

        /// <summary>
        /// Opens the class-user association dialog and merges its mappings into m_LvColumns. It
        /// then adds two generated columns that link each class and user by the chosen keys. If the
        /// operator selects nothing, nothing changes.
        /// </summary>
        private void associateClassUsers()
        {
            //cria objeto para associação de propriedades de turma x usuário
            FrmClassAssociateUsers v_FrmUserAssociation = new FrmClassAssociateUsers(m_ExcelGridView.DataSource as DataTable);

            // ShowDialog blocks until the operator closes the dialog, so UserAssociation is read
            // only after it is complete.
            v_FrmUserAssociation.ShowDialog();                                                                                  //Exibe form de associação

            //Se o contrato teve associação selecionada
            if (v_FrmUserAssociation.UserAssociation.Count > 0)
            {
                // Picks the class key for the link. It is either the integration id or, when that
                // is not mapped, the apelido, as decided by ChooseField.
                string v_ClassCustomId = ChooseField(m_LvColumns.Items.Cast<RelationItem>().ToList(), ContratoImportacao.TURMA, "Id Integração", "Apelido *");
                // Picks the user key from the dialog's own mappings, in this order of preference:
                // integration id, then e-mail, then phone.
                string v_UserFormCustomId = ChooseField(v_FrmUserAssociation.UserAssociation, ContratoImportacao.USUARIO, new[] { "Id Integração", "E-mail", "Celular" });

                // Assumes an E-mail mapping exists. If it does not, Find returns null and this
                // line throws.
                string v_UserEmail = v_FrmUserAssociation.UserAssociation.Find(i_Item => i_Item.SubItems[1].Text == "E-mail").SubItems[0].Text;              //obtém e-mail escolhido
                
                // The user mappings are copied into the main list only if no user relation already
                // uses the chosen e-mail column. This keeps an earlier user mapping from being
                // duplicated (a link relation on that column is no user mapping).
                if (!m_LvColumns.Items.Cast<RelationItem>().Any(i => i.Contrato == ContratoImportacao.USUARIO && i.SubItems[0].Text == v_UserEmail))                                                        //verifica para cada item na listview de colunas se o email é o escolhido
                    foreach (RelationItem v_Item in v_FrmUserAssociation.UserAssociation.Where(i => i.Contrato == ContratoImportacao.USUARIO))           //para cada item na listview da associação
                    {
                        // A group must belong to the ListView before its items can show under it,
                        // so the group is added before the item.
                        if (!m_LvColumns.Groups.Contains(v_Item.Group))                                                                                 //Se não existe o grupo na listview de colunas
                            m_LvColumns.Groups.Add(v_Item.Group);                                                                                       //adiciona o grupo nela
                        m_LvColumns.Items.Add(v_Item);                                                                                                  //adiciona o item a listview de colunas
                    }

                //adiciona as propriedades do contrato usuário x turma a listview
                foreach (RelationItem v_Item in v_FrmUserAssociation.UserAssociation.Where(i => i.Contrato == ContratoImportacao.USUARIO_TURMA))           //para cada item na listview da associação
                {
                    // Same group rule for the user-class link items.
                    if (!m_LvColumns.Groups.Contains(v_Item.Group))                                                                                     //Se não existe o grupo na listview de colunas
                        m_LvColumns.Groups.Add(v_Item.Group);                                                                                           //adiciona o grupo nela
                    m_LvColumns.Items.Add(v_Item);                                                                                                      //adiciona o item a listview de colunas
                }

                //obtem grupo dos itens adicionados
                var v_Group = v_FrmUserAssociation.UserAssociation.Find(i => i.Contrato == ContratoImportacao.USUARIO_TURMA).Group;

                //adiciona colunas para importação da turma e do usuário no contrato de associação usuário x turma
                addColumn(v_ClassCustomId, "idIntegracaoTurma", v_Group, ContratoImportacao.USUARIO_TURMA, "Usuário x Turma", hasCreateClass: true);
                // Both link columns share the group of the UsuarioTurma items. If no UsuarioTurma
                // item exists, the Find above returns null, and reading Group throws.
                addColumn(v_UserFormCustomId, "idIntegracaoUsuario", v_Group, ContratoImportacao.USUARIO_TURMA, "Usuário x Turma", hasCreateClass: true);

                // Two sizing passes. The first fits the columns to their content, and the second
                // widens any column whose header is longer.
                m_LvColumns.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);                                                               //Irá ajustar a largura da primeira coluna de acordo com o conteúdo
                m_LvColumns.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);                                                                  //Irá ajustar a largura da segunda coluna de acordo com o cabeçalho
            }
        }

        /// <summary>
        /// Opens the class-student association dialog and merges its mappings. It then adds the
        /// class and student key columns for the AlunoTurma contract. It follows the same steps and
        /// rules as associateClassUsers.
        /// </summary>
        private void associateClassStudents()
        {
            //cria objeto para associação de propriedades de turma x aluno
            FrmClassAssociateStudents v_FrmStudentAssociation = new FrmClassAssociateStudents(m_ExcelGridView.DataSource as DataTable);

            // Blocks until the association dialog closes.
            v_FrmStudentAssociation.ShowDialog();                                                                               //Exibe form de associação

            //Se o contrato teve associação selecionada
            if (v_FrmStudentAssociation.StudentsAssociation.Count > 0)
            {
                //Escolhe campos que serão utilizados de acordo com o de/para realizado
                string v_ClassCustomId = ChooseField(m_LvColumns.Items.Cast<RelationItem>().ToList(), ContratoImportacao.TURMA, "Id Integração", "Apelido *");
                //obtém RA escolhido
                string v_StudentRA = v_FrmStudentAssociation.StudentsAssociation.Find(i_Item => i_Item.SubItems[1].Text == "Registro Acadêmico *").SubItems[0].Text;

                //Verifica para cada item na listview de colunas se o RA é o escolhido
                // (only student relations count: a link relation on that column is no student mapping)
                if (!m_LvColumns.Items.Cast<RelationItem>().Any(i => i.Contrato == ContratoImportacao.ALUNO && i.SubItems[0].Text == v_StudentRA))
                {
                    //Para cada item na listview da associação
                    foreach (RelationItem v_Item in v_FrmStudentAssociation.StudentsAssociation.Where(i => i.Contrato == ContratoImportacao.ALUNO))
                    {
                        //Se não conter o grupo na listview de colunas
                        if (!m_LvColumns.Groups.Contains(v_Item.Group))
                        {
                            //adiciona o grupo nela
                            m_LvColumns.Groups.Add(v_Item.Group);
                        }
                        //adiciona o item a listview de colunas
                        m_LvColumns.Items.Add(v_Item);
                    }
                }

                //adiciona as propriedades do contrato aluno x turma a listview
                foreach (RelationItem v_Item in v_FrmStudentAssociation.StudentsAssociation.Where(i => i.Contrato == ContratoImportacao.ALUNO_TURMA))
                {
                    //Se não conter o grupo na listview de colunas
                    if (!m_LvColumns.Groups.Contains(v_Item.Group))
                    {
                        //adiciona o grupo nela
                        m_LvColumns.Groups.Add(v_Item.Group);
                    }
                    //adiciona o item a listview de colunas
                    m_LvColumns.Items.Add(v_Item);
                }

                // The student key is the integration id or, when that is not mapped, the RA. It is
                // chosen once the dialog's student items are merged, so students mapped only in the
                // dialog count too.
                string v_StudentRACustomId = ChooseField(m_LvColumns.Items.Cast<RelationItem>().ToList(), ContratoImportacao.ALUNO, "Id Integração", "Registro Acadêmico *");

                //obtem grupo dos itens adicionados
                var v_Group = v_FrmStudentAssociation.StudentsAssociation.Find(i => i.Contrato == ContratoImportacao.ALUNO_TURMA).Group;

                //adiciona colunas para importação da turma e do aluno no contrato de associação aluno x turma
                addColumn(v_ClassCustomId, "idIntegracaoTurma", v_Group, ContratoImportacao.ALUNO_TURMA, "Aluno x Turma", hasCreateClass: true);
                // These share the AlunoTurma group. With no AlunoTurma item, reading the group
                // above throws.
                addColumn(v_StudentRACustomId, "idIntegracaoAluno", v_Group, ContratoImportacao.ALUNO_TURMA, "Aluno x Turma", hasCreateClass: true);

                // The same two sizing passes as for the user association.
                m_LvColumns.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);                                                                  //Irá ajustar a largura da primeira coluna de acordo com o conteúdo
                m_LvColumns.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);                                                                     //Irá ajustar a largura da segunda coluna de acordo com o cabeçalho
            }
        }
        #endregion
        #endregion
    }
}

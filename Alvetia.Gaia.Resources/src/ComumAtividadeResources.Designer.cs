namespace Alvetia.Gaia.Resources {
    /// <summary>
    ///   Uma classe de recurso fortemente tipados para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ComumAtividadeResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ComumAtividadeResources() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Alvetia.Gaia.Resources.ComumAtividadeResources", typeof(ComumAtividadeResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usem essa classe de recurso fortemente tipados.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string atividade_descricao {
            get {
                return ResourceManager.GetString("atividade_descricao", resourceCulture);
            }
        }
        
        public static string atividade_modulo_sistema {
            get {
                return ResourceManager.GetString("atividade_modulo_sistema", resourceCulture);
            }
        }
        
        public static string atividade_nome {
            get {
                return ResourceManager.GetString("atividade_nome", resourceCulture);
            }
        }
        
        public static string detalhe_atividade_perfil_criar {
            get {
                return ResourceManager.GetString("detalhe_atividade_perfil_criar", resourceCulture);
            }
        }
        
        public static string detalhe_atividade_perfil_editar {
            get {
                return ResourceManager.GetString("detalhe_atividade_perfil_editar", resourceCulture);
            }
        }
        
        public static string detalhe_atividade_perfil_tornar_padrao {
            get {
                return ResourceManager.GetString("detalhe_atividade_perfil_tornar_padrao", resourceCulture);
            }
        }
        
        public static string detalhe_atividade_tipo_desconhecido {
            get {
                return ResourceManager.GetString("detalhe_atividade_tipo_desconhecido", resourceCulture);
            }
        }
        
        public static string detalhe_atividade_usuario_ativar {
            get {
                return ResourceManager.GetString("detalhe_atividade_usuario_ativar", resourceCulture);
            }
        }
        
        public static string detalhe_atividade_usuario_criar {
            get {
                return ResourceManager.GetString("detalhe_atividade_usuario_criar", resourceCulture);
            }
        }
        
        public static string detalhe_atividade_usuario_editar {
            get {
                return ResourceManager.GetString("detalhe_atividade_usuario_editar", resourceCulture);
            }
        }
        
        public static string detalhe_atividade_usuario_efetuar_login {
            get {
                return ResourceManager.GetString("detalhe_atividade_usuario_efetuar_login", resourceCulture);
            }
        }
        
        public static string detalhe_atividade_usuario_inativar {
            get {
                return ResourceManager.GetString("detalhe_atividade_usuario_inativar", resourceCulture);
            }
        }
        
        public static string relatorio_atividade_display_data_atividade {
            get {
                return ResourceManager.GetString("relatorio_atividade_display_data_atividade", resourceCulture);
            }
        }
        
        public static string relatorio_atividade_display_data_fim {
            get {
                return ResourceManager.GetString("relatorio_atividade_display_data_fim", resourceCulture);
            }
        }
        
        public static string relatorio_atividade_display_data_inicio {
            get {
                return ResourceManager.GetString("relatorio_atividade_display_data_inicio", resourceCulture);
            }
        }
        
        public static string relatorio_atividade_display_detalhe {
            get {
                return ResourceManager.GetString("relatorio_atividade_display_detalhe", resourceCulture);
            }
        }
        
        public static string relatorio_atividade_display_nome_completo {
            get {
                return ResourceManager.GetString("relatorio_atividade_display_nome_completo", resourceCulture);
            }
        }
        
        public static string relatorio_atividade_display_periodo {
            get {
                return ResourceManager.GetString("relatorio_atividade_display_periodo", resourceCulture);
            }
        }
        
        public static string relatorio_atividade_display_tipo {
            get {
                return ResourceManager.GetString("relatorio_atividade_display_tipo", resourceCulture);
            }
        }
        
        public static string relatorio_atividade_display_usuario {
            get {
                return ResourceManager.GetString("relatorio_atividade_display_usuario", resourceCulture);
            }
        }
        
        public static string relatorio_atividade_label_filtros {
            get {
                return ResourceManager.GetString("relatorio_atividade_label_filtros", resourceCulture);
            }
        }
        
        public static string relatorio_atividade_titulo_tela {
            get {
                return ResourceManager.GetString("relatorio_atividade_titulo_tela", resourceCulture);
            }
        }
    }
}

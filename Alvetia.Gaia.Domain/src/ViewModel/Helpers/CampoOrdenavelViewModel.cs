namespace Alvetia.Gaia.Domain.ViewModel.Helpers
{
    public class CampoOrdenavelViewModel
    {
        #region propriedades

        /// <summary>
        /// Id of the column header element this sort link belongs to.
        /// </summary>
        public string IdColuna { get; set; }

        /// <summary>
        /// Obtém ou define o nome do parametro do campo de ordenação.
        /// Por default será "sortExpression"
        /// </summary>
        public string NomeParametroCampoOrdenacao { get; set; }

        /// <summary>
        /// Obtém ou define o id do formulário que será serializado para enviar informações além da url
        /// </summary>
        public string IdFormToSerialize { get; set; }

        /// <summary>
        /// Obtém ou define o nome do parametro do campo de página.
        /// Por default será "page"
        /// </summary>
        public string NomeParametroPage { get; set; }

        /// <summary>
        /// Obtém ou define o nome do parametro para indicar se campo de ordenação será asc/desc
        /// Por default será "asc"
        /// </summary>
        public string NomeParametroAsc { get; set; }

        /// <summary>
        /// Obtém ou define a Action que deverá ser executada
        /// </summary>
        public string UrlAction { get; set; }

        /// <summary>
        /// Obtém ou define o id da tabela que será atualizada após o evento click
        /// </summary>
        public string IdTabelaAppend { get; set; }

        /// <summary>
        /// Se passado este parametro, este parametro será usado para na hora de montar a url nova da coluna
        /// Se não passar a url será a url atual que se teve "clicado" na coluna.
        /// </summary>
        public string SortExpresssion { get; set; }

        /// <summary>
        /// Obtém ou define o nome da classe breadcrumb
        /// </summary>
        public string CssClass { get; set; }

        /// <summary>
        /// Obtém ou define o nome da caixa de seleção
        /// </summary>
        public string DisplayColuna { get; set; } 
        #endregion

        #region Construtor

        /// <summary>
        /// Sets no values, so the defaults named in the comments above ("sortExpression", "page",
        /// "asc") are not applied here and the properties stay null until a caller or the rendering
        /// code fills them.
        /// </summary>
        public CampoOrdenavelViewModel() { } 
        #endregion
    }
}

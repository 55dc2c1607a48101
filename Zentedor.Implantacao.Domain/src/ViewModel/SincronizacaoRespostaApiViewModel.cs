/*
 * Synchronization response holding errors, a log and a result; the result starts as NAO_OK, so a
 * response counts as a failure until a caller sets another value.
 */
using Zentedor.Implantacao.Domain.Sincronizacao;
using Alvetia.Cronus.Academico.Domain.ViewModel.Comum;
using System;
using System.Collections.Generic;

namespace Zentedor.Implantacao.Domain.ViewModel
{
    public class SincronizacaoRespostaApiViewModel : ApiRespostaBaseViewModel
    {
        public SincronizacaoRespostaApiViewModel()
        {
            Resultado = ResultadoHistoricoSincronizacao.NAO_OK;
            Erros = new List<String>();
        }

        public IList<String> Erros { get; set; }

        public String Log { get; set; }

        public ResultadoHistoricoSincronizacao Resultado { get; set; }

        public void AddErro(String erro)
        {
            // Appends to Erros without checking for duplicates.
            Erros.Add(erro);
        }
    }
}

/*
 * Exercises ParametroService as the container builds it. The tests check its defaults when no
 * parameter row exists, and check that SaveOrUpdate and Update change the value read through
 * MaximoResultadoConsulta. They also check that a failing batch insert leaves no row behind. Each
 * test starts from Ambiente.Limpo.
 */
using System;
using System.Collections.Generic;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Service.Comum;
using Alvetia.Gaia.Utils;
using Xunit;

namespace Alvetia.Gaia.Tests
{
    using Zentedor.Implantacao.Tests;

    /// <summary>
    /// The framework's service layer (AbstractService and its transactions) through ParametroService,
    /// as the program's container builds it.
    /// </summary>
    public class ServicoGaiaTests
    {
        public ServicoGaiaTests()
        {
            Ambiente.Limpo();
        }

        [Fact]
        public void ParametroServiceGravaAtualizaELeComPadrao()
        {
            var servico = ObjectFactory.GetObject<IParametroService>();
            // With no stored rows, these properties fall back to their defaults.
            Assert.Equal(50, servico.MaximoResultadoConsulta);
            Assert.Equal("exemplo.sistema.com.br", servico.NomeBucket);

            // Valor is stored as text. The property parses it, so "20" reads back as 20.
            servico.SaveOrUpdate(new Parametro { Nome = ParametroNames.MaximoResultadoConsulta, Valor = "20" });
            Assert.Equal(20, servico.MaximoResultadoConsulta);

            var parametro = servico.Find(p => p.Nome == ParametroNames.MaximoResultadoConsulta);
            parametro.Valor = "30";
            servico.Update(parametro);
            Assert.Equal(30, servico.MaximoResultadoConsulta);
        }

        [Fact]
        public void TransacaoDesfeitaQuandoOMetodoFalha()
        {
            var servico = ObjectFactory.GetObject<IParametroService>();
            var parametros = new List<Parametro>
            {
                new Parametro { Nome = ParametroNames.NomeBucketS3, Valor = "escola" },
                new Parametro { Nome = ParametroNames.NomeBucketS3, Valor = "repetido" },
            };

            // Both parameters have the same name, and the batch throws. The following Find returns
            // null, so the first insert was undone together with the failing one.
            Assert.ThrowsAny<Exception>(() => servico.BatchInsert(parametros, 10));

            Assert.Null(servico.Find(p => p.Nome == ParametroNames.NomeBucketS3));
        }
    }
}

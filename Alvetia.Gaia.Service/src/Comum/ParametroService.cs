/*
 * Serves system settings stored as Parametro rows, looking each one up by its ParametroNames key
 * through the inherited Find and falling back to a hard-coded default when no row matches. Most
 * properties run a fresh lookup on every read, and some build on others: CaminhoCacheArquivos
 * appends NomeBucket, and Update stamps saved files with StorageArquivos. Module settings hold
 * ModuloSistema names that are resolved with FindAll. Updates go through the overload that takes
 * an Arquivo, which saves the attached file record in the same transaction as the parameter.
 */
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Repository;
using Alvetia.Gaia.Resources;
using Spring.Transaction;
using Spring.Transaction.Interceptor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Alvetia.Gaia.Service.Comum
{
    public class ParametroService : AbstractService<Parametro, int, IParametroRepository>, IParametroService
    {

	    /// <summary>
	    /// The repository is handed to AbstractService, whose Find, FindAll, SaveOrUpdate and
	    /// Update all the members below rely on.
	    /// </summary>
	    public ParametroService(IParametroRepository repository)  : base(repository)
		{		}

        #region ParametrosSistema

        public int MaximoResultadoConsulta
        {
            get
            {
                var parametro = Find(true, p => p.Nome == ParametroNames.MaximoResultadoConsulta);
                // Valor goes through Convert.ToInt32, so a stored value that is not a whole number
                // throws instead of falling back; 50 is used only when the row is missing.
                var maximoResultadoConsulta = parametro != null ? Convert.ToInt32(parametro.Valor) : 50;
                return maximoResultadoConsulta;
            }
        }

        public Dictionary<string, int> BrowsersSuportados 
        {
            // Not read from Parametro rows; each read builds a new dictionary that maps a browser
            // name to an integer, so a caller that changes it affects no other caller.
            get { return new Dictionary<string, int> { { "IE", 10 }, { "Chrome", 32 }, { "Firefox", 26 }, { "Safari", 5 } }; }
        }

        public string CaminhoCacheArquivos
        {
            get
            {
                var parametro = Find(true, p => p.Nome == ParametroNames.CaminhoCacheArquivos);
                var caminho = parametro != null ? parametro.Valor : @"c:\Cronus\Cache";
                // Runs two lookups on every read; with Valor "d:\cache" and bucket "b" the result
                // is "d:\cache\b", and with neither row present it is the default path followed by
                // \exemplo.sistema.com.br.
                return String.Format(@"{0}\{1}", caminho, NomeBucket);
            }
        }

        public string NomeBucket
        {
            get
            {
                var parametro = Find(true, p => p.Nome == ParametroNames.NomeBucketS3);
                return parametro != null ? parametro.Valor : "exemplo.sistema.com.br";
            }
        }

        public string EmailPadraoEnvio
        {
            get
            {
                var parametro = Find(true, p => p.Nome == ParametroNames.PadraoEnvioEmail);
                // The e-mail and branding properties from here on default to an empty string, so
                // callers must treat "" as "not configured".
                return parametro != null ? parametro.Valor : string.Empty;
            }
        }

        public string EmailPadraoResposta
        {
            get
            {
                var parametro = Find(true, p => p.Nome == ParametroNames.PadraoRespostaEmail);
                return parametro != null ? parametro.Valor : string.Empty;
            }
        }

        public string TemplateUsuarioEmailRecuperacaoSenha
        {
            get
            {
                var parametro = Find(true, p => p.Nome == ParametroNames.CorpoEmailRecuperacaoSenhaUsuario);
                return parametro != null ? parametro.Valor : string.Empty;
            }
        }

        public string SumarioUsuarioEmailRecuperacaoSenha
        {
            get
            {
                var parametro = Find(true, p => p.Nome == ParametroNames.SumarioEmailRecuperacaoSenhaUsuario );
                return parametro != null ? parametro.Valor : string.Empty;
            }
        }


        public string TemplateUsuarioEmailNovaSenha
        {
            get
            {
                var parametro = Find(true, p => p.Nome == ParametroNames.CorpoEmailNovaSenhaUsuario);
                return parametro != null ? parametro.Valor : string.Empty;
            }
        }

        public string SumarioUsuarioEmailNovaSenha
        {
            get
            {
                var parametro = Find(true, p => p.Nome == ParametroNames.SumarioEmailNovaSenhaUsuario);
                return parametro != null ? parametro.Valor : string.Empty;
            }
        }

        public string NomeAplicacao
        {
            get
            {
                var parametro = Find(true, p => p.Nome == ParametroNames.NomeAplicacao);
                return parametro != null ? parametro.Valor : string.Empty;
            }
        }

        public string LogoLoginURL
        {
            get
            {
                var parametro = Find(true, p => p.Nome == ParametroNames.LogoLogin);
                return parametro != null ? parametro.Valor : string.Empty;
            }
        }

        public string LogoAplicacaoURL
        {
            get
            {
                var parametro = Find(true, p => p.Nome == ParametroNames.LogoAplicacao);
                return parametro != null ? parametro.Valor : string.Empty;
            }
        }

        public string CorSistema
        {
            get
            {
                var parametro = Find(true, p => p.Nome == ParametroNames.CorSistema);
                return parametro != null ? parametro.Valor : string.Empty;
            }
        }

        public string DominioEmailUsuarioExterno
        {
            get
            {
                var parametro = Find(true, p => p.Nome == ParametroNames.DominioEmailUsuarioExterno);
                var dominio = parametro != null ? parametro.Valor : "empresa.example";
                return dominio;
            }
        }

        public string HorarioTrabalho
        {
            get
            {
                var parametro = Find(true, p => p.Nome == ParametroNames.HorarioTrabalho);
                // Default is a cron-style expression whose hour field spans 0-23 and whose weekday
                // field spans SUN-SAT.
                var horario = parametro != null ? parametro.Valor : "* * 0-23 ? * SUN-SAT";
                return horario;
            }
        }

        public string StorageArquivos
        {
            get
            {
                var parametro = Find(true, p => p.Nome == ParametroNames.StorageArquivos);
                // This value is also written into every Arquivo saved by Update, so changing the
                // row changes the storage recorded on later uploads.
                var storage = parametro != null ? parametro.Valor : "AWS";
                return storage;
            }
        }

        public ModuloSistema ModuloPadraoAplicacao
        {
            get
            {
                var parametro = Find(true, p => p.Nome == ParametroNames.ModuloPrincipal);
                // The parameter's Valor is a module name, and the first ModuloSistema whose Nome
                // equals it is returned, or null when none matches.
                return FindAll<ModuloSistema>(true, m => m.Nome == parametro.Valor).FirstOrDefault();
            }
        }

        public IList<ModuloSistema> ModulosPadroesCriacaoUsuario
        {
            get
            {
                var parametro = Find(true, p => p.Nome == ParametroNames.ModulosPadroesCriacaoUsuario);
                // Valor is split on commas with no trimming, so "A,B" matches modules named A and
                // B, while "A, B" looks for " B" and skips B.
                return FindAll<ModuloSistema>(true, m => parametro.Valor.Split(new[] { ',' }).Contains(m.Nome)).ToList();
            }
        }

        #endregion

        /// <summary>
        /// Always throws, so every validation must go through the overload below that also receives
        /// the Arquivo.
        /// </summary>
        public override ICollection<string> Validar(Parametro entity)
        {
            throw new NotImplementedException("O metodo de validacao dessa classe o metodo Validar(Parametro entity, Arquivo arquivo)");
        }

        /// <summary>
        /// Update throws a ComumException when this returns any message, so messages added here
        /// block the save.
        /// </summary>
        public ICollection<string> Validar(Parametro entity, Arquivo arquivo)
        {
            var erros = new List<string>();

            return erros;
        }

        /// <summary>
        /// With Required propagation, Spring runs the method in the caller's transaction, or starts
        /// one if there is none, so the file save and the parameter update commit or roll back
        /// together.
        /// </summary>
        [Transaction(TransactionPropagation.Required)]
        public void Update(Parametro entity, Arquivo arquivo)
        {
            var erros = Validar(entity, arquivo);
            if (erros.Any())
            {
                throw new ComumException(erros);
            }

            if (entity.Tipo == TipoCampoParametro.Arquivo || entity.Tipo == TipoCampoParametro.ArquivoPublico)
            {
                // The parameter's Valor holds the Id of an Arquivo row, so Valor must parse as an
                // integer; the existing file record is updated in place, and a new one is created
                // (and Valor pointed at it) when none has that Id.
                var arquivoExistente = FindAll<Arquivo>().Where(a => a.Id == Int32.Parse(entity.Valor)).FirstOrDefault() ?? new Arquivo();
                // Copies the incoming file's fields onto the tracked record, so an existing row
                // keeps its identity and is updated rather than duplicated.
                AutoMapper.Mapper.Map(arquivo, arquivoExistente);
                arquivoExistente.Storage = StorageArquivos;
                // Only the ArquivoPublico type marks the file public; Arquivo stores it as not
                // public.
                arquivoExistente.IsPublico = entity.Tipo == TipoCampoParametro.ArquivoPublico;
                SaveOrUpdate(arquivoExistente);
                // Id is read only after SaveOrUpdate, so Valor points at whatever Id the saved
                // record holds, including a record created above.
                entity.Valor = arquivoExistente.Id.ToString();
            }

            // Runs after Valor has been rewritten, so the stored parameter refers to the saved
            // file.
            base.Update(entity);
        }

    }
} 

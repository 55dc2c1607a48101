/*
 * Persists Arquivo entities through the repository and forwards file transfers to the injected
 * storage service. MigrarArquivosS3 moves file contents still held in the database to remote
 * storage in the background, batch by batch, with each file in its own transaction through
 * TransactionTemplate.
 */
using System.Threading.Tasks;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Repository.Comum;
using Alvetia.Gaia.Resources;
using Spring.Transaction.Support;
using System.Linq;
using System.Collections.Generic;
using Alvetia.Gaia.Domain.Acesso;
using Spring.Transaction;
using System.Linq.Expressions;
using Spring.Objects.Factory.Attributes;

namespace Alvetia.Gaia.Service.Comum
{
    public class ArquivoService : AbstractService<Arquivo, int, IArquivoRepository>, IArquivoService
    {
        public ArquivoService(IArquivoRepository repository)
            : base(repository)
        {

        }

        [Autowired]
        public IParametroService ParametroService { get; set; }

        [Autowired]
        public IStorageService StorageService { get; set; }

        /// <summary>
        /// Template de transação para execuções de rotinas assíncronas.
        /// </summary>
        [Autowired]
        public TransactionTemplate TransactionTemplate { get; set; }

        public Arquivo Download(string fileName)
        {
            return this.StorageService.Download(fileName);
        }

        public Arquivo Download(string fileName, string folder)
        {
            return this.StorageService.Download(fileName, folder);
        }

        public string Upload(Arquivo arquivo)
        {
            return this.StorageService.Upload(arquivo);
        }

        public string Upload(Arquivo arquivo, string folder)
        {
            return this.StorageService.Upload(arquivo, folder);
        }

        public void DeleteStorage(Arquivo arquivo)
        {
            this.StorageService.Delete(arquivo);
        }

        /// <summary>
        /// Validation is not supported for files: every call throws NotImplementedException.
        /// </summary>
        public override ICollection<string> Validar(Arquivo entity)
        {
            throw new System.NotImplementedException("Não existem métodos de validação para essa classe");
        }

        /// <summary>
        /// Starts the migration on a background task and returns without waiting for it to finish.
        /// </summary>
        public void MigrarArquivosS3()
        {
            this.MigrarArquivosS3Async();
        }

        private Task MigrarArquivosS3Async()
        {
            return Task.Run(() =>
            {
                IList<int> idsArquivos = null;
                var idsComFalha = new List<int>();

                do
                {
                    this.TransactionTemplate.Execute(delegate (ITransactionStatus status)
                    {
                        // Selects up to MaximoResultadoConsulta ids of files that have database
                        // bytes but no Url, skipping ids that already failed in this run; with a
                        // limit of 100, 250 pending files and no failures, the passes read 100,
                        // 100, 50 and then none, which ends the loop.
                        idsArquivos = this.FindAll<Arquivo>(x => x.Url == null && x.Binario != null && !idsComFalha.Contains(x.Id)).Select(x => x.Id).Take(this.ParametroService.MaximoResultadoConsulta).ToList();
                        return null;
                    });

                    foreach(var id in idsArquivos)
                    {
                        try
                        {
                            this.TransactionTemplate.Execute(delegate (ITransactionStatus status)
                            {
                                // A file referenced as some user's photo goes to the "fotos"
                                // folder, and any other file to "anexos".
                                var pasta = this.FindAll<Usuario>(u => u.Foto.Id == id).Count() > 0 ? "fotos" : "anexos";
                                var arquivo = this.FindById(id);
                                arquivo.Url = this.Upload(arquivo, pasta);
                                // Clearing Binario once Upload has set the Url is what removes the
                                // file from the next batch query.
                                arquivo.Binario = null;
                                arquivo.Storage = "AWS";
                                this.Update(arquivo);
                                this.FlushAndClear();
                                return null;
                            });
                        }
                        catch(System.Exception e)
                        {
                            this.Log.Error(e);
                            // Remembering the failed id keeps later queries from returning it
                            // again, so a file that always fails cannot keep the loop running.
                            idsComFalha.Add(id);
                        }
                    }

                    this.FlushAndClear();
                } while (idsArquivos.Any());
            });
        }
    }
}

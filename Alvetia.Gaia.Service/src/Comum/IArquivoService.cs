using Alvetia.Gaia.Domain.Comum;

namespace Alvetia.Gaia.Service.Comum
{
	public interface IArquivoService : IAbstractService<Arquivo, int>, IReadableService<Arquivo, int>, IWriteableService<Arquivo, int>
	{
		Arquivo Download(string fileName);

		Arquivo Download(string fileName, string folder);

		string Upload(Arquivo arquivo);

		string Upload(Arquivo arquivo, string folder);

		/// <summary>
		/// Removes the file from the storage provider.
		/// </summary>
		void DeleteStorage(Arquivo arquivo);

		/// <summary>
		/// Task responsável por migrar os arquivos salvos na base para o S3
		/// Essa task deve ser chamada somente por um sistema que utilize banco como storage.
		/// </summary>
		void MigrarArquivosS3();
	}
}

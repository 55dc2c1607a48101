using Alvetia.Gaia.Domain.Comum;

namespace Alvetia.Gaia.Service.Comum
{
	/// <summary>
	/// This contract declares the same operations as IStorageService. Both Upload overloads return
	/// the name under which the file was stored, and that returned name, not the name of the
	/// original file, is what must later be passed to Download. The overloads without folder leave
	/// the choice of location to the implementation.
	/// </summary>
	public interface IStorageProviderService
	{
		/// <summary>
		/// Realiza o Download de um arquivo indicando o seu nome
		/// </summary>
		/// <param name="fileName">Nome do arquivo.</param>
		/// <returns>Retorna o arquivo</returns>
		Arquivo Download(string fileName);

		/// <summary>
		/// Realiza o Download de um arquivo indicando o seu nome e a pasta em que ele se encontra
		/// </summary>
		/// <param name="fileName">Nome do arquivo.</param>
		/// <param name="folder">Pasta em que o arquivo esta.</param>
		/// <returns>Retorna o arquivo</returns>
		Arquivo Download(string fileName, string folder);

		/// <summary>
		/// Realiza o Upload de um Arquivo para um determinado bucket
		/// </summary>
		/// <param name="file">Arquivo que será enviado.</param>
		/// <returns>Retorna o nome do Arquivo armazenado</returns>
		string Upload(Arquivo file);

		/// <summary>
		/// Realiza o Upload de um Arquivo para um determinado bucket e uma determinada pasta
		/// </summary>
		/// <param name="file">Arquivo que será enviado.</param>
		/// <param name="folder">Pasta de destino</param>
		/// <returns>Retorna o nome do Arquivo armazenado</returns>
		string Upload(Arquivo file, string folder);

		/// <summary>
		/// Realiza a exclusão de um arquivo no S3.
		/// </summary>
		void Delete(Arquivo file);

	}
}

using Alvetia.Gaia.Domain.Comum;

namespace Alvetia.Gaia.Service.Comum
{
	/// <summary>
	/// Upload returns the name under which the file was stored, and callers must keep it because
	/// Download locates the file only by that name. A file uploaded with a folder has to be
	/// downloaded with the same folder; otherwise the other overload looks in a different place.
	/// </summary>
	public interface IStorageService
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

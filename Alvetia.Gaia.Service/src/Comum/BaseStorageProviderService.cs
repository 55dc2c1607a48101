/*
 * Shared plumbing for storage providers: local cache paths under
 * ParametroService.CaminhoCacheArquivos, remote key building and URL parsing. Subclasses override
 * GetFilePath and GetFileInfoFromPath to match their URL format, and the cache methods call these
 * virtual members, so AddLocalCache finds the cache entry through the subclass parser.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Exceptions;
using Alvetia.Gaia.Resources;
using Spring.Objects.Factory.Attributes;
using System.IO;
using Common.Logging;

namespace Alvetia.Gaia.Service.Comum
{
    public abstract class BaseStorageProviderService
    {
        public BaseStorageProviderService()
        {
            Log = LogManager.GetLogger(GetType());
        }

        /// <summary>
        /// Parametro.
        /// </summary>
        [Autowired]
        public IParametroService ParametroService { get; set; }

        protected ILog Log { get; set; }

        protected byte[] GetBinario(Stream stream)
        {
            using (MemoryStream ms = new MemoryStream())
            {                
                stream.CopyTo(ms);
                return ms.ToArray();
            }            
        }

        protected bool IsUrl(string text)
        {
            // Spaces are removed before the check, so an absolute URL with spaces in a file name
            // still counts as a URL.
            return Uri.IsWellFormedUriString(text.Replace(" ", string.Empty), UriKind.Absolute);
        }

        protected virtual string GetLocalFileName(string fileName, string folder)
        {
            return !string.IsNullOrEmpty(folder) ? Path.Combine(folder, fileName) : fileName;
        }

        /// <summary>
        /// Joins with "/" on every platform, so "fotos" and "a.png" give "fotos/a.png" and an empty
        /// folder leaves the bare name, while GetLocalFileName uses the OS separator.
        /// </summary>
        protected virtual string GetRemoteFileName(string fileName, string folder)
        {
            return !string.IsNullOrEmpty(folder) ? string.Join("/", new[] { folder, fileName }) : fileName;
        }

        /// <summary>
        /// Returns null instead of throwing when the resolved path falls outside the cache base, so
        /// callers treat such names as not cached.
        /// </summary>
        private string GetLocalCachePath(string fileName, string folder)
        {
            var directoryPath = this.ParametroService.CaminhoCacheArquivos;
            var basePath = Path.GetFullPath(string.IsNullOrEmpty(directoryPath) ? "." : directoryPath);
            var filePath = Path.GetFullPath(Path.Combine(basePath, GetLocalFileName(fileName, folder)));

            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;

            return filePath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase) ? filePath : null;
        }

        protected virtual bool IsFileInLocalCache(string fileName, string folder)
        {
            var directoryPath = this.ParametroService.CaminhoCacheArquivos;

            // An unset or missing cache directory means nothing counts as cached, even though
            // GetLocalCachePath would fall back to the working directory.
            if (!Directory.Exists(directoryPath))
            {
                return false;
            }

            var filePath = GetLocalCachePath(fileName, folder);

            if (filePath == null || !File.Exists(filePath))
            {
                return false;
            }

            return true;
        }

        protected virtual void RemoveLocalCache(string fileName, string folder)
        {
            var filePath = GetLocalCachePath(fileName, folder);

            if (filePath != null)
                File.Delete(filePath);
        }

        protected virtual void AddLocalCache(Arquivo file)
        {
            var fileInfo = GetFileInfoFromPath(file.Url);

            string filePath = GetLocalCachePath(fileInfo.FileName, fileInfo.FolderName);

            // A file whose path resolves outside the cache base is not written.
            if (filePath == null)
            {
                return;
            }

            // Creates the cache folder and the file's folder within it when missing.
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));

            // FileMode.Create overwrites an existing cache entry of the same name.
            using (FileStream fileStream = new FileStream(filePath, FileMode.Create))
            {
                fileStream.Write(file.BinarioTransient, 0, file.BinarioTransient.Length);
            }
        }

        protected virtual string GetFilePath(string fileName)
        {
            return string.Join("/", new[] { this.ParametroService.CaminhoCacheArquivos, fileName });
        }

        protected virtual GaiaFileInfo GetFileInfoFromPath(string path)
        {
            var fileParts = path.Split(new[] { "/" }, StringSplitOptions.RemoveEmptyEntries);

            if (fileParts.Length > 1)
                return new GaiaFileInfo(fileParts[fileParts.Length - 1], fileParts[fileParts.Length - 2]);
            else
                return new GaiaFileInfo(fileParts[fileParts.Length - 1], string.Empty);
        }

    }
}

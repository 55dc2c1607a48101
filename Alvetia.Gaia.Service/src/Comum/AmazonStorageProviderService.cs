/*
 * Stores and fetches Arquivo contents in an Amazon S3 bucket, with a local disk cache in front of
 * reads. Download turns a full URL into folder and file name, serves a cached copy when one
 * exists, and otherwise reads the object from S3 and writes it to the cache. Upload stores the
 * bytes under a new GUID-based key and returns the path built from the bucket name, and Delete
 * parses a stored Url back into its parts. Region and credentials come from application settings
 * on every access, and the bucket name and cache directory from ParametroService.
 */
using System;
using System.Linq;
using Alvetia.Gaia.Service.Comum;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Resources;
using System.Diagnostics;
using Amazon.S3;
using Amazon.S3.Model;
using Alvetia.Gaia.Domain.Exceptions;
using System.IO;
using System.Configuration;
using Amazon;

namespace Alvetia.Gaia.Service.Comum
{
    public sealed class AmazonStorageProviderService : BaseStorageProviderService, IStorageProviderService
    {
        #region Properties

        /// <summary>
        /// Reads the region system name, such as "us-east-1", from the AWSRegion setting each time
        /// a client is built.
        /// </summary>
        private static RegionEndpoint AmazonEndPoint
        {
            get
            {
                return RegionEndpoint.GetBySystemName(ConfigurationManager.AppSettings["AWSRegion"]);
            }
        }

        private string AmazonAccessKey
        {
            get
            {
                return ConfigurationManager.AppSettings["AWSAccessKey"];
            }
        }

        private string AmazonSecretKey
        {
            get
            {
                return ConfigurationManager.AppSettings["AWSSecretKey"];
            }
        }

        #endregion

        public Arquivo Download(string fileName)
        {
            return Download(fileName, string.Empty);
        }

        public Arquivo Download(string fileName, string folder)
        {
            try
            {
                if (string.IsNullOrEmpty(fileName))
                    throw new ArgumentException(ComumResources.storage_provider_erro_url_nula, "fileName");

                GaiaFileInfo fileInfo;

                // A full URL, for example one returned earlier by Upload, replaces both arguments
                // with the name and folder parsed out of it; a bare name keeps the folder given by
                // the caller.
                if (this.IsUrl(fileName))
                {
                    fileInfo = this.GetFileInfoFromPath(fileName);
                    fileName = fileInfo.FileName;
                    folder = fileInfo.FolderName;
                }

                if (this.IsFileInLocalCache(fileName, folder))
                {
                    return this.GetLocalFile(fileName, folder);
                }

                // GetRemoteFile returns null when S3 reports an error, so nothing is cached and
                // null reaches the caller.
                var file = this.GetRemoteFile(fileName, folder);

                if (file != null)
                    this.AddLocalCache(file);

                return file;
            }
            catch (AmazonS3Exception ex)
            {
                Log.Error(ex);
                throw new StorageProviderException(ComumResources.storage_provider_erro_acesso, ex);
            }
        }

        public string Upload(Arquivo file)
        {
            return Upload(file, string.Empty);
        }

        public string Upload(Arquivo file, string folder)
        {
            try
            {
                // The stored name is a new GUID plus the file's extension, so uploading the same
                // Arquivo twice creates two objects; with folder "anexos" and extension ".pdf" the
                // key becomes "anexos/<guid>.pdf".
                string fileName = Guid.NewGuid().ToString() + file.Extensao;
                string key = GetRemoteFileName(fileName, folder);
                // IsPublico picks the canned ACL; every other file is stored private.
                S3CannedACL acl = file.IsPublico ? S3CannedACL.PublicReadWrite : S3CannedACL.Private;

                var stream = new MemoryStream(file.BinarioTransient);
                var config = new AmazonS3Config { RegionEndpoint = AmazonEndPoint };

                using (var amazonClient = new AmazonS3Client(this.AmazonAccessKey, this.AmazonSecretKey, config))
                {
                    var request = new PutObjectRequest()
                    {
                        BucketName = this.ParametroService.NomeBucket,
                        Key = key,
                        CannedACL = acl,
                        InputStream = stream
                    };

                    amazonClient.PutObject(request);
                }

                // The returned path is also written to file.Url, so the caller can persist the
                // Arquivo directly.
                string path = this.GetFilePath(key);
                file.Url = path;

                if (this.IsFileInLocalCache(fileName, folder))
                    this.RemoveLocalCache(fileName, folder);

                return path;
            }
            catch (AmazonS3Exception ex)
            {
                Log.Error(ex);
                throw new StorageProviderException(ComumResources.storage_provider_erro_acesso, ex);
            }
        }

        public void Delete(Arquivo file)
        {
            try
            {
                GaiaFileInfo info = GetFileInfoFromPath(file.Url);
                var bucketName = GetRemoteFileName(info.FolderName, this.ParametroService.NomeBucket);
                var config = new AmazonS3Config { RegionEndpoint = AmazonEndPoint };
                
                using (var amazonClient = new AmazonS3Client(this.AmazonAccessKey, this.AmazonSecretKey, config))
                {
                    var request = new DeleteObjectRequest()
                    {
                        BucketName = bucketName,
                        Key = info.FileName,
                    };

                    amazonClient.DeleteObject(request);
                }
            }
            catch (AmazonS3Exception ex)
            {
                Log.Error(ex.StackTrace);
                throw new StorageProviderException(ComumResources.storage_provider_erro_acesso, ex);
            }           
        }

        /// <summary>
        /// Formats the resource URL template with the bucket name and the object key.
        /// </summary>
        protected override string GetFilePath(string fileName)
        {
            return string.Format(ComumResources.comum_url_amazon_s3, this.ParametroService.NomeBucket, fileName);
        }

        /// <summary>
        /// Keeps what follows the first "bucket/" in the path and reads its first segment as folder
        /// and its second as file name; ".../meubucket/fotos/a.png" gives folder "fotos" and file
        /// "a.png", and with no slash after the bucket the whole remainder is the file name with an
        /// empty folder. Paths not containing the bucket name are rejected.
        /// </summary>
        protected override GaiaFileInfo GetFileInfoFromPath(string path)
        {
            if (path.Contains(this.ParametroService.NomeBucket))
            {
                var fileName = path.Split(new[] { this.ParametroService.NomeBucket + "/" }, 2, StringSplitOptions.RemoveEmptyEntries)[1];
                var fileParts = fileName.Split('/');

                if(fileParts.Length > 1)
                    return new GaiaFileInfo(fileParts[1], fileParts[0]);
                else
                    return new GaiaFileInfo(fileParts[0], string.Empty);                
            }
            else
            {
                throw new StorageProviderException(ComumResources.storage_provider_erro_url_incorreta);
            }
        }

        #region PrivateMethods

        /// <summary>
        /// Builds the Arquivo from the cached bytes, splitting the name at its last dot, so
        /// "relatorio.final.pdf" yields Nome "relatorio.final" and Extensao ".pdf"; returns null if
        /// the cache file is gone.
        /// </summary>
        private Arquivo GetLocalFile(string fileName, string folder)
        {
            if (this.IsFileInLocalCache(fileName, folder))
            {
                return new Arquivo
                {
                    Url = this.GetFilePath(GetRemoteFileName(fileName, folder)),
                    Storage = "AWS",
                    BinarioTransient = File.ReadAllBytes(GetLocalCacheFile(fileName, folder)),
                    Nome = fileName.Substring(0, fileName.LastIndexOf('.')),
                    Extensao = fileName.Substring(fileName.LastIndexOf('.')),
                };
            }
            else
                return null;
        }

        /// <summary>
        /// Resolves the cache file under CaminhoCacheArquivos, or under the working directory when
        /// that is empty, and throws when the full path leaves that base, for example through a
        /// folder of "..".
        /// </summary>
        private string GetLocalCacheFile(string fileName, string folder)
        {
            var directoryPath = ParametroService.CaminhoCacheArquivos;
            var basePath = Path.GetFullPath(string.IsNullOrEmpty(directoryPath) ? "." : directoryPath);
            var filePath = Path.GetFullPath(Path.Combine(basePath, GetLocalFileName(fileName, folder)));

            // The separator is appended so that a base of "C:\cache" does not accept
            // "C:\cache2\a.png" through a plain prefix match.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;

            if (!filePath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new StorageProviderException(ComumResources.storage_provider_erro_url_incorreta);

            return filePath;
        }

        /// <summary>
        /// Reads the whole object into memory and wraps it as GetLocalFile does, with the same S3
        /// URL; S3 errors are logged and turned into a null result instead of an exception.
        /// </summary>
        private Arquivo GetRemoteFile(string fileName, string folder)
        {
            byte[] binario = null;

            try
            {
                var key = GetRemoteFileName(fileName, folder);
                var config = new AmazonS3Config { RegionEndpoint = AmazonEndPoint };
                
                using (var amazonClient = new AmazonS3Client(AmazonAccessKey, AmazonSecretKey, config))
                {
                    var request = new GetObjectRequest()
                    {
                        BucketName = this.ParametroService.NomeBucket,
                        Key = key                
                    };

                    using (var response = amazonClient.GetObject(request))
                    using (var stream = response.ResponseStream)
                        binario = this.GetBinario(stream);
                }

                return new Arquivo
                {
                    Url = this.GetFilePath(key),
                    Storage = "AWS",
                    BinarioTransient = binario,
                    Nome = fileName.Substring(0, fileName.LastIndexOf('.')),
                    Extensao = fileName.Substring(fileName.LastIndexOf('.')),
                };
            }
            catch (AmazonS3Exception ex)
            {
                Log.Error(ex);
                return null;
            }
        }

        #endregion
    }
}

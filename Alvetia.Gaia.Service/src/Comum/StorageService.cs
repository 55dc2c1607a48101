/*
 * Forwards every download, upload and delete call unchanged to the injected
 * IStorageProviderService, so the backend actually used is whichever implementation Spring wires
 * into that property. Both dependencies are set through Spring's Autowired property injection, so
 * they stay null until the container fills them, and an instance built with new would throw
 * NullReferenceException on any call.
 */
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Resources;
using Spring.Objects.Factory.Attributes;

using System;
using RazorEngine;
using Alvetia.Gaia.Repository;
using System.Net.Mail;
using Alvetia.Gaia.Domain.Comum.Model;
using System.Net.Mime;
using Alvetia.Gaia.Domain.Acesso;

namespace Alvetia.Gaia.Service.Comum
{
	public class StorageService : IStorageService
	{
		[Autowired]
		public IParametroService ParametroService { get; set; }

		[Autowired]
		public IStorageProviderService StorageProviderService { get; set; }

		public Domain.Comum.Arquivo Download(string fileName)
		{
			return StorageProviderService.Download(fileName);
		}

		public Domain.Comum.Arquivo Download(string fileName, string folder)
		{
			return StorageProviderService.Download(fileName, folder);
		}

		public string Upload(Domain.Comum.Arquivo file)
		{
			// The single-argument Upload passes String.Empty as the folder, so it behaves exactly
			// like Upload(file, String.Empty).
			return StorageProviderService.Upload(file, String.Empty);
		}

		public string Upload(Domain.Comum.Arquivo file, string folder)
		{
			return StorageProviderService.Upload(file, folder);
		}

		public void Delete(Domain.Comum.Arquivo file)
		{
			StorageProviderService.Delete(file);
		}
	}
}

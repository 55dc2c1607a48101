using System;
namespace Alvetia.Gaia.Repository.Comum
{
   /// <summary>
   /// representa o "contexto atual" - uma unidade de trabalho que realiza multiplas transações
   /// de acesso ao repositório
   /// </summary>
   public interface IRepositoryContext : IDisposable
   {
      /// <summary>
      /// Closes the unit of work, which may span several transactions.
      /// </summary>
      void Close();
      void Flush();
   }
}

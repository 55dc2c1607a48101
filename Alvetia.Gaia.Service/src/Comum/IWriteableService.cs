using Alvetia.Gaia.Domain.Comum;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Alvetia.Gaia.Service.Comum
{
	/// <summary>
	/// Representa o contrato dos serviços de leitura e escrita entidades do sistema.
	/// </summary>
	/// <typeparam name="TEntity">Tipo da entidade manipulada pelo serviço.</typeparam>
	/// <typeparam name="TKey">Tipo da chave primária da entidade</typeparam>
	public interface IWriteableService<TEntity, TKey> where TEntity : class
	{
		/// <summary>
		/// Persiste uma entidade no Banco de Dados.
		/// </summary>
		/// <param name="entity">Entidade que será Salva.</param>
		void Insert(TEntity entity);

		/// <summary>
		/// Persiste uma entidade no Banco de Dados.
		/// </summary>
		/// <param name="entity">Entidade que será Salva.</param>
		void Insert<T>(T entity) where T : class;
	
		/// <summary>
		/// Salva as alterações da entidade no Banco de Dados.
		/// </summary>
		/// <param name="entity">Entidade que será Atualizada.</param>
		void Update(TEntity entity);

		/// <summary>
		/// Salva as alterações da entidade no Banco de Dados, realizando a busca hbm da entidade passada como parâmetro.
		/// </summary>
		/// <param name="entity">Entidade que será Atualizada.</param>
		void Update<T>(T entity) where T : class;
	
		/// <summary>
		/// Persiste uma entidade no Banco de Dados.
		/// </summary>
		/// <param name="entity">Entidade que será salva.</param>
		void Persist(TEntity entity);

		/// <summary>
		/// Persiste uma entidade no Banco de Dados.
		/// </summary>
		/// <param name="entity">Entidade que será salva.</param>
		void Persist<T>(T entity) where T : class;
	
		/// <summary>
		/// Persiste ou salva as alterações da entidade passada por parâmetro.
		/// </summary>
		/// <param name="entity">Entidade que será salva ou o alterada.</param>
		void SaveOrUpdate(TEntity entity);

		/// <summary>
		/// Persiste ou salva as alterações da entidade passada por parâmetro no Banco de Dados,
		/// realizando a busca hbm da entidade passada como parâmetro.
		/// </summary>
		/// <param name="entity">Entidade que será salva ou o alterada.</param>
		void SaveOrUpdate<T>(T entity);

		/// <summary>
		/// Exclui uma entidade do Banco de Dados.
		/// </summary>
		/// <param name="entity">Entidade que será excluida.</param>
		void Delete(TEntity entity);

		/// <summary>
		/// Realiza a busca hbm da entidade passada como parâmetro para realizar a exclusão desta.
		/// </summary>
		/// <param name="entity">Entidade que será excluida.</param>
		void Delete<T>(T entity) where T : class;

		/// <summary>
		/// Exclui uma entidade do Banco de Dados.
		/// </summary>
		/// <param name="key">Id da Entidade que será excluida.</param>
		void Delete(TKey key);
	
		/// <summary>
		/// Recarrega uma entidade com informações do Session do NHibernate
		/// ou do banco de dados.
		/// Chame o método Refresh em entidades que sofreram alterações por mais de uma transação
		/// antes de fazer alterações em suas propriedades.
		/// Este método é destinado exclusivamente para entidades que sofreram atualização à nível de transações
		/// no seu ciclo de persistência (nunca foram commitadas no banco) e em hipótese alguma para entidades que 
		/// esteja sendo persistidas ou que venham do banco de dados.
		/// </summary>
		/// <param name="entity">A entidade que sera utilizada.</param>
		TEntity Merge(TEntity entity);

		T Merge<T>(T entity) where T : class;

		/// <summary>
		/// Salva as entidades que estão sendo inseridas com o tamanho do lote desejado.
		/// </summary>
		/// <param name="entities">Entidade que será inserida.</param>
		/// <param name="batchSize">Tamanho máximo do lote</param>
		void BatchInsert(IList<TEntity> entities, int batchSize);

		/// <summary>
		/// Atualiza as entidades no banco de dados.
		/// </summary>
		/// <param name="entities">Entidade que será atualizada.</param>
		/// <param name="batchSize">Tamanho máximo do lote</param>
		void BatchUpdate(IList<TEntity> entities, int batchSize);

		/// <summary>
		/// Ativa uma entidade.
		/// </summary>
		/// <param name="entity">Entidade a ser ativada.</param>
		void Ativar(TEntity entity);
		/// <summary>
		/// Ativa uma entidade através da chave primária.
		/// </summary>
		/// <param name="key">Chave primária da entidade a ser ativada</param>
		void Ativar(TKey key);
		/// <summary>
		/// Ativa uma entidade através da chave primária.
		/// </summary>
		/// <param name="key">Chave primária da entidade a ser ativada</param>
		void Ativar(TKey key, Expression<Func<TEntity, object>> propertyNomeExibicao);
		/// <summary>
		/// Ativa uma entidade.
		/// </summary>
		/// <param name="entity">Entidade a ser ativada.</param>
		void Ativar(TEntity entity, Expression<Func<TEntity, object>> propertyNomeExibicao);
		/// <summary>
		/// Inativa uma entidade.
		/// </summary>
		/// <param name="entity">Entidade a ser inativada </param>
		void Inativar(TEntity entity);
		/// <summary>
		/// Inativa uma entidade através da sua chave primária.
		/// </summary>
		/// <param name="key">Chave primária</param>
		void Inativar(TKey key);
		/// <summary>
		/// Inativa uma entidade através da sua chave primária.
		/// </summary>
		/// <param name="key">Chave primária</param>
		/// <param name="propertyNomeExibicao">Propriedade nome exbição</param>
		void Inativar(TKey key, Expression<Func<TEntity, object>> propertyNomeExibicao);
		/// <summary>
		/// Inativa uma entidade.
		/// </summary>
		/// <param name="entity">Entidade a ser inativada</param>
		/// <param name="propertyNomeExibicao">Propriedade nome exbição</param>
		void Inativar(TEntity entity, Expression<Func<TEntity, object>> propertyNomeExibicao);

		/// <summary>
		/// Valida a entidade e as regras de negócio.
		/// </summary>
		/// <param name="entity">Entidade a ser validada.</param>
		/// <returns>Lista de mensagens de erros de validação.</returns>
		ICollection<string> Validar(TEntity entity);

		/// <summary>
		/// Força a gravação da entidade no banco de dados e remove todas as entidades da session.
		/// </summary>
		void FlushAndClear();
	}
}

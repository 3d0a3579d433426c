/*
 * Contract for the main-database repository, which the tests use for users, messages, sessions and
 * verifications. Its Add and Update results are nullable, so the tests meet them with
 * Assert.NotNull or the ! operator.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System.Linq.Expressions;

namespace Sarafi.Application.Contracts.Persistence
{
    /// <summary>
    /// Repository over the main database; GenericRepository is the implementation that the
    /// persistence registration hands out.
    /// </summary>
    public interface IGenericRepository<T> where T : class
    {
        Task<bool> Any(Expression<Func<T, bool>> predicate);
        /// <summary>
        /// IsSaved defaults to true, and no shown caller passes it.
        /// </summary>
        Task<T?> Add(T entity, bool IsSaved = true);
        Task<ICollection<T>?> Add(ICollection<T> entities);
        Task<bool> AddBoolean(T entity, bool IsSaved = true);
        Task<bool> AddBoolean(ICollection<T> entities);
        Task<T?> Update(T entity);
        Task<ICollection<T>?> Update(ICollection<T> entities);
        Task<bool> UpdateBoolean(T entity, bool IsSaved = true);
        Task<bool> UpdateBoolean(ICollection<T> entities);
        Task<bool> Delete(T entity, bool IsSaved = true);
        Task<bool> Delete(ICollection<T> entities);
        IQueryable<T> GetTrack();
        IQueryable<T> GetNoTrack();
        /// <summary>
        /// Rows saved through the returned context stay only if CommitTransactionAsync follows; the
        /// tests show RollbackTransactionAsync removing rows that SaveChangesAsync had already
        /// reported as saved.
        /// </summary>
        Task<(DbContext context, IDbContextTransaction transaction)> BeginTransactionAsync();
        Task CommitTransactionAsync(DbContext context, IDbContextTransaction transaction);
        Task RollbackTransactionAsync(DbContext context, IDbContextTransaction transaction);
        Task<bool> SaveChangesAsync(DbContext context);
    }
}

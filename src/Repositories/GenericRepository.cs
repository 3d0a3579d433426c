/*
 * Wraps Entity Framework Core data access for any entity class. Each add, update and delete,
 * single or batch, opens a context from the injected factory, applies the change, saves and
 * disposes the context before returning. Most write methods turn exceptions into null or false, so
 * callers get the same value whether the save wrote too few rows or threw. The query methods
 * return an IQueryable whose context outlives the call. The transaction methods hand out a context
 * and transaction pair that the caller passes back to commit or roll back, which also disposes
 * both.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Sarafi.Application.Contracts.Persistence;
using System.Linq.Expressions;

namespace Sarafi.Persistence.Repositories;

/// <summary>
/// Each operation creates its own short-lived context from the factory. Entities are therefore
/// never tracked from one call to the next, and each save covers only what that call attached.
/// With IsSaved false nothing is written, as no later save can reach that context, so the call
/// reports failure.
/// </summary>
public class GenericRepository<T> : IGenericRepository<T> where T : class
{
    /// <summary>
    /// The only field; methods create contexts from it rather than holding one, so the repository
    /// itself carries no tracked entities between calls.
    /// </summary>
    private readonly IDbContextFactory<SarafiDbContext> _contextFactory;

    public GenericRepository(IDbContextFactory<SarafiDbContext> contextFactory)
    {
        _contextFactory = contextFactory;
    }

    public async Task<bool> Any(Expression<Func<T, bool>> predicate)
    {
        try
        {
            using (var context = _contextFactory.CreateDbContext())
            {
                // The predicate must be translatable by the provider, since AnyAsync runs it as a
                // database query.
                return await context.Set<T>().AnyAsync(predicate);
            }
        }
        catch (Exception ex)
        {
            // Rethrows unchanged, so a query failure reaches the caller instead of reading as
            // false.
            throw;
        }
    }

    /// <summary>
    /// Returns the same instance passed in, which after the save carries any store-generated key
    /// values; null covers no save, zero rows or an exception.
    /// </summary>
    public async Task<T?> Add(T entity, bool IsSaved = true)
    {
        try
        {
            using (var context = _contextFactory.CreateDbContext())
            {
                await context.AddAsync(entity);
                if (IsSaved)
                {
                    // Uses >= 1 because AddAsync also adds related entities reachable from this
                    // one, and their rows count too, e.g. an entity with two new children saves 3
                    // rows.
                    if (await context.SaveChangesAsync() >= 1)
                        return entity;
                    else
                        return null;
                }
                else
                    return null;
            }
        }
        catch (Exception ex)
        {
            return null;
        }
    }
    /// <summary>
    /// An empty collection saves nothing, and 0 &gt;= 0 makes it come back as a success.
    /// </summary>
    public async Task<ICollection<T>?> Add(ICollection<T> entities)
    {
        try
        {
            using (var context = _contextFactory.CreateDbContext())
            {
                await context.AddRangeAsync(entities);
                // The result is non-null when at least entities.Count rows were written; related
                // rows inserted with the entities add to that count.
                if (await context.SaveChangesAsync() >= entities.Count)
                    return entities;
                else
                    return null;
            }
        }
        catch (Exception)
        {
            return null;
        }
    }
    /// <summary>
    /// Same steps as the single Add, reporting true in place of the entity.
    /// </summary>
    public async Task<bool> AddBoolean(T entity, bool IsSaved = true)
    {
        try
        {
            using (var context = _contextFactory.CreateDbContext())
            {
                await context.AddAsync(entity);
                if (IsSaved)
                {
                    if (await context.SaveChangesAsync() >= 1)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
        }
        catch (Exception)
        {
            return false;
        }
    }
    public async Task<bool> AddBoolean(ICollection<T> entities)
    {
        try
        {
            using (var context = _contextFactory.CreateDbContext())
            {
                await context.AddRangeAsync(entities);
                // Success needs at least one written row per entity, as in the other batch Add.
                if (await context.SaveChangesAsync() >= entities.Count)
                    return true;
                else
                    return false;
            }
        }
        catch (Exception ex)
        {
            // Unlike the other write methods, a failure here reaches the caller as an exception
            // rather than false.
            throw ex;
        }
    }

    public async Task<T?> Update(T entity)
    {
        try
        {
            using (var context = _contextFactory.CreateDbContext())
            {
                // Setting Entry state touches only this entity, not its related ones, and marks
                // every property modified, so every column is written.
                context.Entry(entity).State = EntityState.Modified;
                // Needs exactly one row; a key that matches no row makes the save throw, and the
                // catch turns that into null.
                return (await context.SaveChangesAsync()) == 1 ? entity : null;
            }
        }
        catch (Exception e)
        {
            return null;
        }
    }
    public async Task<ICollection<T>?> Update(ICollection<T> entities)
    {
        try
        {
            using (var context = _contextFactory.CreateDbContext())
            {
                foreach (var entity in entities)
                {
                    context.Entry(entity).State = EntityState.Modified;
                }
                // Each entity must account for one row, e.g. three entities need a count of 3 or
                // null comes back.
                return (await context.SaveChangesAsync()) == entities.Count ? entities : null;
            }
        }
        catch (Exception)
        {
            return null;
        }
    }
    public async Task<bool> UpdateBoolean(T entity, bool IsSaved = true)
    {
        try
        {
            using (var context = _contextFactory.CreateDbContext())
            {
                // Update, unlike setting Entry state, walks the related entities too, so the count
                // can exceed one, hence > 0.
                context.Update(entity);
                if (IsSaved)
                    return await context.SaveChangesAsync() > 0 ? true : false;
                else
                    return false;
            }
        }
        catch (Exception)
        {
            return false;
        }
    }
    public async Task<bool> UpdateBoolean(ICollection<T> entities)
    {
        try
        {
            using (var context = _contextFactory.CreateDbContext())
            {
                foreach (var entity in entities)
                {
                    context.Entry(entity).State = EntityState.Modified;
                }
                // Any positive count is success here, whereas the batch Update needs an exact
                // match; an empty collection saves 0 rows and returns false.
                return await context.SaveChangesAsync() > 0 ? true : false;
            }
        }
        catch (Exception)
        {
            return false;
        }
    }
    public async Task<bool> Delete(T entity, bool IsSaved = true)
    {
        try
        {
            using (var context = _contextFactory.CreateDbContext())
            {
                // Remove on an entity this new context does not track attaches it as Deleted, so a
                // set key is what the delete relies on.
                context.Set<T>().Remove(entity);
                if (IsSaved)
                {
                    if (await context.SaveChangesAsync() >= 1)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
        }
        catch (Exception)
        {
            return false;
        }
    }
    public async Task<bool> Delete(ICollection<T> entities)
    {
        try
        {
            using (var context = _contextFactory.CreateDbContext())
            {
                context.Set<T>().RemoveRange(entities);
                // Needs an exact match; an empty collection gives 0 == 0 and returns true.
                return (await context.SaveChangesAsync()) == entities.Count;
            }
        }
        catch (Exception)
        {
            return false;
        }
    }

    public IQueryable<T> GetTrack()
    {
        // Returns the same no-tracking query as GetNoTrack, so entities read through it are not
        // tracked either.
        return GetNoTrack();
    }

    public IQueryable<T> GetNoTrack()
    {
        // This method does not dispose the context, which must stay alive until the returned query
        // is enumerated.
        return _contextFactory.CreateDbContext()
                              .Set<T>()
                              .AsNoTracking();
    }
    /// <summary>
    /// The caller owns the pair and must end it with CommitTransactionAsync or
    /// RollbackTransactionAsync; writes belonging to it go through SaveChangesAsync with this
    /// context, as every other write method uses its own.
    /// </summary>
    public async Task<(DbContext context, IDbContextTransaction transaction)> BeginTransactionAsync()
    {
        var context = await _contextFactory.CreateDbContextAsync();
        var transaction = await context.Database.BeginTransactionAsync();
        return (context, transaction);
    }

    public async Task CommitTransactionAsync(DbContext context, IDbContextTransaction transaction)
    {
        // Commit runs before the disposals, since disposing an uncommitted transaction rolls it
        // back.
        await transaction.CommitAsync();
        await transaction.DisposeAsync();
        await context.DisposeAsync();
    }

    public async Task RollbackTransactionAsync(DbContext context, IDbContextTransaction transaction)
    {
        await transaction.RollbackAsync();
        await transaction.DisposeAsync();
        await context.DisposeAsync();
    }
    public async Task<bool> SaveChangesAsync(DbContext context)
    {
        try
        {
            // The count is never negative, so this is true for any save that does not throw,
            // including one writing 0 rows.
            return await context.SaveChangesAsync() >= 0;
        }
        catch (Exception)
        {
            return false;
        }
    }
}

/*
 * Provides generic add, update, delete and query operations over SarafiFileDbContext. Each
 * operation method creates its own context from the injected factory and disposes it before
 * returning, so no tracking state carries between calls. Entities passed in are attached to that
 * fresh context and are matched to rows by key alone. The add, update and delete methods turn
 * exceptions into null or false instead of propagating them. For writes that must succeed
 * together, callers use BeginTransactionAsync, save on the returned context with SaveChangesAsync,
 * and finish with CommitTransactionAsync or RollbackTransactionAsync.
 */
using Leasing.Persistence.dbFile;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Sarafi.Application.Contracts.Persistence;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;


namespace Sarafi.Persistence.Repositories
{
    public class FileGenericRepository<T> : IFileGenericRepository<T> where T : class
    {
        /// <summary>
        /// The factory is the only field. Each call creates a separate context from it, so no
        /// context is held between calls.
        /// </summary>
        private readonly IDbContextFactory<SarafiFileDbContext> _contextFactory;

        public FileGenericRepository(IDbContextFactory<SarafiFileDbContext> contextFactory)
        {
            _contextFactory = contextFactory;
        }
        #region Querys

        /// <summary>
        /// Runs on a context of its own that is disposed after the query. The catch only rethrows.
        /// </summary>
        public async Task<bool> Any(Expression<Func<T, bool>> predicate)
        {
            try
            {
                using SarafiFileDbContext context = await _contextFactory.CreateDbContextAsync();
                return await context.Set<T>().AnyAsync(predicate);
            }catch (Exception e) { throw e; }
        }


        public async Task<T> Add(T entity,bool IsSaved=true)
        {
            try
            {
                using SarafiFileDbContext context = await _contextFactory.CreateDbContextAsync();
                await context.Set<T>().AddAsync(entity);
                // With IsSaved false, the entity is only added to a fresh context that is then
                // dropped. Nothing is written and nothing can save it later, so null is returned.
                if (IsSaved) { if (await context.SaveChangesAsync() > 0) { return entity; } }
                else { return null;}
                return null;

            }
            catch (Exception e) { return null; }
        }

        /// <summary>
        /// An empty collection saves zero rows, and 0 &gt;= 0 holds, so the empty collection is
        /// returned rather than null.
        /// </summary>
        public async Task<ICollection<T>> Add(ICollection<T> entities)
        {
            try
            {
                using SarafiFileDbContext context = await _contextFactory.CreateDbContextAsync();
                await context.Set<T>().AddRangeAsync(entities);
                // SaveChangesAsync counts every row written, including related entities added
                // through navigation properties, so a graph with children can exceed
                // entities.Count.
                if (await context.SaveChangesAsync() >= entities.Count)
                { return entities; }
                return null;
            }
            catch (Exception e) { return null; }
        }

        /// <summary>
        /// Same flow as the single Add but reports a bool. With IsSaved false the entity is never
        /// written and false is returned.
        /// </summary>
        public async Task<bool> AddBoolean(T entity, bool IsSaved = true)
        {
            try
            {
                using SarafiFileDbContext context =await _contextFactory.CreateDbContextAsync();
                await context.AddAsync(entity);
                    if (IsSaved) {return (await context.SaveChangesAsync()) < 1 ? false : true; }
                    else {return false; }
            }
            catch(Exception e){return false;}
            }

        /// <summary>
        /// For example, three entities with no related rows save 3 rows, and 3 &gt;= 3 returns
        /// true. A save that throws returns false.
        /// </summary>
        public async Task<bool> AddBoolean(ICollection<T> entities)
        {
            try
            {
                using SarafiFileDbContext context =await _contextFactory.CreateDbContextAsync();
                await context.Set<T>().AddRangeAsync(entities);
                if (await context.SaveChangesAsync() >= entities.Count)
                { return true; }
                return false;

            }
            catch (Exception e) { return false; }
        }

        public async Task<T> Update(T entity)
        {
           
            try
            {
                using SarafiFileDbContext context =await _contextFactory.CreateDbContextAsync();

                // Setting Modified attaches an untracked entity and marks every property as
                // changed, so all columns are written from its current values. Only exactly one
                // affected row counts as success.
                context.Entry(entity).State=EntityState.Modified;
                if (await context.SaveChangesAsync() == 1) { return entity; }
                return null;
            }
            catch (Exception e) { return null; }

        }

        public async Task<ICollection<T>> Update(ICollection<T> entities)
        {
            try
            {
                using SarafiFileDbContext context =await _contextFactory.CreateDbContextAsync();
                foreach(var entity in entities)context.Entry(entity).State=EntityState.Modified; 
                    
                // If any entity matches no row, EF Core throws a concurrency exception on save,
                // and the catch turns it into null.
                if(await context.SaveChangesAsync() == entities.Count){ return entities; }
                return null;
            }
            catch (Exception e) { return null; }

        }


        public async Task<bool> UpdateBoolean(T entity,bool IsSaved = true)
        {
            try
            {
                using SarafiFileDbContext context =await _contextFactory.CreateDbContextAsync();

                 context.Entry(entity).State = EntityState.Modified;
                // With IsSaved false, the Modified state lives only in this discarded context, so
                // false is returned without any write.
                if (IsSaved)                { return await context.SaveChangesAsync()>0; }
                    return false;
            }
            catch (Exception e) { return false; }

        }

        public async Task<bool> UpdateBoolean(ICollection<T> entities)
        {
            try
            {
                using SarafiFileDbContext context =await _contextFactory.CreateDbContextAsync();
                foreach (var entity in entities) context.Entry(entity).State = EntityState.Modified;

                // Requires one affected row per entity. For example, two entities saving 2 rows
                // return true, and a different count returns false.
                if (await context.SaveChangesAsync() == entities.Count) { return true; }
                return false;
            }
            catch (Exception e) { return false; }

        }

        public async Task<bool> Delete(T entity,bool IsSaved=true)
        {
            try
            {
                using SarafiFileDbContext context =await _contextFactory.CreateDbContextAsync();
                // Remove attaches an untracked entity and marks it Deleted, so its key must
                // already be set.
                context.Set<T>().Remove(entity);
                // With IsSaved false, this returns false without deleting anything. Otherwise
                // success requires exactly one affected row, so cascade deletes tracked here make
                // it false.
                return IsSaved&&await context.SaveChangesAsync() == 1 ? true : false;
            }
            catch (Exception e) { return false; }
        }
        public async Task<bool> Delete(ICollection<T> entities)
        {
            try
            {
                using SarafiFileDbContext context =await _contextFactory.CreateDbContextAsync();
                // Remove attaches untracked entities first, so each needs a valid key. Success
                // needs exactly one deleted row per entity.
                context.Set<T>().RemoveRange(entities);
              
                if (await context.SaveChangesAsync() == entities.Count) { return true; }
                return false;
            }
            catch (Exception e) { return false; }
        }
       


        /// <summary>
        /// Delegates to GetNoTrack, so entities from this query are also untracked. Changes to them
        /// are saved only through Update.
        /// </summary>
        public IQueryable<T> GetTrack() { return GetNoTrack(); }

        /// <summary>
        /// The context is left open so that the deferred query can run when the caller enumerates
        /// it. Results are not tracked.
        /// </summary>
        public IQueryable<T> GetNoTrack() { return _contextFactory.CreateDbContext().Set<T>().AsNoTracking();}

        #endregion




        #region Transactions
        /// <summary>
        /// The caller owns the returned pair and must end it with CommitTransactionAsync or
        /// RollbackTransactionAsync, which dispose both. The other methods of this class open their
        /// own contexts and therefore run outside this transaction.
        /// </summary>
        public async Task<(DbContext, IDbContextTransaction)> BeginTransactionAsync()
        {
            SarafiFileDbContext context =await _contextFactory.CreateDbContextAsync();
            var transaction =await context.Database.BeginTransactionAsync();
            return (context,transaction);
        }

        /// <summary>
        /// Commits before disposing, because disposing an uncommitted transaction first would roll
        /// it back.
        /// </summary>
        public async Task CommitTransactionAsync(DbContext context,IDbContextTransaction transaction)
        {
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
                // SaveChangesAsync returns a row count that is never negative. This yields true
                // whenever the save completes, zero rows included, and false only when it throws.
                return await context.SaveChangesAsync() < 0 ? false : true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        #endregion
    }
}

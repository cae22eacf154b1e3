/*
 * The CRUD that every DAO shares, on one model keyed by its string ID. Each call opens its own
 * context. Scope limits every read, page and delete to the rows this DAO may see.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using HMQ.Contract;

namespace Schedule.DAL
{
    public class Dao<T> where T : class
    {
        protected Expression<Func<T, bool>> Scope = e => true;

        /// <summary>
        /// Creates the schema on first use.
        /// </summary>
        public Dao()
        {
            using (var db = new ScheduleDbContext())
            {
                db.Database.EnsureCreated();
            }
        }

        private IQueryable<T> Query(ScheduleDbContext db, Expression<Func<T, bool>> filter)
        {
            return db.Set<T>().Where(Scope).Where(filter);
        }

        protected List<T> Where(Expression<Func<T, bool>> filter)
        {
            using (var db = new ScheduleDbContext())
            {
                return Query(db, filter).OrderBy(e => EF.Property<string>(e, "ID")).ToList();
            }
        }

        protected T Get(string id)
        {
            return Where(e => EF.Property<string>(e, "ID") == id).FirstOrDefault();
        }

        protected PagedList<T> Page(int page, int total, Expression<Func<T, bool>> filter)
        {
            using (var db = new ScheduleDbContext())
            {
                return new PagedList<T>(Query(db, filter).OrderBy(e => EF.Property<string>(e, "ID")), page, total);
            }
        }

        /// <summary>
        /// An empty ID gets a new Guid and is inserted; a stored ID is updated, an unknown one inserted.
        /// </summary>
        protected T Save(T item)
        {
            using (var db = new ScheduleDbContext())
            {
                var id = db.Entry(item).Property<string>("ID");
                if (string.IsNullOrEmpty(id.CurrentValue))
                    id.CurrentValue = Guid.NewGuid().ToString();
                if (db.Set<T>().Any(e => EF.Property<string>(e, "ID") == id.CurrentValue))
                    db.Update(item);
                else
                    db.Add(item);
                db.SaveChanges();
                return item;
            }
        }

        protected void Delete(string id)
        {
            using (var db = new ScheduleDbContext())
            {
                Query(db, e => EF.Property<string>(e, "ID") == id).ExecuteDelete();
            }
        }
    }
}

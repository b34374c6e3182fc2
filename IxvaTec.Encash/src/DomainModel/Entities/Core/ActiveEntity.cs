using System;
using IxvaTec.Encash.DataAccess;
using NHibernate;
using NHibernate.Criterion;

namespace IxvaTec.Encash.DomainModel.Entities.Core
{
    /// <summary>
    /// Entity that reads and writes itself. The static queries run on the session bound to the
    /// current context (a UnitOfWork must be open); Save and Delete open their own UnitOfWork when
    /// none is bound and join an active transaction.
    /// </summary>
    [Serializable]
    public abstract class ActiveEntity<T> : Entity where T : class
    {
        protected static ISession Session
        {
            get { return SessionFactoryProvider.GetSession(); }
        }

        public static IQueryOver<T, T> Query()
        {
            return Session.QueryOver<T>();
        }

        /// <summary>
        /// Soft-deleted rows are left out unless includeDeleted is set.
        /// </summary>
        public static IQueryOver<T, T> GetAllQuery(bool includeDeleted = false)
        {
            var query = Query();

            return includeDeleted ? query : query.Where(Restrictions.Eq("IsDeleted", false));
        }

        public static T Get(Guid id)
        {
            return Session.Get<T>(id);
        }

        public virtual void Save()
        {
            Transact(session => session.SaveOrUpdate(this));
        }

        /// <summary>
        /// softDelete only marks the row as deleted; otherwise the row is removed. An entity that
        /// was never saved has nothing to delete.
        /// </summary>
        public virtual void Delete(bool softDelete)
        {
            if (Id == Guid.Empty)
                return;

            if (softDelete)
            {
                IsDeleted = true;
                Save();
            }
            else
                Transact(session => session.Delete(this));
        }

        private static void Transact(Action<ISession> action)
        {
            using (new UnitOfWork())
            {
                if (Session.Transaction.IsActive)
                {
                    action(Session);
                    return;
                }

                using (ITransaction tx = Session.BeginTransaction())
                {
                    action(Session);
                    tx.Commit();
                }
            }
        }
    }
}

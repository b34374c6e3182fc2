/*
 * Base class for data-access classes. It gives them the session bound to the current context, a
 * helper that runs work inside a transaction, and builders for attached and detached QueryOver
 * queries. The session factory is taken from SessionFactoryProvider on every access.
 */
using System;
using System.Linq.Expressions;
using NHibernate;
using NHibernate.Criterion;

namespace IxvaTec.Encash.DataAccess
{
    public abstract class DataAccessComponent
    {
        private static ISessionFactory SessionFactory
        {
            get { return SessionFactoryProvider.GetSessionFactory(); }
        }

        protected static ISession Session
        {
            // GetCurrentSession returns the session bound to the current context, so one must
            // already be bound, for example by UnitOfWork.
            get { return SessionFactory.GetCurrentSession(); }
        }

        protected virtual TResult Transact<TResult>(Func<TResult> func)
        {
            // Only the outermost call opens and commits a transaction. A nested call joins the
            // active transaction and leaves the commit to its owner. If func throws, the
            // transaction is disposed without Commit.
            if (!Session.Transaction.IsActive)
            {
                TResult result;

                using (ITransaction tx = Session.BeginTransaction())
                {
                    result = func.Invoke();
                    tx.Commit();
                }

                return result;
            }
            else
                return func.Invoke();
        }

        protected virtual void Transact(Action action)
        {
            // The false result is only a placeholder, so the action can reuse the generic
            // overload.
            Transact(() => { action.Invoke(); return false; });
        }

        protected static IQueryOver<T, T> Query<T>() where T : class
        {
            return Session.QueryOver<T>();
        }

        protected static IQueryOver<T, T> Query<T>(Expression<Func<T>> alias) where T : class
        {
            return Session.QueryOver(alias);
        }

        /// <summary>
        /// Detached queries are not tied to a session, so they can serve as subqueries.
        /// </summary>
        protected static QueryOver<T, T> DetachedQuery<T>()
        {
            return QueryOver.Of<T>();
        }

        protected static QueryOver<T, T> DetachedQuery<T>(Expression<Func<T>> alias)
        {
            return QueryOver.Of(alias);
        }

        protected static void ResetDefaultQueryCache()
        {
            SessionFactory.EvictQueries();
        }
    }
}

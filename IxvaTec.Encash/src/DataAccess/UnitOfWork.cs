using NHibernate;
using NHibernate.Context;
using log4net;

namespace IxvaTec.Encash.DataAccess
{
    /// <summary>
    /// Represents a UnitOfWork. Handles the opening, binding and closing of a NHibernate session.
    /// </summary>
    public class UnitOfWork : System.IDisposable
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(UnitOfWork));

        private readonly bool _isNested;

        /// <summary> 
        /// Initializes a new instance of the UnitOfWork class.
        /// </summary>
        public UnitOfWork()
        {
            // If a session is already bound, this unit joins it and neither opens nor closes it.
            // Only the outermost unit owns the session.
            _isNested = CurrentSessionContext.HasBind(SessionFactory);

            if (_isNested)
            {
                Log.Debug("Nested UnitOfWork created.");
            }
            else
            {
                CurrentSessionContext.Bind(SessionFactory.OpenSession());
            }
        }

        internal ISessionFactory SessionFactory
        {
            get { return SessionFactoryProvider.GetSessionFactory(); }
        }

        internal ISession Session
        {
            get { return SessionFactory.GetCurrentSession(); }
        }

        /// <summary>
        /// The caller commits and disposes the transaction. Dispose only closes the session.
        /// </summary>
        public ITransaction BeginTransaction()
        {
            return Session.BeginTransaction();
        }

        /// <summary> 
        /// Unbinds and closes the session opened by this unit of work.
        /// </summary>
        public void Dispose()
        {
            // A nested unit leaves the session to the outer unit.
            if (_isNested)
                return;

            // Unbinding first leaves the context empty, so the next UnitOfWork opens a fresh
            // session.
            ISession session = CurrentSessionContext.Unbind(SessionFactory);
            session.Close();
            session.Dispose();
        }


    }
}

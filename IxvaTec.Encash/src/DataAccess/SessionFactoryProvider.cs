/*
 * Holds one static session factory for the process and builds it from Setup's configuration on
 * first use. GetSession returns the context-bound session if there is one; otherwise it opens a
 * new session, which the caller must close.
 */
using NHibernate;
using NHibernate.Context;

namespace IxvaTec.Encash.DataAccess
{
    public sealed class SessionFactoryProvider
    {
        private static ISessionFactory _sessionFactory;

        public SessionFactoryProvider()
        {
        }

        public SessionFactoryProvider(ISessionFactory sessionFactory)
        {
            // Although this is an instance constructor, it replaces the static factory, so later
            // GetSessionFactory calls return this factory.
            _sessionFactory = sessionFactory;
        }

        public static ISessionFactory GetSessionFactory()
        {
            Configure();
            return _sessionFactory;
        }

        public static void Configure()
        {
            if (!Setup.IsConfigured)
                Setup.Configure();

            // The factory is built once; later calls only check the field.
            if (_sessionFactory == null)
                _sessionFactory = Setup.GetConfiguration().BuildSessionFactory();
        }

        public static ISession GetSession()
        {
            ISessionFactory factory = GetSessionFactory();
            ISession session = CurrentSessionContext.HasBind(factory) ? factory.GetCurrentSession() : null;

            return session ?? OpenSession();
        }

        private static ISession OpenSession()
        {
            return GetSessionFactory().OpenSession();
        }
    }
}

// Stand-in for the DevExpress XPO data layers and XpoDefault (not served): a data layer couples a metadata
// dictionary with a connection provider; XpoDefault holds the default layer and session.
using System;
using System.Data;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public interface IDataLayer : IDisposable
    {
        XPDictionary Dictionary { get; }
        IDbConnection Connection { get; }
        AutoCreateOption AutoCreateOption { get; }
    }

    public class SimpleDataLayer : IDataLayer
    {
        public SimpleDataLayer(IDataStore provider) : this(XpoDefault.Dictionary, provider) { }

        public SimpleDataLayer(XPDictionary dictionary, IDataStore provider)
        {
            Dictionary = dictionary ?? XpoDefault.Dictionary;
            ConnectionProvider = provider ?? throw new ArgumentNullException(nameof(provider));
        }

        public XPDictionary Dictionary { get; }
        public IDataStore ConnectionProvider { get; }
        public IDbConnection Connection => Store.Connection;
        public AutoCreateOption AutoCreateOption => ConnectionProvider.AutoCreateOption;

        internal ConnectionProviderSql Store => ConnectionProvider as ConnectionProviderSql
            ?? throw new NotSupportedException(ConnectionProvider.GetType().Name + " is not an SQL connection provider");

        public void Dispose() { }
    }

    /// <summary>Safe for several threads: every statement and every commit holds the provider's connection lock.</summary>
    public class ThreadSafeDataLayer : SimpleDataLayer
    {
        public ThreadSafeDataLayer(XPDictionary dictionary, IDataStore provider) : base(dictionary, provider) { }
    }

    public static class XpoDefault
    {
        public const string XpoProviderTypeParameterName = "XpoProvider";
        private static Session _session;

        public static IDataLayer DataLayer { get; set; }

        public static XPDictionary Dictionary { get; set; } = new ReflectionDictionary();

        /// <summary>The default session, created on first use over <see cref="DataLayer"/>.</summary>
        public static Session Session
        {
            get => _session ?? (_session = new Session());
            set => _session = value;
        }

        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption) =>
            new SimpleDataLayer(GetConnectionProvider(connectionString, autoCreateOption));

        public static IDataLayer GetDataLayer(string connectionString, XPDictionary dictionary, AutoCreateOption autoCreateOption) =>
            new SimpleDataLayer(dictionary, GetConnectionProvider(connectionString, autoCreateOption));

        /// <summary>Picks the provider named by the XpoProvider part of the connection string and opens its connection.</summary>
        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption)
        {
            var provider = ConnectionProviderSql.ProviderKey(connectionString, out var rest);
            if (string.Equals(provider, SQLiteConnectionProvider.XpoProviderTypeString, StringComparison.OrdinalIgnoreCase))
                return new SQLiteConnectionProvider(rest, autoCreateOption);
            if (provider == null || string.Equals(provider, MSSqlConnectionProvider.XpoProviderTypeString, StringComparison.OrdinalIgnoreCase))
                return new MSSqlConnectionProvider(rest, autoCreateOption);
            throw new NotSupportedException("XPO provider " + provider);
        }
    }
}

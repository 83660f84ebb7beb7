using Microsoft.AspNetCore.Builder;
using Npgsql;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests.Support
{
    /// <summary>
    /// Starts the TxAgnostic program as its Main does, on a test port, over a freshly created
    /// database. One per test class (IClassFixture).
    /// </summary>
    public sealed class AgnosticHost : IDisposable
    {
        /// <summary>Port and database are unique to the test process, so two runs do not meet.</summary>
        public static readonly string Url = "http://127.0.0.1:" + (20000 + Environment.ProcessId % 20000);
        public static readonly string Database = "txagnostic_test_" + Environment.ProcessId;
        public static readonly string Connection = TestDatabase.ConnectionFor(Database);
        private readonly WebApplication _app;

        public AgnosticHost()
        {
            TestDatabase.Create(Database, "src/TxAgnostic/DAL/schema.sql");
            _app = TxAgnostic.Host.Program.Build(new[] { "--contentRoot=" + Path.Combine(TestDatabase.Root, "hosts/TxAgnostic.Host"), "--Urls=" + Url, "--ConnectionStrings:DBConnection=" + Connection });
            _app.StartAsync().GetAwaiter().GetResult();
        }

        /// <summary>Sends one SOAP request to a service (Status, Sfm, List, Validation, AppCanvas).</summary>
        public Soap.Reply Call(string service, string action, string body) => Soap.Call($"{Url}/{service}.svc", action, body);

        public void Dispose()
        {
            _app.StopAsync().GetAwaiter().GetResult();
            TestDatabase.Drop(Database);
        }
    }

    public static class TestDatabase
    {
        public static string ConnectionFor(string database) =>
            $"Host=127.0.0.1;Port=5432;Database={database};Username=postgres;Password=postgres;Include Error Detail=true";

        /// <summary>A fresh database, with the SQL files (paths from the repository root) run in order.</summary>
        public static void Create(string database, params string[] files)
        {
            Recreate(database);
            foreach (var file in files)
                Execute(ConnectionFor(database), File.ReadAllText(Path.Combine(Root, file)));
        }

        /// <summary>The repository root, found from the test output folder.</summary>
        public static string Root
        {
            get
            {
                var directory = new DirectoryInfo(AppContext.BaseDirectory);
                while (!Directory.Exists(Path.Combine(directory.FullName, ".ci")))
                    directory = directory.Parent;
                return directory.FullName;
            }
        }

        public static void Recreate(string database)
        {
            NpgsqlConnection.ClearAllPools();
            using var connection = new NpgsqlConnection(ConnectionFor("postgres"));
            connection.Open();
            using (var drop = new NpgsqlCommand($"DROP DATABASE IF EXISTS \"{database}\" WITH (FORCE)", connection))
                drop.ExecuteNonQuery();
            using (var create = new NpgsqlCommand($"CREATE DATABASE \"{database}\"", connection))
                create.ExecuteNonQuery();
        }

        public static void Drop(string database)
        {
            NpgsqlConnection.ClearAllPools();
            Execute(ConnectionFor("postgres"), $"DROP DATABASE IF EXISTS \"{database}\" WITH (FORCE)");
        }

        /// <summary>Runs the SQL; its values come as named parameters (@p).</summary>
        public static object Execute(string connectionString, string sql, params NpgsqlParameter[] parameters)
        {
            using var connection = new NpgsqlConnection(connectionString);
            connection.Open();
            using var command = new NpgsqlCommand(sql, connection);
            command.Parameters.AddRange(parameters);
            return command.ExecuteScalar();
        }
    }
}

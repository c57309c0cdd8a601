/*
 * Runs SpcfOrchestrationMetaDataUtil.FetchMoMetaDataFromDatabase against throwaway SQLite files in
 * a per-test temporary directory. Each test points SPCF_CONNECTION_STRING at its own file, built
 * from the schema script copied next to the test binaries, and Dispose clears the setting and
 * deletes the directory afterwards. One test expects the rows in insert order, with the entity's
 * defaults where columns were left out. The other expects a fetch from a database without the
 * table to fail with a wrapped SqliteException, and the next fetch still to run.
 */
using System;
using System.IO;
using Intuit.Spc.Foundations.Portability;
using Intuit.Spc.Foundations.Portability.Collections;
using Intuit.Spc.Foundations.Subsystem.OrchestrationUtil.MetaData;
using Microsoft.Data.Sqlite;
using Xunit;

namespace Intuit.Spc.Foundations.Subsystem.OrchestrationUtil.Tests
{
    /// <summary>
    /// UML:
    /// Class SpcfOrchestrationMetaDataUtilTests
    /// One class for every test that sets the process-wide connection setting, so none of them run
    /// at the same time.
    /// </summary>
    public class SpcfOrchestrationMetaDataUtilTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own directory.
        /// </summary>
        public SpcfOrchestrationMetaDataUtilTests()
        {
            mDirectory = Directory.CreateTempSubdirectory().FullName;
        }

        /// <summary>
        /// xUnit calls this after each test. Clearing the setting keeps a stale path out of the
        /// rest of the process, and the recursive delete removes the database files.
        /// </summary>
        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SPCF_CONNECTION_STRING", null);
            Directory.Delete(mDirectory, true);
        }

        [Fact]
        public void FetchReturnsEveryRowWithDefaultsWhereNull()
        {
            // The connection is disposed before the fetch begins. Each insert runs outside any
            // transaction, so it is committed at once and the fetch's own transaction sees it.
            using (SqliteConnection connection = CreateDatabase("orchestration.db"))
            {
                // The values 1, 0, 1 and 1 go into the bool columns Extensible, Disabled,
                // Transactionable and Synchronous, and must read back as true, false, true and
                // true.
                Insert(connection, "OrchestrationName, OrchestrationType, PropertyName, ActionType, DataEntityName, ArchitectureType, Extensible, Disabled, Authorization, Extending, DefinedAt, Transactionable, Synchronous",
                    "CreateInvoice", "Query", "Amount", "Create", "Invoice", "Simple", 1, 0, "Admin", "BaseInvoice", "Core", 1, 1);
                // Only OrchestrationName is given, and the sparse assertions below expect the
                // defaults "Operation" and "Composite" for the columns left out.
                Insert(connection, "OrchestrationName", "DeleteInvoice");
            }

            SpcfList<SpcfOrchestrationMetaData> list = SpcfOrchestrationMetaDataUtil.FetchMoMetaDataFromDatabase();

            // Two rows were inserted, so two entities come back, with the first inserted row at
            // index 0.
            Assert.Equal(2, list.Size);
            SpcfOrchestrationMetaData full = list.GetItem(0);
            Assert.Equal("CreateInvoice", full.OrchestrationName);
            Assert.Equal("Query", full.OrchestrationType);
            Assert.Equal("Simple", full.ArchitectureType);
            Assert.True(full.Extensible);
            Assert.False(full.Disabled);
            Assert.Equal("Core", full.DefinedAt);
            SpcfOrchestrationMetaData sparse = list.GetItem(1);
            Assert.Equal("DeleteInvoice", sparse.OrchestrationName);
            Assert.Equal("Operation", sparse.OrchestrationType);
            Assert.Equal("Composite", sparse.ArchitectureType);
            Assert.False(sparse.Extensible);
            Assert.Null(sparse.PropertyName);
        }

        [Fact]
        public void FailedFetchIsRolledBackAndRethrown()
        {
            // empty.db does not exist yet. Opening it creates an empty database with no table, so
            // the SELECT fails.
            Environment.SetEnvironmentVariable("SPCF_CONNECTION_STRING", "Data Source=" + Path.Combine(mDirectory, "empty.db") + ";Pooling=False");

            // The SqliteException from the failed read reaches the caller wrapped as the inner
            // exception of an SpcfApplicationException.
            SpcfApplicationException e = Assert.Throws<SpcfApplicationException>(() => SpcfOrchestrationMetaDataUtil.FetchMoMetaDataFromDatabase());
            Assert.IsType<SqliteException>(e.InnerException);

            // The failed transaction is closed, so the next one can begin.
            CreateDatabase("orchestration.db").Dispose();
            // CreateDatabase has repointed the setting, and the transaction manager reads the
            // setting each time it begins, so this fetch sees the new file. Its table exists but
            // is empty, which gives 0 rows.
            Assert.Equal(0, SpcfOrchestrationMetaDataUtil.FetchMoMetaDataFromDatabase().Size);
        }

        /// <summary>
        /// Makes a database from the shipped schema and points the setting at it.
        /// </summary>
        private SqliteConnection CreateDatabase(String fileName)
        {
            // Pooling=False releases the file when each connection is disposed, so Dispose can
            // delete the directory.
            String connectionString = "Data Source=" + Path.Combine(mDirectory, fileName) + ";Pooling=False";
            Environment.SetEnvironmentVariable("SPCF_CONNECTION_STRING", connectionString);
            SqliteConnection connection = new SqliteConnection(connectionString);
            connection.Open();
            using (SqliteCommand command = connection.CreateCommand())
            {
                // The schema script is read from a MetaData folder under the test output
                // directory, so the build has to copy it there.
                command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "MetaData", "SpcfOrchestrationMetaData.sql"));
                command.ExecuteNonQuery();
            }
            // The caller receives the connection still open and is responsible for disposing it.
            return connection;
        }

        private static void Insert(SqliteConnection connection, String columns, params Object[] values)
        {
            using (SqliteCommand command = connection.CreateCommand())
            {
                // Values are bound as parameters $value0, $value1 and so on, matched by position
                // to the column list. The column names are spliced into the SQL text as given.
                String[] names = new String[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    names[i] = "$value" + i;
                    command.Parameters.AddWithValue(names[i], values[i]);
                }
                command.CommandText = "INSERT INTO SpcfOrchestrationMetaData (" + columns + ") VALUES (" + String.Join(", ", names) + ")";
                command.ExecuteNonQuery();
            }
        }

        private String mDirectory;
    }
}

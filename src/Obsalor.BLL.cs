/*
 * Saves word entries into the SQLite table TWORDS of the database named by the ToE_Learning
 * connection string. The constructor's table creation and each Add both run through Execute, which
 * opens its own connection for each statement and disposes it afterward.
 */
using System.Configuration;
using Mono.Data.Sqlite;

namespace Obsalor.BLL {
    /// <summary>
    /// The table TWORDS of the word database named by the connection string ToE_Learning.
    /// </summary>
    public class TWORDS {
        private const string Schema = "CREATE TABLE IF NOT EXISTS TWORDS (WORD TEXT, TYPE TEXT, MEAN TEXT)";
        private readonly string connectionString = ConfigurationManager.ConnectionStrings["ToE_Learning"].ConnectionString;

        public TWORDS() {
            // IF NOT EXISTS keeps rows already stored, so each new instance can be built against
            // the same database.
            Execute(Schema);
        }

        /// <summary>
        /// Inserts one word.
        /// </summary>
        public void Add(string word, string type, string mean) {
            Execute("INSERT INTO TWORDS (WORD, TYPE, MEAN) VALUES (@word, @type, @mean)",
                new SqliteParameter("@word", word), new SqliteParameter("@type", type), new SqliteParameter("@mean", mean));
        }

        private void Execute(string sql, params SqliteParameter[] parameters) {
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            using (SqliteCommand command = new SqliteCommand(sql, connection)) {
                command.Parameters.AddRange(parameters);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}

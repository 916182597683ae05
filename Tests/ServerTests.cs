/*
 * Runs the two servers against a SQLite file named QLSACH.mdb, created in the current directory.
 * xUnit builds a new instance for each test, so the constructor and Dispose give every test its
 * own empty temporary folder as the current directory. Most tests first call MakeDatabase to fill
 * in two publishers and three books.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using BusinessLogicLayer;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
    // All tests that change the current directory stay in this class: it is the whole process's.
    public class ServerTests : IDisposable
    {
        private readonly string oldDirectory = Directory.GetCurrentDirectory();
        /// <summary>
        /// A random name keeps each test's database apart from every other test's.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public ServerTests()
        {
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(oldDirectory);
            Directory.Delete(folder, true);
        }

        private static void MakeDatabase()
        {
            // The schema comes from the test binaries' folder, because the current directory is
            // now the empty temporary folder.
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QLSACH.sql"));
            using (SqliteConnection db = new SqliteConnection("Data Source=QLSACH.mdb"))
            {
                db.Open();
                Run(db, schema);
                // Values bind to the ? marks by position, in the order they are passed to Run.
                Run(db, "INSERT INTO tblNXB VALUES (?, ?, ?)", "N1", "Kim Dong", "Ha Noi");
                Run(db, "INSERT INTO tblNXB VALUES (?, ?, ?)", "N2", "Tre", "TP HCM");
                Run(db, "INSERT INTO tblSach VALUES (?, ?, ?, ?, ?)", "S1", "Book one", "N1", 3, 20000);
                Run(db, "INSERT INTO tblSach VALUES (?, ?, ?, ?, ?)", "S2", "Book two", "N1", 2, 15000);
                Run(db, "INSERT INTO tblSach VALUES (?, ?, ?, ?, ?)", "S3", "Book three", "N2", 5, 1000);
            }
        }

        private static void Run(SqliteConnection db, string sql, params object[] values)
        {
            using (SqliteCommand command = new SqliteCommand(sql, db))
            {
                foreach (object value in values)
                    command.Parameters.Add(new SqliteParameter { Value = value });
                command.ExecuteNonQuery();
            }
        }

        private static string[] Column(DataSet ds, string table, string column)
        {
            // Convert.ToString turns numeric and text cells alike into strings, so expected values
            // can all be written as text.
            return ds.Tables[table].Rows.Cast<DataRow>().Select(row => Convert.ToString(row[column])).ToArray();
        }

        [Fact]
        public void GetAllNXBListsEveryPublisher()
        {
            MakeDatabase();
            Assert.Equal(new[] { "N1", "N2" }, Column(new tblNXBServer().GetAllNXB(), "tblNXB", "Manxb"));
        }

        [Fact]
        public void GetSACHListsEveryBook()
        {
            MakeDatabase();
            Assert.Equal(new[] { "S1", "S2", "S3" }, Column(new tblSachServer().GetSACH(), "tblSach", "mSach"));
        }

        [Fact]
        public void GetAllSachByMnxbListsOnePublishersBooksWithThanhtien()
        {
            MakeDatabase();
            DataSet ds = new tblSachServer().GetAllSachByMnxb("N1");
            Assert.Equal(new[] { "S1", "S2" }, Column(ds, "tblSach", "mSach"));
            // Thanhtien is the fourth inserted value times the fifth: S1 gives 3 × 20000 = 60000
            // and S2 gives 2 × 15000 = 30000.
            Assert.Equal(new[] { "60000", "30000" }, Column(ds, "tblSach", "Thanhtien"));
        }

        [Fact]
        public void MissingDatabaseIsNotConnected()
        {
            // No database is created here, so both constructors throw. The last assertion shows
            // that the failed open did not leave an empty file behind.
            Assert.Equal("Not connect DB", Assert.Throws<Exception>(() => new tblNXBServer()).Message);
            Assert.Equal("Not connect DB", Assert.Throws<Exception>(() => new tblSachServer()).Message);
            Assert.False(File.Exists("QLSACH.mdb"));
        }
    }
}

/*
 * Wraps one synchronous SQLite connection holding the Passage table, with CRUD calls, recent and
 * unsynchronised queries, counts, and purges by age; the constructor ensures the table exists.
 */
using SQLite;

namespace SolviVan
{
    public class DatabaseService
    {
        private SQLiteConnection _database;

        public DatabaseService()
        {
            string dbName = "WXpasssages.db3";
            string dbPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.DoNotVerify), dbName);
            // Creates the folder if it is missing before the file is opened.
            Directory.CreateDirectory(Path.GetDirectoryName(dbPath));
            // The true flag stores DateTime values as ticks, which the raw queries below compare
            // against.
            _database = new SQLiteConnection(dbPath, true);
            _database.CreateTable<Passage>();
        }

        // Méthodes CRUD
        public void AddPassage(Passage passage) => _database.Insert(passage);
        public void DeletePassage(Passage passage) => _database.Delete(passage);
        public void UpdatePassage(Passage passage) => _database.Update(passage);

        public List<Passage> GetAllPassages() => _database.Table<Passage>().ToList();
        /// <summary>
        /// Highest Id first stands for newest; with nb 5, at most five rows return.
        /// </summary>
        public List<Passage> GetDerniersPassages(int nb) => _database.Table<Passage>().OrderByDescending(p => p.Id).Take(nb).ToList();
        public List<Passage> GetAllPassagesASynchroniser() => _database.Table<Passage>().Where(p => p.Synchronise == false).ToList();
        public int GetNBPassagesASynchroniser() => _database.ExecuteScalar<int>("SELECT COUNT(*) FROM Passage where not Synchronise");
        /// <summary>
        /// Counts passages after midnight today, treating a null Annule as not cancelled.
        /// </summary>
        public int GetNBPassagesDuJour() => _database.ExecuteScalar<int>("SELECT COUNT(*) FROM Passage where dateHeure > ? and (Annule is null or not Annule)", DateTime.Today.Ticks);

        public void PurgerAnciennetes()
        {
            DateTime dateLimite = DateTime.Today.AddDays(-60);
            string query = "DELETE FROM Passage WHERE dateHeure < ?";
            _database.Execute(query, dateLimite.Ticks);
        }

        public void ResetStockage(bool toutSaufCeuxDuJour = false)
        {
            string query = "DELETE FROM Passage";
            // With the flag, rows up to midnight today are removed, keeping today's passages.
            if ( toutSaufCeuxDuJour )  query += " WHERE dateHeure <= ?";
            _database.Execute(query, toutSaufCeuxDuJour ? new object[] { DateTime.Today.Ticks } : Array.Empty<object>());
        }
    }
}

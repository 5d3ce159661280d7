/*
 * SQLite row for one recorded passage; Id is assigned by auto-increment on insert.
 */
using SQLite;

namespace SolviVan
{
    public class Passage
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public DateTime dateHeure { get; set; }
        public bool Synchronise { get; set; }
        public bool Annule { get; set; }
    }
}

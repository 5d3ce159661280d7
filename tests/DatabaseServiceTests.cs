/*
 * Exercises the passage store behind Config.DB: adding, updating, deleting and listing passages,
 * the synchronisation queue, the day's count, the sixty-day purge and the reset. xUnit builds a
 * new instance for each test, and the constructor starts the app and empties the store, so every
 * test begins with no passages.
 */
using Xunit;

namespace SolviVan.Tests;

public class DatabaseServiceTests
{
	readonly DatabaseService db;

	public DatabaseServiceTests()
	{
		AppTests.Start();
		db = Config.DB;
		// Without an argument, the reset clears every passage, whatever its date.
		db.ResetStockage();
	}

	Passage Add(DateTime dateHeure, bool synchronise = false, bool annule = false)
	{
		var passage = new Passage { dateHeure = dateHeure, Synchronise = synchronise, Annule = annule };
		db.AddPassage(passage);
		return passage;
	}

	static int[] Ids(List<Passage> passages) => passages.Select(p => p.Id).ToArray();

	[Fact]
	public void RecordsChangesRemovesAndListsPassages()
	{
		var removed = Add(DateTime.Now);
		var changed = Add(DateTime.Now);
		var older = Add(DateTime.Now);
		var newest = Add(DateTime.Now);

		changed.Synchronise = true;
		db.UpdatePassage(changed);
		db.DeletePassage(removed);

		// The full list's order isn't checked, so the ids are sorted before comparing.
		Assert.Equal(new[] { changed.Id, older.Id, newest.Id }, Ids(db.GetAllPassages()).Order());
		Assert.True(db.GetAllPassages().Single(p => p.Id == changed.Id).Synchronise);
		// Of the three remaining passages, the last two added are expected, newest first.
		Assert.Equal(new[] { newest.Id, older.Id }, Ids(db.GetDerniersPassages(2)));
	}

	[Fact]
	public void SynchronisationQueueTakesOnlyUnsynchronised()
	{
		var first = Add(DateTime.Now);
		Add(DateTime.Now, synchronise: true);
		var second = Add(DateTime.Now);

		// Only the synchronised passage is left out of the queue and the count.
		Assert.Equal(new[] { first.Id, second.Id }, Ids(db.GetAllPassagesASynchroniser()).Order());
		Assert.Equal(2, db.GetNBPassagesASynchroniser());
	}

	[Fact]
	public void TodaysCountLeavesOutCancelledAndYesterday()
	{
		Add(DateTime.Now);
		Add(DateTime.Now, annule: true);
		Add(DateTime.Now.AddDays(-1));

		// Of the three passages, only the uncancelled one dated today counts.
		Assert.Equal(1, db.GetNBPassagesDuJour());
	}

	[Fact]
	public void PurgeRemovesPassagesOlderThanSixtyDays()
	{
		// 61 days back is past the sixty-day limit and goes; 59 days back stays.
		Add(DateTime.Now.AddDays(-61));
		var kept = Add(DateTime.Now.AddDays(-59));

		db.PurgerAnciennetes();

		Assert.Equal(new[] { kept.Id }, Ids(db.GetAllPassages()));
	}

	[Fact]
	public void ResetKeepsTodayOnlyWhenAsked()
	{
		var today = Add(DateTime.Now);
		Add(DateTime.Now.AddDays(-1));

		// With true, the passage dated today survives and yesterday's is removed.
		db.ResetStockage(true);
		Assert.Equal(new[] { today.Id }, Ids(db.GetAllPassages()));

		db.ResetStockage();
		Assert.Empty(db.GetAllPassages());
	}
}

/*
 * Tests the string table in MkNameHandler.Strings: WordEnter copies a spelling to table at
 * InterimSpellix with a closing zero, Purge gives that space back, Commit keeps it, HashCurrentId
 * maps a spelling to a bucket and Summary reports the sizes.
 */
using System;
using System.IO;
using System.Text;
using MkNameHandler.Strings;
using Xunit;

public unsafe class MkNameHandlerTests {
	/// <summary>
	/// p is the last index copied, so the word gives at most p + 1 bytes.
	/// </summary>
	static ushort Enter(string word, uint p) {
		fixed (byte* str = Encoding.ASCII.GetBytes(word)) Strings.WordEnter(str, p);
		return MkNameHandler.MkNameHandler.InterimSpellix();
	}

	static string Spelling(ushort spellix, int length) =>
		Encoding.ASCII.GetString(Strings.table, spellix, length);

	[Fact]
	public void WordEnterStoresAZeroTerminatedSpelling() {
		// Copying stops at the zero byte although p = 6 allows more; with p = 1 only "ab" is kept,
		// and tide ends just past its zero.
		ushort spellix = Enter("abc\0xyz", 6);
		Assert.Equal("abc\0", Spelling(spellix, 4));
		spellix = Enter("abcdef", 1);
		Assert.Equal("ab\0", Spelling(spellix, 3));
		Assert.Equal(spellix + 3, Strings.tide);
	}

	[Fact]
	public void PurgeDropsTheInterimSpellingAndCommitKeepsIt() {
		ushort spellix = Enter("purged", 9);
		Strings.Purge();
		// After Purge the next word reuses the same spellix; after Commit, "kept" holds four
		// letters plus a zero, so the next word starts five bytes on.
		Assert.Equal(spellix, Enter("kept", 9));
		MkNameHandler.MkNameHandler.Commit();
		Assert.Equal(spellix + 5, Enter("next", 9));
	}

	[Fact]
	public void OneSpellingGivesOneBucket() {
		ushort first, second, other;
		Enter("identifier", 99);
		Strings.HashCurrentId(&first);
		Enter("identifier", 99);
		Strings.HashCurrentId(&second);
		Enter("identifies", 99);
		Strings.HashCurrentId(&other);
		Assert.Equal(first, second);
		Assert.NotEqual(first, other);
		// Equal spellings share a bucket, one changed letter moves it, and every bucket lies in 0
		// to 5986.
		Assert.InRange(first, 0, 5986);
	}

	[Fact]
	public void SummaryWritesTwoLines() {
		TextWriter saved = Console.Error;
		StringWriter error = new StringWriter();
		Console.SetError(error);
		try {
			MkNameHandler.MkNameHandler.Summary();
		} finally {
			Console.SetError(saved);
		}
		// The table size is reported as tide - 1; the hash count is expected to be 0 here.
		Assert.Equal("String table: " + (Strings.tide - 1) + " bytes\nHash table: 0 entries\n", error.ToString());
	}
}

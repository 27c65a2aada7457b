/*
 * Tests CardSequences: InitSequence empties a sequence, LinkRight appends cells whose child holds
 * each element, and GetElement hands out the static free cell before any new one.
 */
using System.Collections.Generic;
using CardSequences;
using Xunit;

public unsafe class CardSequencesTests {
	[Fact]
	public void LinkRightAppendsInOrder() {
		Sequence seq;
		// Both ends start as -1, so the asserts after InitSequence prove it overwrote them.
		seq.first = seq.last = (void*)-1;
		CardSequences.CardSequences.InitSequence(&seq);
		Assert.Equal(1, CardSequences.CardSequences.Ended(seq.first));
		Assert.True(seq.last == null);
		foreach (uint element in new uint[] { 5, 3, 9 })
			CardSequences.CardSequences.LinkRight(&seq, element);
		List<uint> children = new List<uint>();
		List<byte> lastFlags = new List<byte>();
		// The walk stops when Ended reports 1; NextIsLast gives 1 only for the cell holding 9 and
		// 0 for null.
		for (void* cursor = seq.first; CardSequences.CardSequences.Ended(cursor) == 0; cursor = ((Element*)cursor)->next) {
			children.Add(((Element*)cursor)->child);
			lastFlags.Add(CardSequences.CardSequences.NextIsLast(cursor));
		}
		Assert.Equal(new uint[] { 5, 3, 9 }, children);
		Assert.Equal(new byte[] { 0, 0, 1 }, lastFlags);
		Assert.Equal(9u, ((Element*)seq.last)->child);
		Assert.Equal(0, CardSequences.CardSequences.NextIsLast(null));
	}

	[Fact]
	public void GetElementTakesAFreeCellBeforeNewMemory() {
		Element cell = new Element();
		// free is static and shared between tests, so this test sets it itself; the stack cell
		// comes out first, free then becomes null, and the second cell is a different, non-null
		// one.
		CardSequences.CardSequences.free = &cell;
		void* first;
		void* second;
		CardSequences.CardSequences.GetElement(&first);
		CardSequences.CardSequences.GetElement(&second);
		Assert.True(first == &cell);
		Assert.True(second != null && second != &cell);
		Assert.True(CardSequences.CardSequences.free == null);
	}
}

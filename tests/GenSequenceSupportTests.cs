/*
 * Tests GenSequenceSupport, whose cells carry pointer children: InitSequence nulls both ends,
 * Ended and NextIsLast classify cursors over a two-cell list built by hand, and GetElement pops
 * cells off the static free list.
 */
using GenSequenceSupport;
using Xunit;

public unsafe class GenSequenceSupportTests {
	[Fact]
	public void WalkOverTwoLinkedCells() {
		Sequence seq;
		seq.first = seq.last = (void*)-1;
		GenSequenceSupport.GenSequenceSupport.InitSequence(&seq);
		Assert.True(seq.first == null && seq.last == null);
		int x, y;
		Element* a;
		Element* b;
		// The test sets child and next itself rather than relying on GetElement to fill them.
		GenSequenceSupport.GenSequenceSupport.GetElement((void**)&a);
		GenSequenceSupport.GenSequenceSupport.GetElement((void**)&b);
		a->child = &x;
		b->child = &y;
		b->next = null;
		a->next = b;
		seq.first = a;
		seq.last = b;
		// NextIsLast is 0 on the first cell and 1 on the last; Ended is 0 on b and 1 only at the
		// null past it.
		Assert.Equal(0, GenSequenceSupport.GenSequenceSupport.NextIsLast(seq.first));
		Assert.Equal(1, GenSequenceSupport.GenSequenceSupport.NextIsLast(a->next));
		Assert.Equal(0, GenSequenceSupport.GenSequenceSupport.Ended(b));
		Assert.Equal(1, GenSequenceSupport.GenSequenceSupport.Ended(b->next));
		Assert.Equal(0, GenSequenceSupport.GenSequenceSupport.NextIsLast(null));
		Assert.True(a->child == &x && b->child == &y);
	}

	[Fact]
	public void GetElementPopsTheFreeList() {
		// Two stack cells chained first to second form the free list, so two calls return them in
		// that order and leave free null.
		Element second = new Element();
		Element first = new Element();
		first.next = &second;
		GenSequenceSupport.GenSequenceSupport.free = &first;
		void* p;
		GenSequenceSupport.GenSequenceSupport.GetElement(&p);
		Assert.True(p == &first && GenSequenceSupport.GenSequenceSupport.free == &second);
		GenSequenceSupport.GenSequenceSupport.GetElement(&p);
		Assert.True(p == &second && GenSequenceSupport.GenSequenceSupport.free == null);
	}
}

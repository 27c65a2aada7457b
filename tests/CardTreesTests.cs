/*
 * Tests CardTrees on a hand-built seven-node binary search tree: InitTree gives an empty tree,
 * Lookup returns 1 for stored keys and 0 otherwise, and LinkInOrder appends the keys to a
 * CardSequences sequence in ascending order.
 */
using System.Collections.Generic;
using CardTrees;
using Xunit;

public unsafe class CardTreesTests {
	// Fills n[0..6] as a balanced tree of the keys 10 to 70, rooted at n[3].
	static void* Build(TreeBlock* n) {
		for (int i = 0; i < 7; i++) {
			// Node i gets key 10 * (i + 1), so n[0] holds 10 and n[6] holds 70; both links start
			// null so the three bottom pairs are leaves.
			n[i].key = (uint)(10 * (i + 1));
			n[i].left = n[i].right = null;
		}
		n[1].left = &n[0]; n[1].right = &n[2];
		n[5].left = &n[4]; n[5].right = &n[6];
		n[3].left = &n[1]; n[3].right = &n[5];
		return &n[3];
	}

	[Fact]
	public void InitTreeGivesAnEmptyTree() {
		// The -1 start value proves InitTree writes the root.
		void* tre = (void*)-1;
		CardTrees.CardTrees.InitTree(&tre);
		Assert.Equal(1, CardTrees.CardTrees.IsEmpty(tre));
		Assert.Equal(0, CardTrees.CardTrees.Lookup(tre, 10));
	}

	[Fact]
	public void LookupFindsPresentKeysOnly() {
		TreeBlock* n = stackalloc TreeBlock[7];
		void* root = Build(n);
		Assert.Equal(0, CardTrees.CardTrees.IsEmpty(root));
		foreach (uint key in new uint[] { 10, 20, 30, 40, 50, 60, 70 })
			Assert.Equal(1, CardTrees.CardTrees.Lookup(root, key));
		// The misses lie below 10, above 70 and between stored keys, so both subtrees and both
		// sides of each node are probed.
		foreach (uint key in new uint[] { 5, 15, 35, 45, 65, 75 })
			Assert.Equal(0, CardTrees.CardTrees.Lookup(root, key));
	}

	[Fact]
	public void LinkInOrderGivesKeysAscending() {
		TreeBlock* n = stackalloc TreeBlock[7];
		CardSequences.Sequence seq;
		CardSequences.CardSequences.InitSequence(&seq);
		// LinkInOrder gets null as its first argument; the result is walked to a null next rather
		// than with Ended.
		CardTrees.CardTrees.LinkInOrder(null, Build(n), &seq);
		List<uint> keys = new List<uint>();
		for (void* cursor = seq.first; cursor != null; cursor = ((CardSequences.Element*)cursor)->next)
			keys.Add(((CardSequences.Element*)cursor)->child);
		Assert.Equal(new uint[] { 10, 20, 30, 40, 50, 60, 70 }, keys);
	}
}

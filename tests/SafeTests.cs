/*
 * Checks Safe's checked arithmetic: on success an operation writes the result and clears the fail
 * byte; on overflow or a bad divisor it sets fail to 1 and leaves the result alone; division comes
 * both rounded down and truncated.
 */
using Xunit;

public unsafe class SafeTests {
	const int Untouched = 12345;

	/// <summary>
	/// A function pointer lets one helper drive each int operation; result starts as Untouched and
	/// fail as 7, so a missing write shows.
	/// </summary>
	static byte Int(delegate*<int, int, int*, byte*, void> op, int lSrc, int rSrc, out int dst) {
		int result = Untouched;
		byte fail = 7;
		op(lSrc, rSrc, &result, &fail);
		dst = result;
		return fail;
	}

	/// <summary>
	/// The same harness for the uint operations, reporting only the fail byte.
	/// </summary>
	static byte Crd(delegate*<uint, uint, uint*, byte*, void> op, uint lSrc, uint rSrc) {
		uint result;
		byte fail = 7;
		op(lSrc, rSrc, &result, &fail);
		return fail;
	}

	[Fact]
	public void AddIntGivesSumAndClearFlag() {
		int sum;
		byte fail;
		Safe.Safe.AddInt(2, 3, &sum, &fail);
		Assert.Equal(5, sum);
		Assert.Equal(0, fail);
	}

	[Fact]
	public void OverflowFlagsOfAddSubMul() {
		// Cases sit just past and just inside each bound: MinValue + MaxValue = -1 fits, while 0 -
		// MinValue overflows but -1 - MinValue = MaxValue fits; 65536 * 65536 = 2^32 overflows,
		// but 65535 * 65537 = 2^32 - 1 fits in uint.
		Assert.Equal(1, Int(&Safe.Safe.AddInt, int.MaxValue, 1, out _));
		Assert.Equal(1, Int(&Safe.Safe.AddInt, int.MinValue, -1, out _));
		Assert.Equal(0, Int(&Safe.Safe.AddInt, int.MinValue, int.MaxValue, out _));
		Assert.Equal(1, Int(&Safe.Safe.SubInt, int.MinValue, 1, out _));
		Assert.Equal(1, Int(&Safe.Safe.SubInt, 0, int.MinValue, out _));
		Assert.Equal(0, Int(&Safe.Safe.SubInt, -1, int.MinValue, out _));
		Assert.Equal(1, Int(&Safe.Safe.MulInt, 65536, 65536, out _));
		Assert.Equal(1, Int(&Safe.Safe.MulInt, int.MinValue, -1, out _));
		Assert.Equal(0, Int(&Safe.Safe.MulInt, -3, 4, out int product));
		Assert.Equal(-12, product);
		Assert.Equal(1, Crd(&Safe.Safe.AddCrd, uint.MaxValue, 1));
		Assert.Equal(0, Crd(&Safe.Safe.AddCrd, uint.MaxValue - 1, 1));
		Assert.Equal(1, Crd(&Safe.Safe.SubCrd, 1, 2));
		Assert.Equal(0, Crd(&Safe.Safe.SubCrd, 2, 2));
		Assert.Equal(1, Crd(&Safe.Safe.MulCrd, 65536, 65536));
		Assert.Equal(0, Crd(&Safe.Safe.MulCrd, 65535, 65537));
	}

	/// <summary>
	/// For -7 and 2 truncation gives -3, remainder -1; the signs differ and the remainder is not
	/// zero, so DIV drops to -4 and MOD becomes -1 + 2 = 1; -8 and 2 divide exactly, so both pairs
	/// agree.
	/// </summary>
	[Theory]
	[InlineData(-7, 2, -4, 1, -3, -1)]
	[InlineData(7, -2, -4, -1, -3, 1)]
	[InlineData(-7, -2, 3, -1, 3, -1)]
	[InlineData(-8, 2, -4, 0, -4, 0)]
	public void DivAndModRoundDownWhileSlashAndRemTruncate(int lSrc, int rSrc, int div, int mod, int slash, int rem) {
		int dst;
		Assert.Equal(0, Int(&Safe.Safe.DivInt4Q, lSrc, rSrc, out dst));
		Assert.Equal(div, dst);
		Assert.Equal(0, Int(&Safe.Safe.ModInt4Q, lSrc, rSrc, out dst));
		Assert.Equal(mod, dst);
		Assert.Equal(0, Int(&Safe.Safe.SlashI, lSrc, rSrc, out dst));
		Assert.Equal(slash, dst);
		Assert.Equal(0, Int(&Safe.Safe.RemInt, lSrc, rSrc, out dst));
		Assert.Equal(rem, dst);
		// DivInt and ModInt are checked only with a positive divisor, since they fail otherwise.
		if (rSrc > 0) {
			Int(&Safe.Safe.DivInt, lSrc, rSrc, out dst);
			Assert.Equal(div, dst);
			Int(&Safe.Safe.ModInt, lSrc, rSrc, out dst);
			Assert.Equal(mod, dst);
		}
	}

	[Fact]
	public void FailFlagLeavesDstAlone() {
		// DivInt and ModInt fail on a zero or negative divisor; the other four take either sign
		// but fail on zero and on MinValue by -1, whose quotient 2147483648 does not fit in int.
		delegate*<int, int, int*, byte*, void>[] positiveOnly = { &Safe.Safe.DivInt, &Safe.Safe.ModInt };
		foreach (var op in positiveOnly) {
			foreach (int rSrc in new[] { 0, -2 }) {
				Assert.Equal(1, Int(op, 7, rSrc, out int dst));
				Assert.Equal(Untouched, dst);
			}
		}
		delegate*<int, int, int*, byte*, void>[] anySign = { &Safe.Safe.DivInt4Q, &Safe.Safe.ModInt4Q, &Safe.Safe.SlashI, &Safe.Safe.RemInt };
		foreach (var op in anySign) {
			Assert.Equal(1, Int(op, 7, 0, out int dst));
			Assert.Equal(Untouched, dst);
			Assert.Equal(1, Int(op, int.MinValue, -1, out dst));
			Assert.Equal(Untouched, dst);
		}
	}
}

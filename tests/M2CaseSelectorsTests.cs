/*
 * Captures standard error and checks that WriteInteger writes a minus sign and the magnitude, with
 * no padding or separator between calls.
 */
using System;
using System.IO;
using Xunit;

public unsafe class M2CaseSelectorsTests {
	[Fact]
	public void WriteIntegerWritesSignAndMagnitudeToStandardError() {
		TextWriter saved = Console.Error;
		StringWriter error = new StringWriter();
		Console.SetError(error);
		try {
			M2CaseSelectors.M2CaseSelectors.WriteInteger(null, -42);
			M2CaseSelectors.M2CaseSelectors.WriteInteger(null, 32);
			// int.MinValue has no positive int counterpart, yet it must still print in full.
			M2CaseSelectors.M2CaseSelectors.WriteInteger(null, int.MinValue);
		} finally {
			Console.SetError(saved);
		}
		Assert.Equal("-4232-2147483648", error.ToString());
	}
}

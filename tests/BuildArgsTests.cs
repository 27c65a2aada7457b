/*
 * Checks that ArgsOf returns the args pointer stored in the control block it is given.
 */
using Xunit;

public unsafe class BuildArgsTests {
	[Fact]
	public void ArgsOfReturnsTheBlocksArgs() {
		int args;
		BuildArgs.ArgControlBlock block = new BuildArgs.ArgControlBlock();
		block.args = &args;
		Assert.True(BuildArgs.BuildArgs.ArgsOf(&block) == &args);
	}
}

namespace M2CaseSelectors {
  public sealed class M2CaseSelectors {
    /// <summary>
    /// Prints a negative value as byte 45, the ASCII minus sign, then its negated magnitude
    /// unsigned, so -42 prints '-' then 42.
    /// </summary>
    internal unsafe static void WriteInteger(void* staticLink, int value) {
      if (value < 0) {
        StdError.StdError.Write((byte)45U);
        value*=-1;
      }
      StdError.StdError.WriteCard((uint)value, 0U);
    }

    unsafe internal static byte sticky;

    unsafe internal static int densityLimit;
  }
}

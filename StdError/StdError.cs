using System;
namespace StdError {
  public sealed class StdError {
    public static void Write(byte ch) {
      Console.Error.Write((char)ch);
    }

    /// <summary>
    /// Writes value in decimal, right-aligned in at least width places.
    /// </summary>
    public static void WriteCard(uint value, uint width) {
      Console.Error.Write(value.ToString().PadLeft((int)width));
    }
  }
}

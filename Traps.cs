using System;
using System.Text;

public sealed class Traps {
	/// <summary>
	/// Fills the three % marks of message with index, low and high, in that order.
	/// </summary>
	public static string mangle(uint index, uint high, uint low, string message) {
		uint[] values = { index, low, high };
		StringBuilder text = new StringBuilder();
		int next = 0;
		foreach (char ch in message) {
			if (ch == '%' && next < values.Length) text.Append(values[next++]);
			else text.Append(ch);
		}
		return text.ToString();
	}

	public static void EmitExString(Exception exception) {
		Console.Error.WriteLine(exception.Message);
	}
}

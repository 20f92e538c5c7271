using System;
using System.IO;
using Xunit;

// Unity's statics are process-wide, so the tests run one at a time. Every test steps the frame loop
// by whole halves of a second, so that game time stays exact in a float.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Log
{
	/// <summary>
	/// What the action prints.
	/// </summary>
	public static string Capture(Action action)
	{
		TextWriter original = Console.Out;
		StringWriter writer = new StringWriter();
		Console.SetOut(writer);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(original);
		}
		return writer.ToString();
	}
}

using System;

/// <summary>
/// The entry point: hands over to Module.WinMain as the native start-up code did.
/// </summary>
internal static class Program
{
	[STAThread]
	private static unsafe int Main(string[] args)
	{
		return Module.WinMain(null, null, null, 1);
	}
}

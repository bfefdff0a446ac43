/*
 * Runs the console host on standard input and standard output.
 */
using System;

public static class Program
{
	public static void Main()
	{
		Host.Run(Console.In, Console.Out);
	}
}

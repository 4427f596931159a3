// Starts the game as Unity would: MainMenu first, then one typed command a line until quit or the
// end of input; PlayerPrefs are saved on the way out.
using System;
using UnityEngine;

class Program
{
	static void Main()
	{
		try
		{
			Host.Start();
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				try
				{
					if (!Host.Execute(line)) { break; }
				}
				catch (Exception e)
				{
					Console.WriteLine("error: " + e);
				}
			}
		}
		finally
		{
			PlayerPrefs.Save();
		}
	}
}

/*
 * Runs a whole typed script through Host.Run, from the splash into Level1, and reads what it
 * prints.
 */
using System.IO;
using Xunit;

public class HostTests
{
	[Fact]
	public void ATypedSessionGoesFromTheSplashIntoALevel()
	{
		var output = new StringWriter();
		FB.LogOut();
		Host.Run(new StringReader(string.Join("\n",
			"frames 2",
			"click CanvasMain/Play", "click Delay Load",
			"click CanvasPlay/Arcade", "click Delay Load",
			"click CanvasEasy/Level1", "click Loading Load",
			"frames 1",
			"click Loading GetReady", "click Ready/Go UnPause",
			"frames 60",
			"show GUI")), output);

		string text = output.ToString();
		Assert.Contains("scene MainMenu (additive)", text);
		Assert.Contains("scene Level1", text);
		// Frame 63 is the sum of the 2, 1 and 60 frames the script asks for.
		Assert.Contains("frame 63, Level1", text);
		Assert.Contains("numberOfTargets 4", text);
	}
}

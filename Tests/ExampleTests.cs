/*
 * End-to-end tests run the built Example program as a child process, feed it commands on standard
 * input and check what it prints. Play writes every command, closes the input, and then reads all
 * of the output before it waits for the process to exit.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Xunit;

public class ExampleTests
{
	static string Play (string part, string commands)
	{
		// The part argument chooses which scripts the program places, and Example.dll is looked
		// for in the test's output folder.
		ProcessStartInfo start = new ProcessStartInfo("dotnet", "Example.dll " + part) { RedirectStandardInput = true, RedirectStandardOutput = true, WorkingDirectory = AppContext.BaseDirectory };
		using Process example = Process.Start(start);
		example.StandardInput.Write(commands);
		// Closing the input makes ReadLine return null, which ends the program's loop; without it,
		// ReadToEnd would block.
		example.StandardInput.Close();
		string output = example.StandardOutput.ReadToEnd();
		example.WaitForExit();
		return output;
	}

	[Fact]
	public void HealthCountsDownOnTheBarThenLoadsLevelA ()
	{
		string output = Play("gui", "wait 36\nwait 9.98\nwait 0.02\n");
		Assert.StartsWith("2\ndraw bar2\nlabel \"\"\n", output);
		// After 45.98 seconds the level is still loaded, and the single extra step of "wait 0.02"
		// is when level a loads.
		Assert.True(output.IndexOf("load level a") > output.IndexOf("time 45.98"));
	}

	[Fact]
	public void FireAndJumpCycleTheSkiesAndEscapeFreesTheCursor ()
	{
		string output = Play("gui", "press Jump\npress Fire1\npress Fire1\npress escape\n");
		Assert.Contains("Sky shows \"Sky1\"\nskybox Sky1, cursor hidden locked", output);
		Assert.Contains("Sky shows \"Sky2\"\nskybox Sky2, cursor hidden locked", output);
		Assert.EndsWith("Sky shows \"Sky0\"\nskybox Sky0, cursor shown free, level start, time 0, timeScale 1\n", output);
	}

	[Theory]
	[InlineData("gui", "h_1", "help_1")]
	[InlineData("gui", "h_2", "help_2")]
	[InlineData("gui", "h_3", "help_3")]
	[InlineData("gui", "h_4", "help_4")]
	[InlineData("ngui", "s_1", "s_1")]
	[InlineData("ngui", "s_2", "s_2")]
	[InlineData("ngui", "s_3", "s_3")]
	[InlineData("ngui", "s_4", "s_4")]
	[InlineData("ngui", "over", "main_2")]
	public void ClickLoadsItsLevel (string part, string name, string level)
	{
		Assert.Contains("load level " + level + "\n", Play(part, "click " + name + "\n"));
	}

	[Fact]
	public void OnlyPlayerEnteringTheGoalWins ()
	{
		// An object named Box entering the goal loads nothing; only the Player does.
		Assert.DoesNotContain("load level", Play("gui", "enter Goal Box\n"));
		Assert.Contains("load level winner\n", Play("gui", "enter Goal Player\n"));
	}

	[Fact]
	public void TimerCountsDownThenKeepsItsLastText ()
	{
		string output = Play("ngui", "wait 10\nwait 45\n");
		// Showing 40 after ten seconds means the countdown starts from 50, and after 55 seconds
		// the label stays at 0.
		Assert.Contains("Timer shows \"Time : 40\"", output);
		Assert.EndsWith("Timer shows \"Time : 0\"\nskybox none, cursor shown free, level start, time 55, timeScale 1\n", output);
	}

	[Fact]
	public void AnalyticsSessionFollowsThePauseStateAndEndsAcrossLevelLoads ()
	{
		string output = Play("ngui", "click s_2\npause\nresume\nquit\n");
		string[] calls = output.Split('\n').Where(line => line.StartsWith("Analytics.")).ToArray();
		// The expected order is two resumes before the pause, one resume after it, and the kill
		// call on quit.
		Assert.Equal(new[] { "Analytics.onResume(\"\", \"\")", "Analytics.onResume(\"\", \"\")", "Analytics.onPause()", "Analytics.onResume(\"\", \"\")", "Analytics.onKillProcess()" }, calls);
	}
}

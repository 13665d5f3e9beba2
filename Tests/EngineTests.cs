/*
 * Unit tests call the scripts directly on the stub engine and check return values, printed text
 * and static engine state.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class EngineTests
{
	static BarDisplay Bar ()
	{
		BarDisplay bar = new GameObject("Player").AddComponent<BarDisplay>();
		bar.TextureList = Enumerable.Range(0, 11).Select(i => new Texture2D { name = "bar" + i }).ToArray();
		return bar;
	}

	[Fact]
	public void HealthBarScalesAndRoundsTheRatio ()
	{
		BarDisplay bar = Bar();
		Assert.Equal(10, bar.GetPercent(45, 45));
		Assert.Equal(2, bar.GetPercent(9, 45));
		Assert.Equal(1, bar.GetPercent(2, 45));
		// A nonzero health below a tenth still gives 1, and only 0 gives 0.
		Assert.Equal(0, bar.GetPercent(0, 45));
	}

	[Fact]
	public void HealthBarClampsTheIndexToTheTextures ()
	{
		BarDisplay bar = Bar();
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		bar.currentnum = 90;
		bar.maxnum = 45;
		bar.OnGUI();
		bar.currentnum = -90;
		bar.OnGUI();
		// Ratios of 2 and -2 print 20 and -20 but draw bar10 and bar0, so the index is clamped to
		// the eleven textures.
		Assert.Equal("20\ndraw bar10\n-20\ndraw bar0\n", output.ToString());
	}

	[Fact]
	public void GameOverRestoresTimeScaleThenLoadsMain2 ()
	{
		GameObject button = new GameObject("over");
		button.AddComponent<over>();
		Time.timeScale = 0;
		button.SendMessage("OnClick");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("main_2", Application.loadedLevelName);
	}
}

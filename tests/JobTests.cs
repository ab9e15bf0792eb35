/*
 * Runs the example's Main with args naming the active buses, captures its printed lines, and
 * checks one line per test in print order: chosen bus, rotations, follower destination, menu
 * return, back button.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class JobTests {
	static string[] Run (params string[] args) {
		var output = new StringWriter ();
		Console.SetOut (output);
		Program.Main (args);
		return output.ToString ().Split (Environment.NewLine);
	}

	[Fact]
	public void ChoosingABus () {
		Assert.Equal ("selectedbus bus3, level level_selection", Run ("2", "3")[0]);
	}

	[Fact]
	public void TurningTheBusUpright () {
		Assert.Equal ("rotations bus1 (0, 0, 90) bus2 (0, 0, 90) bus3 (0, 0, 0) bus4 (0, 0, 90)", Run ("2", "3")[1]);
	}

	[Fact]
	public void FollowingTheBusDoor () {
		Assert.Equal ("destination (3, 0, 0)", Run ("2", "3")[2]);
	}

	[Fact]
	public void BackToTheMenu () {
		// Zero first, so the expected 1 shows the menu script restoring it, not the stub's
		// starting value.
		Time.timeScale = 0f;
		Assert.Equal ("timeScale 1, level main_menu", Run ("2", "3")[3]);
	}

	[Fact]
	public void BackButton () {
		Assert.Equal ("after Back, level main_menu", Run ("1")[4]);
	}

	[Fact]
	public void NoBusActive () {
		var lines = Run ();
		Assert.Equal ("selectedbus , level level_selection", lines[0]);
		Assert.Equal ("rotations bus1 (0, 0, 0) bus2 (0, 0, 90) bus3 (0, 0, 90) bus4 (0, 0, 90)", lines[1]);
		Assert.Equal ("destination (0, 0, 0)", lines[2]);
	}
}

/*
 * Checks the engine's input, pause, timer and scene rules. Each test builds a scene from script
 * names, runs frames with a set of held keys, then asserts on velocity, animator flags, requested
 * levels or object state. Levels holds each level request as a (level, additive) pair.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules that the jobs rest on: pausing, contacts, key order and key timing, timers, and the
/// start's own input.
/// </summary>
public class RuleTests : Play {

	[Fact]
	public void PauseStopsWalkingUntilBackResumesIt () {
		Build("marty back_marty");
		scene.Touch("bag");
		Frame(KeyCode.E);
		Frame(KeyCode.LeftArrow);
		// With the pause open, LeftArrow must leave the velocity at zero and the Left flag unset.
		Assert.Equal(new Vector2(0, 0), Velocity);
		Assert.False(Flags["Left"]);
		// Press holds R for one frame, then runs a frame with no keys, so Bag is checked after the
		// release.
		Press(KeyCode.R);
		Assert.True(Named("Bag").activeSelf);
		Frame(KeyCode.LeftArrow);
		Assert.Equal(new Vector2(-0.7f, 0), Velocity);
	}

	[Fact]
	public void HiddenExitOpensOnlyAfterTheLastSwitch () {
		Build("marty");
		Named("exit2").SetActive(false);
		scene.Touch("exit2");
		// Two frames with E held while the exit is inactive must request no level.
		Frames(2, KeyCode.E);
		Assert.Empty(Levels);
		scene.Touch("switch4");
		Frame(KeyCode.E);
		Assert.Empty(Levels);
		// Shown again, the exit is entered anew at the next step.
		Frame(KeyCode.E);
		Assert.Equal(new[] { (32, false) }, Levels);
	}

	[Fact]
	public void ArrowsWinOverWasdAndTheFirstKeyInOrderWins () {
		Build("marty");
		// D and LeftArrow together must give -0.7 on x, so the arrow decides.
		Frame(KeyCode.D, KeyCode.LeftArrow);
		Assert.Equal(new Vector2(-0.7f, 0), Velocity);
		Frame(KeyCode.S, KeyCode.W, KeyCode.D);
		Assert.Equal(new Vector2(0.7f, 0), Velocity);
		// Right must be the only flag set to true.
		Assert.Equal(new[] { "Right" }, Flags.Where(f => f.Value).Select(f => f.Key));
	}

	[Fact]
	public void KeyDownFiresOncePerPressWhileKeyRepeatsWhileHeld () {
		Build("start");
		Frames(3, KeyCode.E);
		Assert.Single(Levels);
		Build("EndSceneOne");
		Frames(3, KeyCode.E);
		// The second scene's three held frames must bring Levels to three entries.
		Assert.Equal(3, Levels.Count);
	}

	[Fact]
	public void KeyUpMovesTheCursorOnRelease () {
		Build("fleche1");
		scene.Touch("pos1");
		Frame(KeyCode.DownArrow);
		// While DownArrow is still held, y must stay at 0; it changes only on the empty frame that
		// follows.
		Assert.Equal(0f, Named("fleche").transform.position.y);
		Frame();
		Assert.Equal(-0.4021373f, Named("fleche").transform.position.y);
	}

	[Fact]
	public void TimersStallWhileTimeIsFrozen () {
		Build("end_eva black_marty back_eva");
		scene.Touch("anything");
		Frames(200);
		// After 200 frames with no keys, the only request must be additive level 69.
		Assert.Equal(new[] { (69, true) }, Levels);
		Press(KeyCode.R);
		Frames(50);
		Assert.Equal((14, false), Levels.Last());
	}

	[Fact]
	public void DestroyedObjectRunsOutItsFrameThenStops () {
		Build("BackKeyDestroyer father");
		Frames(3, KeyCode.R);
		// Three frames with R held must request level 52 only once.
		Assert.Equal(new[] { (52, false) }, Levels);
	}

	[Fact]
	public void TheStartRunsNoFrameForAnUnknownWord () {
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		try {
			Console.SetOut(output);
			Console.SetIn(new StringReader("FOO E\ntouch bag E\n"));
			Assert.Equal(0, Program.Main(new[] { "marty" }));
			Assert.Equal(2, Program.Main(new[] { "nosuch" }));
		} finally {
			// The real console is restored even when an assert fails.
			Console.SetOut(console);
		}
		Assert.Equal(new[] { "unknown key FOO: no frame run", "frame 1: time scale 0, cursor hidden, Bag hidden, additive level 15" },
			output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()));
	}
}

/*
 * Each test builds a scene for one or two named scripts, then drives it with the frame, press and
 * contact helpers it inherits. It asserts what the scripts should leave behind: levels asked with
 * their additive flag, which objects are shown, the time scale, the cursor, sounds, animator flags
 * and velocity. An object made for a script's GameObject field is tagged with the field name in
 * lower case. So scene.Touch("bag") reaches the object named Bag.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// One test a job that the scripts offer, through the scripts as the start joins them.
/// </summary>
public class JobTests : Play {

	[Theory]
	[InlineData(KeyCode.E)]
	[InlineData(KeyCode.Return)]
	[InlineData(KeyCode.Space)]
	public void TitleScreenStartsLevelOneAndHidesTheCursor (KeyCode key) {
		Build("start");
		Press(key);
		Assert.Equal(new[] { (1, false) }, Levels);
		Assert.False(Screen.showCursor);
	}

	/// <summary>
	/// The shown object is hidden first, so the assertion proves that the press showed it rather
	/// than that it started shown.
	/// </summary>
	void PressShows (KeyCode move, string shown, string hidden) {
		Named(shown).SetActive(false);
		Press(move);
		Assert.True(Named(shown).activeSelf);
		Assert.False(Named(hidden).activeSelf);
	}

	[Theory]
	[InlineData("menu", KeyCode.RightArrow, "marty", "jacob", KeyCode.Return, 2)]
	[InlineData("menu", KeyCode.D, "marty", "jacob", KeyCode.E, 2)]
	[InlineData("menuB", KeyCode.RightArrow, "eva", "jacob", KeyCode.Space, 25)]
	[InlineData("menuB", KeyCode.A, "jacob", "eva", KeyCode.E, 25)]
	[InlineData("menuC", KeyCode.LeftArrow, "marty", "eva", KeyCode.Return, 48)]
	public void CharacterScreensSwapPortraitsAndLoadTheirLevel (string script, KeyCode move, string shown, string hidden, KeyCode confirm, int level) {
		Build(script);
		PressShows(move, shown, hidden);
		Press(confirm);
		Assert.Equal(new[] { (level, false) }, Levels);
	}

	[Theory]
	[InlineData("Arrow", KeyCode.S, "DownOption", "UpOption", 53, 54)]
	[InlineData("Arrow2", KeyCode.DownArrow, "DownOption", "UpOption", 57, 56)]
	[InlineData("ArrowB", KeyCode.UpArrow, "UpOption", "DownOption", 53, 54)]
	[InlineData("ArrowB2", KeyCode.S, "LeftOption", "DownOption", 57, 56)]
	[InlineData("ArrowC", KeyCode.DownArrow, "RightOption", "LeftOption", 53, 54)]
	[InlineData("ArrowC2", KeyCode.W, "DownOption", "LeftOption", 57, 56)]
	[InlineData("ArrowD", KeyCode.UpArrow, "LeftOption", "RightOption", 53, 54)]
	[InlineData("ArrowD2", KeyCode.S, "ExtraOption", "RightOption", 57, 56)]
	[InlineData("ArrowE2", KeyCode.W, "RightOption", "ExtraOption", 57, 65)]
	public void OptionMenusMoveTheHighlight (string script, KeyCode move, string shown, string hidden, int back, int confirm) {
		Build(script);
		PressShows(move, shown, hidden);
		// R and then Space, so the expected levels are the back level followed by the confirm
		// level.
		Press(KeyCode.R);
		Press(KeyCode.Space);
		Assert.Equal(new[] { (back, false), (confirm, false) }, Levels);
	}

	[Theory]
	[InlineData("fleche1", "pos3", KeyCode.DownArrow, -0.8448546f, 53, 54)]
	[InlineData("fleche1", "pos2", KeyCode.W, -0.1731537f, 53, 54)]
	[InlineData("fleche2", "pos4", KeyCode.S, -1.071807f, 57, 56)]
	[InlineData("fleche2", "pos5", KeyCode.UpArrow, -0.8448546f, 57, 65)]
	public void CursorMenusMoveTheArrowToTheTouchedRow (string script, string row, KeyCode move, float y, int back, int confirm) {
		Build(script);
		// The contact with the row is made before the move key. The arrow's position is then
		// compared exactly against the expected floats.
		scene.Touch(row);
		Press(move);
		Assert.Equal(-2f, Named("fleche").transform.position.x);
		Assert.Equal(y, Named("fleche").transform.position.y);
		Press(KeyCode.E);
		Press(KeyCode.R);
		// Several blocks of a row read E.
		Assert.Equal(new[] { (confirm, false), (back, false) }, Levels.Distinct());
	}

	[Theory]
	[InlineData("ClickSoundPlayerOne", new[] { KeyCode.LeftArrow, KeyCode.RightArrow, KeyCode.A, KeyCode.D }, KeyCode.UpArrow)]
	[InlineData("clic2", new[] { KeyCode.UpArrow, KeyCode.DownArrow, KeyCode.W, KeyCode.S }, KeyCode.D)]
	public void MenuClicksSoundOnEachPress (string script, KeyCode[] keys, KeyCode silent) {
		Build(script);
		foreach (KeyCode key in keys)
			Press(key);
		// The silent key must not click, so the four plays come one from each listed key.
		Press(silent);
		Assert.Equal(4, Sound("Breeder Clic").plays);
	}

	[Theory]
	[InlineData("player", KeyCode.LeftArrow, -0.7f, 0f, "J_LEFT", 1, true)]
	[InlineData("player_lab", KeyCode.W, 0f, 0.9f, "Up", 1, true)]
	[InlineData("marty", KeyCode.S, 0f, -0.7f, "Down", 1, true)]
	[InlineData("marty2", KeyCode.RightArrow, 1f, 0f, "Right", 1, false)]
	[InlineData("marty2_move", KeyCode.A, -1.5f, 0f, "Left", 0, false)]
	[InlineData("marty_room", KeyCode.UpArrow, 0f, 0.7f, "Up", 1, true)]
	[InlineData("martyend", KeyCode.DownArrow, 0f, -0.7f, "Down", 50, true)]
	[InlineData("eva", KeyCode.A, -0.7f, 0f, "EVA_LEFT", 1, true)]
	[InlineData("eva2", KeyCode.W, 0f, 0.7f, "EVA_UP", 1, true)]
	[InlineData("player2", KeyCode.D, 0.7f, 0f, "Right", 1, true)]
	// level: what Escape loads (player2: P), 0 for none.
	public void WalkersSetVelocityAndOneFlag (string script, KeyCode key, float x, float y, string flag, int level, bool trip) {
		Build(script);
		// Holding the key for one frame sets the velocity and exactly one true flag. The empty
		// frame after it must zero the velocity and turn every flag off.
		Frame(key);
		Assert.Equal(new Vector2(x, y), Velocity);
		Assert.Equal(new[] { flag }, Flags.Where(f => f.Value).Select(f => f.Key));
		Frame();
		Assert.Equal(new Vector2(0, 0), Velocity);
		Assert.DoesNotContain(true, Flags.Values);
		Press(KeyCode.Escape);
		Press(KeyCode.P);
		Assert.Equal(level == 0 ? new (int, bool)[0] : new[] { (level, false) }, Levels);
		// A trip value of false expects that no animation was ever started on the main object.
		Assert.Equal(trip ? "trip_2" : null, scene.main.animation.playing);
	}

	[Fact]
	public void Player2JumpsBetweenLevels () {
		Build("player2");
		Press(KeyCode.R);
		Press(KeyCode.T);
		Press(KeyCode.Z);
		Assert.Equal(new[] { (0, false), (2, false), (3, false) }, Levels);
	}

	[Theory]
	[InlineData("marty", "bag", "Bag", 15, 1)]
	[InlineData("martyend", "garden", "Garden", 21, 50)]
	[InlineData("marty2", "closet", "Closet", 30, 1)]
	[InlineData("player", "tv", "TV", 13, 1)]
	[InlineData("eva", "mother", "Mother", 39, 1)]
	[InlineData("eva2", "toilet", "Toilet", 40, 1)]
	public void MemoryObjectsHideThemselvesPauseAndOpenTheirScene (string script, string tag, string field, int level, int escape) {
		Build(script);
		// The tag is the field name in lower case, so the touched object is the one named by the
		// field.
		scene.Touch(tag);
		Frame(KeyCode.E);
		Assert.False(Named(field).activeSelf);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(new[] { (level, true) }, Levels);
		// Escape leaves the paused room, and the pause ends with it.
		Press(KeyCode.Escape);
		// Last, because Escape's level comes after the additive one already asked for.
		Assert.Equal((escape, false), Levels.Last());
		Assert.Equal(1, Time.timeScale);
	}

	[Theory]
	[InlineData("marty_room marty", "bed", "Bed", 17)]
	[InlineData("player_lab player", "car", "Car", 7)]
	[InlineData("player_lab", "bag", "Bag", 4)]
	public void RoomMemoriesDisableTheScriptBesideInsteadOfPausing (string scripts, string tag, string field, int level) {
		// The scripts string holds one or two names parted by a space. The second name is the
		// script that is expected to be disabled.
		Build(scripts);
		scene.Touch(tag);
		// Hiding the object ends the contact: holding E opens the scene once.
		Frames(3, KeyCode.E);
		Assert.False(Named(field).activeSelf);
		// Without a script beside, the scene opens all the same.
		if (scripts.Contains(' '))
			Assert.False(((MonoBehaviour) scene.main.GetComponent(scripts.Split(' ')[1])).enabled);
		// Unlike the memory objects, these leave time running.
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(new[] { (level, true) }, Levels);
	}

	[Theory]
	[InlineData("marty", "false-door", KeyCode.E, 46, true, true)]
	[InlineData("martyend", "mush", KeyCode.E, 49, true, true)]
	[InlineData("marty2", "egg", KeyCode.E, 67, true, true)]
	[InlineData("eva", "drawings", KeyCode.E, 52, false, false)]
	[InlineData("eva2", "drawings", KeyCode.E, 55, false, false)]
	[InlineData("marty2", "Door", KeyCode.E, 33, false, false)]
	[InlineData("marty2", "hole", KeyCode.Space, 47, false, false)]
	[InlineData("player_lab", "end", KeyCode.E, 45, false, false)]
	public void OtherTriggersOpenTheirLevel (string script, string tag, KeyCode key, int level, bool additive, bool pauses) {
		Build(script);
		scene.Touch(tag);
		Frame(key);
		Assert.Equal(new[] { (level, additive) }, Levels);
		// A pausing trigger leaves the time scale at 0, while any other trigger leaves it at 1.
		Assert.Equal(pauses ? 0 : 1, Time.timeScale);
	}

	[Theory]
	[InlineData("marty", "Breeder Win")]
	[InlineData("martyend", "Breeder Win")]
	[InlineData("marty_room marty", "Breeder Win 4")]
	[InlineData("player", "Breeder Win 5")]
	[InlineData("player_lab", null)]
	[InlineData("eva", null)]
	[InlineData("eva2", null)]
	public void SwitchesShowOneLightThenOpenTheExit (string scripts, string win) {
		Build(scripts);
		string[] lights = { "SW1", "SW2", "SW3", "SW4" };
		string[] switches = { "switch_back", "switch", "switch2", "switch3" };
		for (int i = 0; i < 4; i++) {
			// Each switch is touched, pressed and left again, so the next switch's contact starts
			// fresh. After each one, exactly one light is shown.
			scene.Touch(switches[i]);
			Press(KeyCode.E);
			scene.Leave(switches[i]);
			Assert.Equal(new[] { lights[i] }, lights.Where(l => Named(l).activeSelf));
		}
		// SWF and exit2 are hidden first, so the assertions below prove that the last switch
		// showed them.
		Named("SWF").SetActive(false);
		Named("exit2").SetActive(false);
		scene.Touch("switch4");
		Press(KeyCode.E);
		Assert.DoesNotContain(lights, l => Named(l).activeSelf);
		Assert.True(Named("SWF").activeSelf);
		Assert.False(Named("exit").activeSelf);
		Assert.True(Named("exit2").activeSelf);
		// A null win value means these scripts are not checked for a win sound.
		if (win != null)
			Assert.True(Sound(win).isPlaying);
		scene.Touch("exit2");
		Frame(KeyCode.E);
		// marty beside marty_room loads it too.
		Assert.Equal(new[] { (32, false) }, Levels.Distinct());
	}

	[Fact]
	public void RoomBackgroundSoundStopsAtTheLastSwitch () {
		Build("marty_room marty");
		// One empty frame runs Start, which must begin the background sound before any switch is
		// used.
		Frame();
		Assert.True(Sound("Breeder Deep").isPlaying);
		scene.Touch("switch");
		Press(KeyCode.E);
		Assert.Equal(1, Sound("Breeder Clic 2").plays);
		scene.Touch("switch4");
		Frame(KeyCode.E);
		Assert.False(Sound("Breeder Deep").isPlaying);
	}

	[Theory]
	[InlineData("marty")]
	[InlineData("marty_room")]
	[InlineData("martyend")]
	[InlineData("player")]
	[InlineData("player_lab")]
	[InlineData("eva")]
	[InlineData("eva2")]
	public void DeformTriggerPlaysOnOtherObjAndRemovesTheDoor (string script) {
		Build(script);
		scene.Touch("deform1");
		// No key is held: the contact alone must play the animation and hide the door.
		Frame();
		Assert.Equal("deform", Named("otherObj").animation.playing);
		Assert.False(Named("porte").activeSelf);
		if (script == "player_lab")
			Assert.True(Sound("Breeder Door").isPlaying);
	}

	[Theory]
	[InlineData("back_eva")]
	[InlineData("back_jacob")]
	[InlineData("back_marty")]
	[InlineData("back_marty2")]
	public void BackFromAMemoryResumesTimeAndShowsTheRoom (string script) {
		Build(script);
		Named("Bag").SetActive(false);
		Named("Bed").SetActive(false);
		// Time is frozen before the press, so the assertion shows that R resumed it.
		Time.timeScale = 0;
		Press(KeyCode.R);
		Assert.Equal(1, Time.timeScale);
		Assert.True(Named("Bag").activeSelf && Named("Bed").activeSelf);
	}

	[Fact]
	public void BackKeyDestroysItsObjectAtTheFrameEnd () {
		Build("BackKeyDestroyer");
		Frame(KeyCode.R);
		// Destroy only marks the object, and the frame's end sweeps it. After this one frame the
		// implicit bool conversion already reads false.
		Assert.False(scene.main);
	}

	[Fact]
	public void ClosetResumesTimeAndLoadsLevel26 () {
		Build("closet_marty");
		Time.timeScale = 0;
		Press(KeyCode.E);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(new[] { (26, false) }, Levels);
	}

	[Theory]
	[InlineData("black_eva", 1, 44)]
	[InlineData("black_eva2", 1, 51)]
	[InlineData("black_jacob", 1, 3)]
	[InlineData("black_marty", 1, 14)]
	[InlineData("fin", 3, 0)]
	[InlineData("gameover", 3, 1)]
	public void TimedScreensLoadTheirLevelOnTime (string script, int seconds, int level) {
		Build(script);
		// At 50 frames a second, a 1 second screen must not have asked for a level after 49 frames
		// and must ask on the 50th. The fin screen does the same at frames 149 and 150.
		Frames(seconds * 50 - 1);
		Assert.Empty(Levels);
		Assert.False(Screen.showCursor);
		Frame();
		Assert.Equal(new[] { (level, false) }, Levels);
	}

	[Theory]
	[InlineData("EndSceneOne", KeyCode.E, 65)]
	[InlineData("EndSceneTwo", KeyCode.Return, 64)]
	[InlineData("EndSceneThree", KeyCode.Space, 63)]
	[InlineData("EndSceneFour", KeyCode.E, 62)]
	[InlineData("EndSceneFive", KeyCode.Return, 61)]
	[InlineData("EndSceneSix", KeyCode.Space, 60)]
	[InlineData("EndSceneSeven", KeyCode.E, 58)]
	[InlineData("EndSceneEight", KeyCode.Return, 68)]
	[InlineData("endend", KeyCode.Space, 59)]
	[InlineData("father", KeyCode.R, 52)]
	[InlineData("father2", KeyCode.E, 55)]
	public void EndScreensLoadTheNextLevel (string script, KeyCode key, int level) {
		Build(script);
		Frame(key);
		Assert.Equal(new[] { (level, false) }, Levels);
	}

	[Fact]
	public void EvasEndingOpensOverTheRoomAndFreezesTime () {
		Build("end_eva");
		// No field is named "anything", so a new object is made with that tag. The touch alone
		// must open the ending.
		scene.Touch("anything");
		Frame();
		Assert.Equal(new[] { (69, true) }, Levels);
		Assert.False(Named("endeva").activeSelf);
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void TripTriggerPlaysOnlyForThePlayer () {
		Build("TripAnimationTrigger");
		scene.Touch("bag");
		Frame();
		// Touching a "bag" object must not start the trip animation.
		Assert.Null(scene.main.animation.playing);
		// Field-made tags are lower case and the main object is Untagged, so "Player" makes a new
		// object.
		scene.Touch("Player");
		Frame();
		Assert.Equal("trip_2", scene.main.animation.playing);
	}

	[Fact]
	public void TvTriggerSetsTheFlagOrPlaysTheTv () {
		Build("tv1");
		scene.Touch("tv1");
		Frame();
		// ContainsKey tells a flag that was never set from one set to false. Touching without E
		// must leave no flag at all.
		Assert.False(Flags.ContainsKey("tv1"));
		Frame(KeyCode.E);
		Assert.True(Flags["tv1"]);
		// The same tag is touched in a second scene with player2, where E plays the tv1 animation
		// on otherObj instead of setting a flag.
		Build("player2");
		scene.Touch("tv1");
		Frame(KeyCode.E);
		Assert.Equal("tv1", Named("otherObj").animation.playing);
	}

	[Fact]
	public void AutoRotateTurnsByDegreesASecond () {
		// The scene is built directly so the rotation=0,0,90 setting can fill the script's Vector3
		// field.
		scene = new Scene("MC_AutoRotate", "rotation=0,0,90");
		Frames(50);
		// 50 frames of 0.02 seconds is one second, so 90 degrees a second gives 90. Three decimal
		// places allow for the summed float steps.
		Assert.Equal(90f, scene.main.transform.eulerAngles.z, 3);
	}
}

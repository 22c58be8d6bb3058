/*
 * Runs the game end to end through Host.Run. Each test writes a script of host commands (set
 * prefs, load a scene, step frames, send button messages, click, tilt, enter or exit colliders,
 * show objects), captures all that the host prints, and asserts on those lines. Last, Pose and
 * IsNewCar pick the latest line with a prefix, parse a pose from a show line, or spot cars that
 * the road spawned. Tests run one at a time because the engine's object list is static and one
 * test swaps Console.Error.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test feeds the host's own commands, as `dotnet run --project host` takes them.</summary>
public class GameTests
{
	/// <summary>
	/// Loads the first riding scene and steps one frame, so the scene is set up before a test's own
	/// commands. Tests put prefs ahead of it when those must be in place at load.
	/// </summary>
	const string Ride = "load myscene1\nframes 1\n";

	static string[] Play(string commands)
	{
		var output = new StringWriter();
		Host.Run(new StringReader(commands), output);
		// Output that ends in a newline leaves an empty last element after the split, which is why
		// tests read lines[^2] as the last printed line.
		return output.ToString().Split('\n').Select(line => line.TrimEnd('\r')).ToArray();
	}

	/// <summary>
	/// Throws if no line has the prefix, so a show line that never appears fails the test here.
	/// </summary>
	static string Last(string[] lines, string start) => lines.Last(line => line.StartsWith(start));

	/// <summary>Position and angles from the last `show NAME` line: x, y, z, then euler x, y, z.</summary>
	static float[] Pose(string[] lines, string name)
	{
		// Cutting the name off first stops names with spaces, such as Main Camera, from shifting
		// the indexes. For example, " position 1 2 300 w 0 90 0" splits into "", "position", three
		// coordinates at 2 to 4, one skipped word at 5, and angles at 6 to 8.
		var words = Last(lines, name + " position ").Substring(name.Length).Split(' ');
		// InvariantCulture reads '.' as the decimal point on any machine locale.
		return new[] { 2, 3, 4, 6, 7, 8 }.Select(i => float.Parse(words[i], CultureInfo.InvariantCulture)).ToArray();
	}

	/// <summary>A `show` line of a car that the road made: bikescript names them 1 to 4.</summary>
	static bool IsNewCar(string line) => line.Length > 2 && "1234".Contains(line[0]) && line[1] == ' ';

	[Fact]
	public void MenuAppliesMuteShowsPointsAndPlaysHighScoreSoundOnce()
	{
		// Expects mute to pause audio, the saved points to show, and the high-score flag to be
		// cleared to 0 once the menu has loaded.
		var lines = Play("pref ismute 1\npref TotalScore 70\npref IsHighScore 1\nload MenuScene\nframes 1\nshow");
		Assert.Contains("paused yes", lines);
		Assert.Contains("label pointlbl: 70", lines);
		Assert.Contains("playing menu", lines);
		Assert.Contains("pref IsHighScore=0", lines);
	}

	[Fact]
	public void MenuButtonsOpenScreensAndAddressesAndQuit()
	{
		var lines = Play("send menu play\nshow\nframes 1\nload MenuScene\nframes 1\nsend menu setting\nframes 1\nload MenuScene\nframes 1\nsend menu moregames\nsend menu rate\nsend menu quit\nshow");
		// After the play button, the indicator, the select sound and the move to MenuSelectScene
		// must appear in that order. The later sends check the settings scene, two opened store
		// pages, and that quit is printed last.
		int shown = Array.IndexOf(lines, "indicator yes");
		Assert.Equal("playing btnselectsound", lines[shown + 1]);
		Assert.Equal("scene MenuSelectScene", lines[shown + 2]);
		Assert.Contains("scene finalsettings", lines);
		Assert.Contains("open https://play.google.com/store/apps/details?id=com.example.moregames", lines);
		Assert.Contains("open https://play.google.com/store/apps/details?id=com.example.rateapp", lines);
		Assert.Equal("quit", lines[^2]);
	}

	[Fact]
	public void SettingsToggleSoundAndGoBack()
	{
		// The click at 190,260 lies inside the 60 by 60 button at 160,230 (160 ≤ 190 < 220 and 230
		// ≤ 260 < 290), so it flips Offbtn to Onbtn and saves ismute=1. MenuScene is counted three
		// times: the opening scene, the click at 650,420, and the back message.
		var lines = Play("load finalsettings\nframes 1\nshow\nclick 190 260\nframes 1\nshow\nclick 650 420\nload finalsettings\nframes 1\nsend settings back\nframes 1");
		Assert.Contains("button 160,230,60,60 Offbtn", lines);
		Assert.Contains("button 160,230,60,60 Onbtn", lines);
		Assert.Contains("pref ismute=1", lines);
		Assert.Contains("paused yes", lines);
		Assert.Contains("playing btnselectsound", lines);
		Assert.Contains("pref Sensitivity=20", lines);
		Assert.Equal(3, lines.Count(line => line == "scene MenuScene"));
	}

	[Fact]
	public void SensitivityDefaultsTo20OnlyWhenUnsetAndIsSavedByBack()
	{
		// A preset 5.5 must survive the trip back to the menu, which shows that the default of 20
		// in the previous test applies only when the pref is unset.
		var lines = Play("pref Sensitivity 5.5\nload finalsettings\nframes 1\nclick 650 420\nshow");
		Assert.Contains("pref Sensitivity=5.5", lines);
		Assert.Contains("scene MenuScene", lines.Skip(2));
	}

	[Fact]
	public void LevelSelectShowsPointsMuteAndLockedBikes()
	{
		var lines = Play("pref TotalScore 40\npref ismute 1\nload MenuSelectScene\nframes 1\nshow");
		Assert.Contains("label pointlbl: 40", lines);
		Assert.Contains("paused yes", lines);
		Assert.Contains("button 100,140,200,200 level1", lines);
		Assert.Contains("button 300,140,200,200 level2lock", lines);
		Assert.Contains("button 500,140,200,200 level3lock", lines);
	}

	[Theory]
	[InlineData(2, "level2unlock", "level3lock")]
	[InlineData(3, "level2unlock", "level3unlock")]
	public void LevelButtonsFollowSavedLevel(int savedlevel, string second, string third)
	{
		var lines = Play($"pref savedlevel {savedlevel}\nload MenuSelectScene\nframes 1\nshow");
		Assert.Contains("button 300,140,200,200 " + second, lines);
		Assert.Contains("button 500,140,200,200 " + third, lines);
	}

	[Fact]
	public void OpenLevelButtonsLoadTheirScenes()
	{
		// Clicks at x 200, 400 and 600 land in the three 200-wide buttons that start at 100, 300
		// and 500. With savedlevel 3 all three are open, so each click must save its
		// selectedlevel, and the next myscene line after that must match it.
		var lines = Play("pref savedlevel 3\nload MenuSelectScene\nframes 1\nclick 200 240\nshow\nframes 1\nload MenuSelectScene\nframes 1\nclick 400 240\nshow\nframes 1\nload MenuSelectScene\nframes 1\nclick 600 240\nshow\nframes 1");
		Assert.Contains("playing btnselectsound", lines);
		Assert.Contains("indicator yes", lines);
		for (int level = 1; level <= 3; level++)
		{
			int shown = Array.IndexOf(lines, "pref selectedlevel=" + level);
			Assert.Equal("scene myscene" + level, lines.Skip(shown).First(line => line.StartsWith("scene my")));
		}
	}

	[Fact]
	public void BuyingABikeTakesItsPriceAndShowsSuccessForOneSecond()
	{
		// Buying bike 2 for 1000 from 1200 leaves 200. The success message is still there 59
		// frames after the click and is empty after frame 60.
		var lines = Play("pref TotalScore 1200\nload MenuSelectScene\nframes 1\nclick 400 240\nshow\nframes 59\nshow\nframes 1\nshow");
		Assert.Contains("pref savedlevel=2", lines);
		Assert.Contains("pref TotalScore=200", lines);
		Assert.Contains("label pointlbl: 200", lines);
		Assert.Equal(2, lines.Count(line => line == "label msglbl: Congo!! You Have Successfully Open New Biker"));
		Assert.Equal("label msglbl: ", Last(lines, "label msglbl"));
	}

	[Theory]
	[InlineData(0, 1000, 400, "label msglbl: you must have more than 1000 points to Unlock", "pref TotalScore=1000")]
	[InlineData(0, 1001, 400, "pref savedlevel=2", "pref TotalScore=1")]
	[InlineData(0, 2501, 600, "pref savedlevel=3", "pref TotalScore=1")]
	[InlineData(2, 2500, 600, "label msglbl: you must have more than 2500 points to Unlock", "pref TotalScore=2500")]
	[InlineData(2, 2501, 600, "pref savedlevel=3", "pref TotalScore=1")]
	public void UnlockNeedsMoreThanThePrice(int savedlevel, int points, int x, string result, string total)
	{
		// Unlocking needs strictly more points than the price. Exactly 1000 is refused, while 1001
		// buys bike 2 and leaves 1. Bike 3 at x 600 costs 2500, and 2501 buys it from savedlevel 0
		// or 2.
		var lines = Play($"pref savedlevel {savedlevel}\npref TotalScore {points}\nload MenuSelectScene\nframes 1\nclick {x} 240\nshow");
		Assert.Contains(result, lines);
		Assert.Contains(total, lines);
	}

	[Fact]
	public void LeavingLevelSelectGoesToTheMenu()
	{
		var lines = Play("load MenuSelectScene\nframes 1\nclick 650 420\nload MenuSelectScene\nframes 1\nsend select back1\nshow\nframes 1");
		// The back click and the back1 message must each return to MenuScene. Take(4) ignores any
		// later scene lines.
		Assert.Equal(new[] { "scene MenuScene", "scene MenuSelectScene", "scene MenuScene", "scene MenuSelectScene" }, lines.Where(line => line.StartsWith("scene M")).Take(4));
		// The range ^4..^1 holds the last three printed lines, just before the trailing empty
		// element.
		Assert.Equal(new[] { "indicator yes", "playing btnselectsound", "scene MenuScene" }, lines[^4..^1]);
	}

	[Fact]
	public void RideMovesBikeAndTrafficBySpeed()
	{
		var lines = Play("pref selectedlevel 1\npref ismute 1\n" + Ride + "show\nshow finalbiker\nshow frontbuild\nshow SuzukiBody\nshow Flame\nshow LANCEREVOX\nshow coin\nenter pathcollider\nframes 1\nshow 1\nshow 2\nshow 3\nshow 4\nframes 1\nshow 1\nshow 2\nshow 3\nshow 4");
		Assert.Contains("label speedlbl: 400", lines);
		Assert.Contains("paused yes", lines);
		// After the one frame of Ride, the bike sits at z 4000/60 ≈ 66.667, the building at 2000
		// plus the same step, and LANCEREVOX at 600 + 500/60. The coin stays at 300.
		Assert.Equal(4000 / 60f, Pose(lines, "finalbiker")[2], 3);
		Assert.Equal(2000 + 4000 / 60f, Pose(lines, "frontbuild")[2], 3);
		// The colour line comes three lines after the SuzukiBody pose, and level 1 gives blue.
		Assert.Equal("colour 0 0 1", lines[Array.IndexOf(lines, Last(lines, "SuzukiBody")) + 3]);
		Assert.EndsWith("active no", Last(lines, "Flame"));
		Assert.Equal(600 + 500 / 60f, Pose(lines, "LANCEREVOX")[2], 3);
		Assert.Equal(300, Pose(lines, "coin")[2]);
		// One spawned car appears in the shows after each of two frames. Its z gain between the
		// two shows must equal its per-name speed over 60; for example, car 2 at 300 moves 5.
		// Index 0 of the speed table is unused.
		var generated = lines.Where(IsNewCar).ToArray();
		Assert.Equal(2, generated.Length);
		string name = generated[0].Substring(0, 1);
		float speed = new[] { 0, 400, 300, 200, 400 }[int.Parse(name)];
		Assert.Equal(speed / 60, Pose(generated, name)[2] - Pose(generated.Take(1).ToArray(), name)[2], 2);
	}

	[Theory]
	[InlineData(2, "colour 1 0.92 0.016")]
	[InlineData(3, "colour 1 0 0")]
	public void BodyColourFollowsSelectedLevel(int selectedlevel, string colour)
	{
		var lines = Play($"pref selectedlevel {selectedlevel}\n" + Ride + "show SuzukiBody");
		Assert.Equal(colour, lines[^2]);
	}

	[Fact]
	public void TiltSteersLeansAndSpeedDecays()
	{
		var lines = Play(Ride + "tilt 0.2\nframes 1\nshow finalbiker\nshow Bike_Suzuki_Katana\nshow tyrebk\ntilt -0.2\nframes 1\nshow finalbiker\nshow Bike_Suzuki_Katana\nshow tyrebk\ntilt 0\nframes 400\nshow");
		// Take(8) keeps to the first tilt's output. Only x and euler y and z are compared: tilt
		// 0.2 moves the body from -2050 to -2036 and leans it to 15.
		Assert.Equal(new[] { -2036f, 0, 15 }, Pose(lines.Take(8).ToArray(), "Bike_Suzuki_Katana").Where((v, i) => i == 0 || i >= 4));
		Assert.Contains("clips suzukitireright(5)", lines);
		// Tilt -0.2 brings the body back to -2050 and leans it to -15, which Wrap reads back as
		// (-15 % 360 + 360) % 360 = 345. The 400 untilted frames let speed decay from 400 to 60.
		Assert.Equal(new[] { -2050f, 0, 345 }, Pose(lines, "Bike_Suzuki_Katana").Where((v, i) => i == 0 || i >= 4));
		Assert.Contains("clips suzukitireleft(5)", lines);
		Assert.Contains("label speedlbl: 60", lines);
	}

	[Theory]
	[InlineData(-1, -2130.512f)]
	[InlineData(1, -1975.234f)]
	public void SteeringStopsAtTrackLimitsOnTheRoadSurface(float tilt, float limit)
	{
		var lines = Play(Ride + $"tilt {tilt}\nframes 2\nshow finalbiker");
		// Full tilt for two frames must reach the track limit on either side, with y held at the
		// road height.
		Assert.Equal(new[] { limit, -0.1455917f }, Pose(lines, "finalbiker").Take(2));
	}

	[Theory]
	[InlineData(0.05)]
	[InlineData(-0.05)]
	public void SmallTiltKeepsTheBikeUpright(float tilt)
	{
		var lines = Play(Ride + $"tilt {tilt}\nframes 1\nshow Bike_Suzuki_Katana\nshow tyrebk");
		Assert.Equal(0, Pose(lines, "Bike_Suzuki_Katana")[5]);
		Assert.Equal("clips suzukitire(5)", lines[^2]);
	}

	[Fact]
	public void BoostShowsFlameAddsSpeedAndStopsDecay()
	{
		var lines = Play(Ride + "frames 339\nsend speedmanager accelerate\nshow Flame\nframes 10\nshow\nsend speedmanager stopaccelerate\nshow Flame\nframes 2\nshow");
		// The flame must show while boosting and hide after stopaccelerate. Two frames after the
		// stop, the label must drop from 70 to 69.
		Assert.EndsWith("active yes", lines.First(line => line.StartsWith("Flame")));
		Assert.Contains("label speedlbl: 70", lines);
		Assert.EndsWith("active no", Last(lines, "Flame"));
		Assert.Equal("label speedlbl: 69", Last(lines, "label speedlbl"));
	}

	[Fact]
	public void BoostAddsNothingFromOneThousandOn()
	{
		var lines = Play(Ride + "frames 304\nsend speedmanager accelerate\nsend speedmanager accelerate\nframes 1\nshow");
		Assert.Contains("label speedlbl: 105", lines);
	}

	/// <summary>
	/// One row per level, indexed level - 1. Each entry is a clip as the host prints it, followed
	/// by the sound played with it.
	/// </summary>
	static readonly string[][] Stunts =
	{
		new[] { "blackgirlanim1(1) blacksound1", "blackgirlanim2(2) blacksound2", "blackgirlanim3(1) blacksound3", "blackgirlanim4(1) blacksound1", "blackgirlanim5(1) blacksound4" },
		new[] { "blackgirlanim1(1) stuntboy1", "blackgirlanim4(1) stuntboy2" },
		new[] { "black2anim1(1.5) stunt1sound", "black2anim2(1) stunt2sound", "black2anim3(1) stunt3sound", "black2anim4(1) stuntsoundwoohoo", "blackgirlanim4(1) stuntsoundwoohoo" },
	};

	/// <summary>Over 30 boosted stunts, each is one of the rider's clips with its sound, the flame is hidden, and the choice varies.</summary>
	[Theory]
	[InlineData(1)]
	[InlineData(2)]
	[InlineData(3)]
	public void StuntsPickOneOfTheRidersClipsWithItsSound(int level)
	{
		var lines = Play(string.Concat(Enumerable.Repeat($"load myscene{level}\nframes 1\nsend speedmanager accelerate\nsend speedmanager stunt\nshow Flame\nshow Hot_Girl_01\nshow finalbiker\nshow\n", 30)));
		Assert.All(lines.Where(line => line.StartsWith("Flame")), line => Assert.EndsWith("active no", line));
		var played = Enumerable.Range(0, lines.Length).Where(i => lines[i].StartsWith("Hot_Girl_01")).Select(i =>
		{
			// The rider's clips line sits at i + 1 and the biker's at i + 3. Joining and trimming
			// them keeps the one clip, to which the first sound played afterwards is added.
			string clip = (lines[i + 1].Substring("clips".Length) + lines[i + 3].Substring("clips".Length)).Trim();
			return clip + " " + lines.Skip(i).First(line => line.StartsWith("playing")).Split(' ')[1];
		}).ToList();
		Assert.Equal(30, played.Count);
		Assert.All(played, stunt => Assert.Contains(stunt, Stunts[level - 1]));
		// Requires at least two different stunts among the 30, so the pick must vary.
		Assert.True(played.Distinct().Count() > 1);
	}

	[Fact]
	public void NoStuntAfterACrash()
	{
		var lines = Play(Ride + "enter Collidercar\nsend speedmanager stunt\nshow Hot_Girl_01\nshow finalbiker\nshow");
		// After a crash the stunt message must play no clip, leaving only the crash clip.
		Assert.Equal(new[] { "clips", "clips bikecollide(1)" }, lines.Where(line => line.StartsWith("clips")));
		Assert.DoesNotContain("blacksound4", Last(lines, "playing"));
	}

	[Fact]
	public void SideButtonsNudgeAndLeanOnlyInsideTheLimits()
	{
		var lines = Play(Ride + "send speedmanager left\nsend speedmanager left\nshow Bike_Suzuki_Katana\nsend speedmanager leftup\nshow Bike_Suzuki_Katana\nshow tyrebk\nsend speedmanager right\nshow Bike_Suzuki_Katana\nsend speedmanager rightup\nshow Bike_Suzuki_Katana\ntilt -2\nframes 1\ntilt 0\nframes 1\nsend speedmanager left\nshow Bike_Suzuki_Katana");
		var poses = lines.Where(line => line.StartsWith("Bike_Suzuki_Katana")).Select(line => Pose(new[] { line }, "Bike_Suzuki_Katana")).ToArray();
		// Two left presses from -2050 give -2066 (8 each) and a lean of 345, and leftup resets the
		// lean to 0. A right press gives -2058 and 15. At the left limit of -2130.512, left
		// neither moves nor leans.
		Assert.Equal(new[] { -2066f, 345 }, new[] { poses[0][0], poses[0][5] });
		Assert.Equal(new[] { -2066f, 0 }, new[] { poses[1][0], poses[1][5] });
		Assert.Contains("clips suzukitire(5)", lines);
		Assert.Equal(new[] { -2058f, 15 }, new[] { poses[2][0], poses[2][5] });
		Assert.Equal(0, poses[3][5]);
		Assert.Equal(new[] { -2130.512f, 0 }, new[] { poses[4][0], poses[4][5] });
	}

	[Fact]
	public void CoinsAddToTheScore()
	{
		var lines = Play(Ride + "enter coin\nenter coin\nshow coin\nshow");
		Assert.Contains("clips coinachieveanim(1)", lines);
		// Two coins score 2.
		Assert.Contains("label scorelbl: 2", lines);
		Assert.StartsWith("playing CoinSound", Last(lines, "playing"));
	}

	[Fact]
	public void CloseCallsAddBonusAndClearTheirMessage()
	{
		var lines = Play(Ride + "exit point1\nframes 29\nshow\nframes 1\nexit point2\nframes 59\nshow\nframes 1\nexit point3\nshow\nframes 60\nshow");
		// The three exits add 5, 10 and 20, for totals of 5, 15 and 35. Each message must still
		// show just before the next exit, so +5 lasts 29 frames and +10 lasts 59. The +20 message
		// is gone 60 frames later.
		Assert.Equal(new[] { "label pointlbl: +5 Closecall", "label pointlbl: +10 Closecall", "label pointlbl: +20 Closecall", "label pointlbl: " }, lines.Where(line => line.StartsWith("label pointlbl")));
		Assert.Equal(new[] { "label scorelbl: 5", "label scorelbl: 15", "label scorelbl: 35", "label scorelbl: 35" }, lines.Where(line => line.StartsWith("label scorelbl")));
	}

	[Fact]
	public void NoCloseCallWhileAMessageShowsOrAfterACrash()
	{
		// Point3 is ignored while +5 shows, and point2 is ignored after the crash, so the score
		// stays at 5.
		var lines = Play(Ride + "exit point1\nexit point3\nframes 30\nenter Collidercar\nexit point2\nshow");
		Assert.Contains("label scorelbl: 5", lines);
		Assert.Contains("label pointlbl: ", lines);
	}

	[Fact]
	public void RoadIsBuiltAheadAndClearedBehind()
	{
		var lines = Play(Ride + "enter pathcollider\nshow road(Clone)\nshow 1\nshow 2\nshow 3\nshow 4\nexit pathcollider\nshow pathcollider\nenter pathcollider\nexit pathcollider\nshow LANCEREVOX\nshow coin\nshow 1\nshow 2\nshow 3\nshow 4");
		// The road clone is expected at z 1315, and the first spawned car within the given x range
		// and between z 100 and 1315.
		Assert.Equal(1315, Pose(lines, "road(Clone)")[2]);
		var car = lines.First(IsNewCar);
		string name = car.Substring(0, 1);
		var place = Pose(new[] { car }, name);
		Assert.InRange(place[0], -2064.506f, -1931.877f);
		Assert.InRange(place[2], 100, 1315);
		Assert.Equal(1315, Pose(lines, "pathcollider")[2]);
		Assert.EndsWith("active no", Last(lines, "LANCEREVOX"));
		Assert.Contains("unknown object coin", lines);
		// No frames pass between the passes, so the first car prints the same line again. Exactly
		// one line that differs therefore means that one more car was built, while the coin is
		// gone and LANCEREVOX is inactive.
		Assert.Single(lines.Where(IsNewCar), line => line != car);
	}

	[Fact]
	public void EachNewCarIsColouredByItsName()
	{
		var lines = Play(Ride + string.Concat(Enumerable.Repeat("enter pathcollider\nexit pathcollider\nshow 1/body\nshow 2/body\nshow 3/body\nshow 4/body\n", 20)));
		var colours = new[] { "colour 1 0 0", "colour 1 0.92 0.016", "colour 0 0 0", "colour 0 0 1" };
		for (int i = 0; i < lines.Length; i++)
			if (lines[i].Contains("/body position"))
				Assert.Equal(colours[lines[i][0] - '1'], lines[i + 1]);
	}

	[Fact]
	public void CrashSavesTheScoreAndReturnsToTheMenu()
	{
		var lines = Play("pref HighScore 3\npref TotalScore 100\n" + Ride + "enter coin\nexit point3\nenter Collidercar\nshow finalbiker\nshow\nframes 59\nshow\nframes 2\nshow");
		Assert.Contains("clips bikecollide(1)", lines);
		Assert.Contains("playing CoinSound CrashSound", lines);
		// The coin (1) and point3 (20) make 21, which beats a HighScore of 3 and raises the
		// TotalScore from 100 to 121. The ride is still in myscene1 59 frames after the crash and
		// is back in MenuScene two frames later.
		Assert.Equal(new[] { "MenuScene", "myscene1", "myscene1", "myscene1", "MenuScene", "MenuScene" }, lines.Where(line => line.StartsWith("scene ")).Select(line => line.Substring(6)));
		Assert.Contains("pref HighScore=21", lines);
		Assert.Contains("pref TotalScore=121", lines);
		Assert.Equal("playing menu", lines[^2]);
	}

	[Fact]
	public void OnlyTheFirstCarHitCountsAndAHighScoreMustBeBeaten()
	{
		// A second car hit adds nothing, so the TotalScore is 100 + 20 = 120. Twenty does not beat
		// 50, so no high-score flag is set and no sound is listed.
		var lines = Play("pref HighScore 50\npref TotalScore 100\n" + Ride + "exit point3\nenter Collidercar\nenter Collidercar\nframes 62\nshow");
		Assert.Contains("pref HighScore=50", lines);
		Assert.Contains("pref TotalScore=120", lines);
		Assert.DoesNotContain("pref IsHighScore=1", lines);
		Assert.Equal("playing", lines[^2]);
	}

	[Fact]
	public void TiltMovesTheMoverAndCamera()
	{
		var lines = Play(Ride + "tilt -0.5\nframes 1\nshow accelerometer\nshow Main Camera\nshow");
		Assert.Equal(990, Pose(lines, "accelerometer")[0]);
		// -2054 is 4 from the -2050 that the screen edges are centred on, so one frame at tilt
		// -0.5 moves the camera 4.
		Assert.Equal(-2054, Pose(lines, "Main Camera")[0]);
		Assert.Contains("label acclbl: -0.5", lines);
	}

	[Theory]
	[InlineData(-10, 400, -2290)]
	[InlineData(10, 1600, -1810)]
	public void TiltMoverChecksItsBoundsBeforeMoving(float tilt, float mover, float camera)
	{
		// At 4 per half unit of tilt, ±10 moves the camera 80 a frame. So -2290 and -1810 are 3 ×
		// 80 from -2050: three moves of five frames before the bounds check stops it, and the
		// mover stops with it.
		var lines = Play(Ride + $"tilt {tilt}\nframes 5\nshow accelerometer\nshow Main Camera");
		Assert.Equal(mover, Pose(lines, "accelerometer")[0]);
		Assert.Equal(camera, Pose(lines, "Main Camera")[0]);
	}

	[Fact]
	public void ScreenEdgesSitAtTheCameraCornersEightUnitsAhead()
	{
		var lines = Play(Ride + "show bordleft\nshow bordright");
		// With a 60° vertical view at distance 8, the half height is 8·tan 30° ≈ 4.619, and the
		// half width is 4.619 × 800/480 ≈ 7.698.
		float halfHeight = 8 * MathF.Tan(MathF.PI / 6), halfWidth = halfHeight * 800 / 480;
		Assert.Equal(new[] { -2050 - halfWidth, 30 - halfHeight, -52 }, Pose(lines, "bordleft").Take(3), new Near());
		Assert.Equal(new[] { -2050 + halfWidth, 30 - halfHeight, -52 }, Pose(lines, "bordright").Take(3), new Near());
	}

	[Fact]
	public void PushPrintsTheNameAndDrivesTheBodyForward()
	{
		var errors = new StringWriter();
		var standardError = Console.Error;
		// The stub's print writes to Console.Error, so it is swapped for a writer here and
		// restored in finally even when an assertion fails.
		Console.SetError(errors);
		try
		{
			var lines = Play(Ride + "frames 59\nshow forcetest");
			// After 60 frames the body is expected at z 100000 × 0.02 = 2000, to one decimal
			// place.
			Assert.Equal(100000 * 0.02f, Pose(lines, "forcetest")[2], 1);
		}
		finally
		{
			Console.SetError(standardError);
		}
		Assert.Contains("start isforcetest", errors.ToString());
	}

	class Near : System.Collections.Generic.IEqualityComparer<float>
	{
		/// <summary>
		/// Floats within 0.001 count as equal. GetHashCode is constant so that values which compare
		/// equal cannot hash differently.
		/// </summary>
		public bool Equals(float a, float b) => Math.Abs(a - b) < 0.001f;

		public int GetHashCode(float value) => 0;
	}
}

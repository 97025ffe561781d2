/*
 * Tests that set the GameManager's fields by hand, load the map, level, scoring and credits scenes
 * and drive them with clicks. They check the GUI lines the last frame left in Engine.screen and
 * the level that Application.loadedLevelName names afterwards. Engine.Click keeps its point for
 * one frame, and the first button or slider whose rect holds it takes it. A level chosen there
 * loads at the end of that same frame, so one Click both presses and changes the scene.
 */
using UnityEngine;
using Xunit;

// The level map, the game manager's clock and pause, the level finish, scoring and credits.
public class MapTests {

	/// <summary>
	/// Sets the values scoring reads, then loads Abrechnung, whose first frame must already leave
	/// its result on the manager.
	/// </summary>
	static GameManagerScript Scored (int coins, float zeit, int levelAct) {
		Game.Reset();
		GameManagerScript manager = Game.Manager();
		manager.coins = coins;
		manager.zeit = zeit;
		manager.bonusGrund = 100;
		manager.bonusZwei = 50;
		manager.bonusDrei = 80;
		manager.levelAct = levelAct;
		Game.Load("Abrechnung");
		return manager;
	}

	static void Map (int levelAct, int level, int state) {
		Game.Reset();
		GameManagerScript manager = Game.Manager();
		manager.levelAct = levelAct;
		// Sets the field named level plus the number by reflection; a number with no such field
		// makes GetField return null, and SetValue then throws.
		typeof(GameManagerScript).GetField("level" + level).SetValue(manager, state);
		Game.Load("Landkarte1");
	}

	[Fact]
	public void MapShowsEachLevelByItsStateAndLoadsIt () {
		Map(1, 2, 1);
		// level1 at 4 shows three stars, level2 at 1 an empty button, level3 at 0 a locked box; a
		// click on the box loads nothing, and one on level 2 loads it.
		Game.Manager().level1 = 4;
		Game.Load("Landkarte1");
		Assert.Contains("Button (10, 50, 120, 100) dreiStern", Engine.screen);
		Assert.Contains("Button (10, 170, 120, 100) ", Engine.screen);
		Assert.Contains("Box (10, 340, 120, 100) locked", Engine.screen);
		Engine.Click(60, 380);
		Assert.Equal("Landkarte1", Application.loadedLevelName);
		Engine.Click(50, 200);
		Assert.Equal("Level2", Application.loadedLevelName);
	}

	[Fact]
	public void MapPageFollowsLevelActAndArrowsTurnIt () {
		// levelAct picks the first page: 11 gives page 1 with no back arrow, 12 page 2, and 48
		// page 5 with no forward arrow.
		Map(11, 1, 1);
		Assert.True(Game.Shows("landkarte1"));
		Assert.False(Game.Shows(") back"));
		Map(12, 13, 2);
		Assert.True(Game.Shows("landkarte2"));
		Assert.True(Game.Shows(") back"));
		Engine.Click(70, 120);
		Assert.Equal("Kran2", Application.loadedLevelName);
		Map(48, 60, 3);
		Assert.True(Game.Shows("DrawTexture (0, 0, 800, 480) landkarte5"));
		Assert.False(Game.Shows(") forward"));
		// The back arrow turns to page 4, read after one more frame; forward returns to page 5,
		// where (730, 370) opens Burger.
		Engine.Click(100, 450);
		Engine.Frame();
		Assert.True(Game.Shows("landkarte4"));
		Engine.Click(700, 450);
		Engine.Click(730, 370);
		Assert.Equal("Burger", Application.loadedLevelName);
		Map(48, 60, 3);
		// (370, 450) leaves the map for the main menu.
		Engine.Click(370, 450);
		Assert.Equal("Hauptmenu", Application.loadedLevelName);
	}

	[Fact]
	public void LevelClockRunsAndPauseHoldsTime () {
		Game.Reset();
		GameManagerScript manager = Game.Manager();
		manager.coins = 5;
		Game.Load("Intro");
		Assert.Equal(0, manager.coins);
		Engine.Run(61);
		Assert.Equal(1, manager.minutes);
		Assert.Equal(1, manager.seconds);
		Engine.Click(750, 40);
		Assert.Equal(0.00001f, Time.timeScale);
		// Paused, each of these 50 frames adds only 0.02 × 0.00001 s, so zeit stays near 61.
		Engine.Run(1);
		Assert.InRange(manager.zeit, 61, 61.1f);
		Assert.True(Game.Shows("Button (700, 10, 100, 70) playButton"));
		Assert.True(Game.Shows("Button (270, 350, 200, 100) Main Menu"));
		// A second click on the same button resumes; pausing again and choosing Main Menu must
		// also restore time scale 1.
		Engine.Click(750, 40);
		Assert.Equal(1, Time.timeScale);
		Engine.Click(750, 40);
		Engine.Click(370, 400);
		Assert.Equal("Hauptmenu", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void PlayerAtTheGoalStopsTheClockAndScoringFollows () {
		Game.Reset();
		GameManagerScript manager = Game.Manager();
		Game.Load("Level2");
		Assert.Equal(new[] { 2, 100, 50, 80 }, new[] { manager.levelAct, manager.bonusGrund, manager.bonusZwei, manager.bonusDrei });
		Assert.True(manager.start);
		Engine.Touch();
		GameObject player = GameObject.Find("Player");
		player.transform.position = new Vector3(0, 0, 28.6f);
		player.rigidbody.velocity = new Vector3(0, 0, 5);
		Engine.Frame();
		Assert.Equal(Vector3.zero, player.rigidbody.velocity);
		Assert.False(manager.start);
		Assert.Equal(1, Game.Logged("sound success (Ziel)"));
		// The scoring scene must follow between 2.4 and 2.6 s after the goal.
		Engine.Run(2.4f);
		Assert.Equal("Level2", Application.loadedLevelName);
		Engine.Run(0.2f);
		Assert.Equal("Abrechnung", Application.loadedLevelName);
	}

	[Fact]
	public void ScoringGivesStarsPointsAndOpensTheNextLevel () {
		GameManagerScript manager = Scored(3, 42.7f, 1);
		// 42.7 s shows as 0 : 42.00, without its fraction; state 3 goes with zweiStern, as state 4
		// goes with dreiStern on the map.
		Assert.Contains("Box (250, 80, 300, 80) Time: 0 : 42.00\nHot Dogs collected: 3", Engine.screen);
		Assert.Contains("Box (250, 250, 300, 70) Bonus Score: 73", Engine.screen);
		Assert.Contains("Box (250, 150, 300, 80) zweiStern", Engine.screen);
		Assert.Equal(3, manager.level1);
		Assert.Equal(73, manager.punkte);
		Engine.Click(700, 200);
		Assert.Equal(1, Game.Logged("OpenURL https://play.google.com/store/apps/details?id=com.selridex.rollthefatman"));
		// Done returns to the map and unlocks level 2.
		Engine.Click(400, 430);
		Assert.Equal("Landkarte1", Application.loadedLevelName);
		Assert.Equal(1, manager.level2);
	}

	[Theory]
	[InlineData(51, 2, "einStern")]
	[InlineData(50.5f, 3, "zweiStern")]
	[InlineData(20.3f, 4, "dreiStern")]
	public void StarsChangeAtBonusZweiAndBonusDrei (float zeit, int state, string stars) {
		// States 2, 3 and 4 pair with one, two and three stars.
		GameManagerScript manager = Scored(0, zeit, 7);
		Assert.Equal(state, manager.level7);
		Assert.True(Game.Shows("Box (250, 150, 300, 80) " + stars));
	}

	[Theory]
	[InlineData(0, 1)]
	[InlineData(3, 3)]
	public void DoneUnlocksOnlyTheNextLevelWhileItIsLocked (int before, int after) {
		// A locked next level (0) becomes 1, one already scored keeps its state, and the level
		// after it stays untouched.
		GameManagerScript manager = Scored(0, 10, 7);
		manager.level8 = before;
		Engine.Click(400, 430);
		Assert.Equal(after, manager.level8);
		Assert.Equal(0, manager.level9);
	}

	[Fact]
	public void LastLevelEndsWithCreditsThenScoringThenMainMenu () {
		Game.Reset();
		Game.Manager();
		Game.Load("Burger");
		GameObject.Find("Player").transform.position = new Vector3(0, 0, 28.6f);
		// From the last level the goal leads to the credits, Abspann, within 2.6 s, and only then
		// to scoring.
		Engine.Run(2.6f);
		Assert.Equal("Abspann", Application.loadedLevelName);
		Engine.Click(400, 460);
		Assert.Equal("Abrechnung", Application.loadedLevelName);
		Engine.Frame();
		Engine.Click(400, 430);
		Assert.Equal("Hauptmenu", Application.loadedLevelName);
	}

	[Fact]
	public void CreditsMoveUpEveryFrame () {
		Game.Reset();
		Game.Manager();
		Game.Load("Abspann");
		Assert.Contains("Box (50, 279.5, 200, 100) Directed By Selridex Games", Engine.screen);
		// The credits rise half a unit per frame, not per second, and the second box starts 100
		// lower.
		Engine.Frame();
		Assert.Contains("Box (50, 279, 200, 100) Directed By Selridex Games", Engine.screen);
		Assert.True(Game.Shows("Box (50, 379, 200, 1000) 3d modelling"));
	}
}

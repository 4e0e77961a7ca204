// Issue: table lights and striker colours, pressed through the option buttons' handlers.
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Game;

/// <summary>
/// Drives the light and colour handlers on loaded matches and checks the resulting sprites,
/// materials, line colours and main light intensity. Each test first starts a match or mission
/// through the shared Game helpers. It then calls handlers in the order a player would press them,
/// so later assertions read state left by earlier presses. The light switch is pressed twice in a
/// test to check that the second press undoes the first.
/// </summary>
public class LightsTests {
	/// <summary>
	/// Maps each material to its name and keeps null entries as null, so an empty material slot
	/// shows up in the compared array instead of throwing.
	/// </summary>
	static string[] Names(Material[] materials) => System.Array.ConvertAll(materials, m => m?.name);

	[Fact]
	public void TableFiveOptionsColourTheRimAndTheLightSwitchGlowsTheTable() {
		QuickMatch(table: 5);
		LightsCode lights = Find("LightsCode").GetComponent<LightsCode>();
		// TableOptions toggles the panel: this call shows RedLight and LightSwitch, and the second
		// call at the end hides them.
		lights.TableOptions();
		Assert.NotNull(Find("RedLight"));
		Assert.NotNull(Find("LightSwitch"));

		lights.RedButton();
		Assert.Equal("RedON", Find("RedLight").GetComponent<Image>().sprite.name);
		Assert.Equal("CyanOFF", Find("CyanLight").GetComponent<Image>().sprite.name);
		Assert.Equal("RedMat", Find("Cylinder3").renderer.material.name);
		Assert.Equal(new Color(1, 0, 0), Find("Line2").GetComponent<LineRenderer>().startColor);
		Assert.Equal(new[] { "MatTab4", "MatTab5" }, Names(Find("table5").renderer.materials));

		// With the light off, the table's second material slot takes the chosen rim colour, and a
		// colour press made while it is off replaces it.
		lights.lightOnButton();
		Assert.Equal(0f, Find("MainLight").light.intensity);
		Assert.Equal("LigOFF", Find("LightSwitch").GetComponent<Image>().sprite.name);
		Assert.Equal(new[] { "MatTab4", "RedMat" }, Names(Find("table5").renderer.materials));
		lights.GreenButton();
		Assert.Equal(new[] { "MatTab4", "LimeMat" }, Names(Find("table5").renderer.materials));

		// The second press restores intensity 0.25 and puts MatTab5 back in the second slot.
		lights.lightOnButton();
		Assert.Equal(0.25f, Find("MainLight").light.intensity);
		Assert.Equal(new[] { "MatTab4", "MatTab5" }, Names(Find("table5").renderer.materials));
		lights.TableOptions();
		Assert.Null(Find("RedLight"));
	}

	[Fact]
	public void OnTheSoccerTableTheChosenPlayersStrikerIsColoured() {
		QuickMatch(table: 6);
		SoccerLightsSingle lights = SoccerLightsSingle.lights;
		lights.TableOptions();
		Assert.NotNull(Find("ColorChoice"));
		// Choosing player 2 hides GlowA and shows GlowB2. The next colour press then reaches only
		// Striker2Soccer's second slot, and Striker1Soccer's stays null.
		lights.P2Button();
		Assert.Equal(0.78431374f, Find("Player2Button").GetComponent<Image>().color.a);
		Assert.Null(Find("GlowA"));
		Assert.NotNull(Find("GlowB2"));
		lights.Red2();
		Assert.Equal(new[] { null, "Red" }, Names(Find("Striker2Soccer").renderer.materials));
		Assert.Null(Find("Striker1Soccer").renderer.materials[1]);
		Assert.Equal(-220f, Find("GlowB2").GetComponent<RectTransform>().anchoredPosition.x);

		// On the soccer table the switch both darkens the main light and turns on spotlights.
		lights.lightOnButton();
		Assert.Equal(0f, Find("MainLight").light.intensity);
		Assert.NotNull(Find("Spotlight4"));
	}

	[Fact]
	public void TheSoccerSceneLightSwitchTurnsOnTheSpotlights() {
		StartMission(21, 1);
		// The switch toggles: the first press sets intensity 0 and shows Spotlight1, and the
		// second restores 0.25 and removes it.
		SoccerLights.lights.lightOnButton();
		Assert.Equal(0f, Find("MainLight").light.intensity);
		Assert.NotNull(Find("Spotlight1"));
		SoccerLights.lights.lightOnButton();
		Assert.Equal(0.25f, Find("MainLight").light.intensity);
		Assert.Null(Find("Spotlight1"));
	}
}

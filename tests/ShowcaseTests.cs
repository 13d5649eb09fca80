/*
 * Feeds input lines through Program.Load and Program.Frame and checks the returned clone,
 * position, shown model, texture and angle.
 */
using Xunit;

public class ShowcaseTests {
	[Fact]
	public void SpawnsTheChosenVehicleAtCarPos() {
		Program.Load(1);
		Assert.StartsWith("Truck(Clone) <2, 0, 5> Sedan ", Program.Frame(""));
	}

	[Fact]
	public void SpaceAndButtonShowTheNextModelThenWrap() {
		Program.Load(0);
		Assert.Contains(" Coupe ", Program.Frame("Space"));
		Assert.Contains(" Sedan ", Program.Frame("400 580"));
	}

	[Fact]
	public void ArrowsTurnTheModel() {
		Program.Load(0);
		// Frames share the control's state, so each expected angle depends on the lines before it.
		foreach (var (line, angle) in new[] { ("", " 0"), ("RightArrow", " 0.4"), ("RightArrow", " 0.9"), ("LeftArrow", " 0.3"), ("", " -0.4") })
			Assert.EndsWith(angle, Program.Frame(line));
	}

	[Fact]
	public void ButtonAppliesTheShownModelsSecondTexture() {
		Program.Load(0);
		Program.Frame("Space");
		Assert.Contains(" Coupe blue ", Program.Frame("400 500"));
	}
}

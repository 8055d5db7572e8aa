/*
 * Runs Example.Main once, captures what it prints and checks chosen lines and the star position on
 * each frame line.
 */
using Xunit;

public class ExampleTests {
	/// <summary>
	/// A static initializer, so Main runs once and every test reads the same captured lines.
	/// </summary>
	static readonly string[] lines = Play ();

	static string[] Play () {
		var output = new System.IO.StringWriter ();
		System.Console.SetOut (output);
		Example.Main ();
		return output.ToString ().Split ('\n');
	}

	[Theory]
	[InlineData (0, "level Stage1")]
	[InlineData (1, "x -1 facing -1 up 0 star")]
	[InlineData (2, "x -2 facing -1 up 300 star")]
	[InlineData (29, "score 2900 level Stage1")]
	[InlineData (30, "score 3000 level Clear")]
	[InlineData (31, "Image 90")]
	public void PlaysTheJobs (int line, string printed) => Assert.Contains (printed, lines[line]);

	[Fact]
	public void StarRespawnsInRange () => Assert.All (lines[1..31], line => Assert.Matches (" star (-[1-5]|[0-4]) [5-9] ", line));
}

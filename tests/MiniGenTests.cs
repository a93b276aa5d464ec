/*
 * Tests the MiniGen window by running it through the application framework, clicking its button,
 * and calling its generators directly. The startup test closes the first open window on idle so
 * that the blocking Run call returns. The other tests build their own window, and they check three
 * things: the click output, that a seed always gives the same pick, and how splic changes the
 * caller's array.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ProblemMiniGen;
using ProblemMiniGen.My;
using Xunit;

// One class, so that xunit runs these window tests one after another.
public class MiniGenTests
{
	const string Name = "[A-Z][a-z]+ [A-Z][a-z]+( the [a-z]+)?";
	const string Things = "[^,.]+(, [^,.]+){1,3} and [^,.]+";
	/// <summary>
	/// A problem matches one of two sentence forms, each listing three to five things joined by
	/// commas and a final "and".
	/// </summary>
	const string Problem = "^(" + Name + " has an?[a-z ]* problem\\. It involves " + Things + "\\. "
		+ "|There is an?[a-z ]* problem involving +" + Things + "\\. " + Name + " will tell you all about it\\. )$";

	[Fact]
	public void TheProgramOpensTheMiniGenWindowAndEndsWhenItCloses()
	{
		Form shown = null;
		EventHandler closeOnIdle = null;
		closeOnIdle = (sender, e) =>
		{
			// The handler removes itself first so that it runs only once.
			Application.Idle -= closeOnIdle;
			shown = Application.OpenForms[0];
			shown.Close();
		};
		Application.Idle += closeOnIdle;

		// Run blocks until the closed main form ends the application, so shown is set by the time
		// it returns.
		MyProject.Application.Run(new string[0]);

		MiniGen window = Assert.IsType<MiniGen>(shown);
		Assert.Equal("Problem Mini-Gen", window.Text);
		// The blank icon from MiniGen.resx, not the default one.
		Assert.Equal(0, window.Icon.ToBitmap().GetPixel(16, 16).A);
	}

	[Fact]
	public void GenerateProblemWritesAStoryProblemOnEachClick()
	{
		using (MiniGen window = new MiniGen())
		{
			window.Show();
			for (int click = 0; click < 20; click++)
			{
				window.genBtn.PerformClick();
				Assert.Matches(Problem, window.textBox.Text);
			}
		}
	}

	[Fact]
	public void NamesAndPicksFollowTheirSeedAndGender()
	{
		using (MiniGen window = new MiniGen())
		{
			string[] list = { "a", "b", "c", "d", "e" };
			// The same arguments must give the same result.
			Assert.Equal(window.gen(list, 7), window.gen(list, 7));
			Assert.Equal(window.genName(2, 7), window.genName(2, 7));
			Assert.Equal(window.genModernFirstName(2, 7), window.genModernFirstName(2, 7));
			Assert.Equal(window.genLastName(7), window.genLastName(7));

			var seeds = Enumerable.Range(0, 300);
			var women = seeds.Select(seed => window.genModernFirstName(0, seed)).Distinct().ToList();
			var men = seeds.Select(seed => window.genModernFirstName(1, seed)).Distinct().ToList();
			var either = seeds.Select(seed => window.genModernFirstName(2, seed)).Distinct().ToList();
			// Gender 0 and 1 never share a name over these seeds, while gender 2 draws from both.
			Assert.Empty(women.Intersect(men));
			Assert.Contains(either, women.Contains);
			Assert.Contains(either, men.Contains);
			Assert.All(either, name => Assert.True(women.Contains(name) || men.Contains(name)));
		}
	}

	[Fact]
	public void SplicJoinsDistinctPicksAndBlanksThemInTheCallersArray()
	{
		using (MiniGen window = new MiniGen())
		{
			string[] stuff = { "a", "b", "c", "d", "e", "f" };
			string picked = window.splic(ref stuff, 2, 4, 7);

			Assert.Matches("^[a-f](, [a-f])* and [a-f]$", picked);
			string[] items = Regex.Split(picked, ", | and ");
			Assert.InRange(items.Length, 3, 5);
			Assert.Equal(items.Length, items.Distinct().Count());
			// Each picked item leaves one blank slot in stuff, so the blanks must equal the picks.
			Assert.Equal(items.Length, stuff.Count(string.IsNullOrEmpty));
		}
	}
}

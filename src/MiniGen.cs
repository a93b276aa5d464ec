/*
 * Builds a random story-prompt sentence each time the button is clicked, and offers seeded name
 * generators. genBtn_Click draws every choice from one unseeded Random and picks one of two
 * sentence shapes: a named character who has a problem involving some objects, or the problem
 * first and the character second. The sentence is built piece by piece in a string and then
 * written to the rich text box. genName, genModernFirstName and genLastName each build a Random
 * from the seed they receive, so a given seed and gender always give the same name within one
 * runtime.
 */
using System;
using System.Windows.Forms;

namespace ProblemMiniGen
{
	public partial class MiniGen : Form
	{
		/// <summary>
		/// Runs on each click through the handler that the genBtn setter attaches, and replaces any
		/// earlier prompt with a new one.
		/// </summary>
		private void genBtn_Click(object sender, EventArgs e)
		{
			// Shows the wait cursor while the text is built; it is set back to the default cursor
			// once the text box has been filled.
			this.Cursor = Cursors.WaitCursor;
			// Starts empty, and each branch below appends its pieces in reading order.
			string problem = "";
			// Occupations, only ever used after " the " following a name.
			string[] personChoices = new string[] { "druid", "thief", "moneylender", "bard", "sorceror", "witch", "wizard", "hunter", "singer", "general", "bandit", "knight", "squire", "tailor", "seer", "mage", "noble", "servant", "slave", "assassin", "priest", "cleric", "rogue", "archer", "swordsman", "barbarian", "farmer", "shepherd", "alchemist", "soldier", "mercenary", "pirate", "sailor", "apprentice", "carpenter", "blacksmith", "merchant", "beggar", "athlete", "minstrel", "jester", "gambler", "scout", "wanderer", "cook", "acrobat", "inventor", "judge", "poet", "artist", "sculptor", "warrior", "courtesan", "butcher", "baker", "teacher", "innkeeper", "stablehand", "advocate", "guide", "physician", "apothecary", "herbalist", "miller", "carter", "messenger", "actor", "guard", "trader", "jeweler", "smuggler", "crafter", "politician", "falconer", "astrologer", "psychic", "ranger" };
			// The entries are complete noun phrases, usually with their article, so they are
			// inserted into the sentence as they stand; several phrases appear more than once in
			// the list.
			string[] objectChoices = new string[] { "an agreement", "an introduction", "an act of cruelty", "an act of kindness", "an escape", "an accomplishment", "an injury", "an illness", "an announcement", "a revelation", "a meeting", "a journey", "a search", "a loss", "a heroic deed", "a reversal of fortune", "a dire deed", "a death", "a birth", "a disappointment", "a discovery", "a mystery", "a reunion", "a relationship beginning", "a relationship ending", "a miscommunication", "a change of direction", "a malfunction", "a purchase", "a case of mistaken identity", "a deception", "a promise", "a fight", "a reconciliation", "a conversation", "a recovery", "a breakdown", "a misstep", "a faux pas", "a romance", "a thwarted plan", "a natural disaster", "a period of severe weather", "a detour", "a change in plans", "a failure", "a betrayal", "a financial difficulty", "a message", "a secret", "a contest", "a competition", "a bet", "a banishment", "a rebellion", "a disagreement", "a parting of ways", "a legal problem", "a surrender", "a fall", "a challenge", "a victory", "a defeat", "a takeover", "a duel", "a boot", "a horse", "a hat", "a weapon", "a cloak", "a candle", "a purse", "a backpack", "a table", "a cat", "a dog", "a bird", "a hammer", "a knife", "a contract", "a pair of eyeglasses", "a drinking glass", "a mirror", "a window", "a door", "a house", "a shop", "a guardian", "a lawyer", "a physician", "a teacher", "a farmer", "a hunter", "a trigger", "a pair of dice", "a gambler", "a thief", "a clerk", "a priest", "a musician", "a theatre", "a businessman", "a businesswoman", "a meal", "a payment", "a machine", "a book", "a letter", "a locked box", "a kitchen", "a bathroom", "a bedroom", "a foyer", "a wild animal", "a messenger", "a thug", "a child", "a madman", "a key", "a rodent", "a lock", "a painting", "a musical instrument", "a treasured heirloom", "a historic item", "a journal", "a newspaper", "a school", "a prison", "a curtain", "a river", "a forest", "a mountain", "a desert", "a boat", "a ring", "a piece of jewelry", "a locket", "a horn", "a bucket", "a flower", "a fire", "a bottle", "a cave", "a drink", "a coin", "a border", "a dance", "a song", "a dream", "a stone", "a romance", "a snake", "a kiss", "a bridge", "a beggar", "a fortune teller", "a deck of cards", "a prayer", "a foreign country", "a treasure", "a holiday", "a politician", "a story", "a runaway", "a charm", "a shell", "a lamp", "a leader", "a scoundrel", "a promotion", "a shoe", "a bell", "a clock", "a prediction", "a perfume bottle", "a crutch", "a robe", "a note", "a box of chocolates", "a predator", "a seduction", "a dare", "a risk", "a flirtation", "a clue", "a number", "a circle", "a nightmare", "dialogue", "a lyre", "a harp", "a lute", "a banjo", "a sitar", "a flute", "a fiddle", "a drum", "a bugle", "a chalice", "a cup", "a goblet", "a key", "a needle and thread", "a throne", "a chariot", "a ring", "a bell", "a compass", "a compass rose", "a ship", "a hammer", "a mountain", "a river", "a mountain range", "a road", "a lightning bolt", "waves", "storm clouds", "a waterfall", "a rainbow", "lightning bolts", "an open eye", "a closed eye", "a cat-pupiled eye", "an inhuman eye", "a winking eye", "a half-closed eye", "a pair of eyes", "a wolf", "a bear", "a stag", "a cougar", "a goat", "tiger", "a lion", "a stallion", "a dog", "a cat", "a rat", "a fox", "a rabbit", "a squirrel", "a lion's head", "a wolf's head", "a tiger's head", "wolves", "a dragon", "a gryphon", "a demon", "an angel", "a sphynx", "a unicorn", "a hydra", "a gorgon's head", "a basilisk", "an owl", "an eagle", "a falcon", "a raven", "a crow", "a dove", "a bird", "a bat", "a hawk", "a sparrow", "a vulture", "a swan", "birds", "ravens", "crows", "doves", "a head", "an arm", "an ear", "a mouth", "a face", "a person", "a man", "a woman", "a skull", "bones", "a mask", "a skeleton", "a castle", "a wall", "a temple", "an old woman", "an old man", "a young girl", "a young boy", "a city", "a tower", "a doorway", "a closed door", "a window", "a gate", "a gallows", "a noose", "towers", "a word", "a written phrase", "words", "letters", "foreign letters", "musical notes", "a musical note", "a rune", "several runes", "runes", "a fish", "a dolphin", "a snake", "a lizard", "a turtle", "a spider", "a serpent", "a frog", "a reptile", "a dragonfly", "a firefly", "a bag of coins", "a crown", "a scepter", "a coin", "a gem", "a jewel", "a treasure chest", "gems", "coins", "a crystal", "a key", "keys", "a flame", "a fire", "flames", "a hearth", "a candle", "a torch", "candles", "an edible plant", "a poisonous plant", "a plant", "a vine", "a shrub", "a fruit", "a leaf", "a herb", "a sheaf of wheat", "an ear of corn", "a rose", "a violet", "a flower", "vines", "roses", "the rising sun", "the setting sun", "the stars", "the sun", "a constellation", "an eclipsed sun", "a tree", "an oak tree", "a willow tree", "a pine tree", "a rowan tree", "a tree branch", "an apple tree", "trees", "willow trees", "a book", "an open book", "a closed book", "a scroll", "an open scroll", "a knot of some sort", "a fountain", "dice", "a set of scales", "scrolls", "a fang", "wings", "horns", "claws", "animal horns", "fangs", "a feather", "a fish scale", "a cat's paw", "a pawprint", "a horseshoe", "a full moon", "a crescent moon", "a gibbous moon", "a half moon", "a crescent moon", "a quarter moon", "a princess", "a warrior maiden", "a druid", "a thief", "a bard", "a sorceress", "a witch", "a wizard", "a huntress", "a peasant", "a young woman", "a bandit", "a knight", "a squire", "a maiden", "a ghost", "a seamstress", "a seer", "an enchantress", "a mage", "a countess", "a duchess", "a noblewoman", "a servant girl", "a slave", "a queen", "the wife of a famous hero", "the daughter of a legendary hero", "the sister of a mythical hero", "the daughter of a mythical heroine", "the sister of a legendary heroine", "the daughter of a mythical villain", "the sister of an infamous villain", "a tavern wench", "a nassassin", "a priestess", "a cleric", "a wench", "a rogue", "a goddess", "a demi-goddess", "an archer", "a swordswoman", "a barbarian", "a farmer", "a shepherd", "an alchemist", "a soldier", "a mercenary", "a pirate", "a sailor", "a mother", "an apprentice", "a carpenter", "a blacksmith", "a merchant", "an adventurer", "a beggar", "the daughter of a god", "the daughter of a goddess", "an athlete", "a minstrel", "a jester", "a whore", "a gambler", "a scout", "a spy", "a wanderer", "a cook", "an acrobat", "a nymph", "an unknown person", "an inventor", "a judge", "a poetess", "an artist", "a sculptor", "a prince", "a warrior", "a druid", "a thief", "a bard", "a sorceror", "a warlock", "a wizard", "a hunter", "a peasant", "a young man", "a tailor", "a magician", "a count", "a duke", "a nobleman", "a servant", "the husband of a famous heroine", "the son of a legendary hero", "the brother of a legendary hero", "the son of a famous heroine", "the brother of a legendary heroine", "the son of a well-known villain", "the brother of an infamous villain", "an innkeeper", "a priest", "a rascal", "a rogue", "a god", "a father" };
			// Each entry begins with a space or an "n" because it is appended straight after "a".
			// For example, " has a" + "n uncommon" gives " has an uncommon", and " has a" + "
			// small" gives " has a small".
			string[] objectModifiers = new string[] { " small", " somewhat small", " big", " large", " very large", " somewhat large", "n uncommon", "n unusual", " common", " complicated", " simple" };
			// Unseeded generator for this click; its Next() values also serve as seeds for the
			// helper calls below.
			Random random = new Random();

			// Next(0, 2) returns 0 or 1, so the two sentence shapes are about equally likely.
			if (random.Next(0, 2) == 1)
			{
				// The first argument is 0 or 1, and the second is a fresh non-negative seed from
				// this click's generator.
				problem += fullName(random.Next(0, 2), random.Next());

				// Three of the four values 0 to 3 pass this test, so an occupation is added about
				// 75% of the time.
				if (random.Next(0, 4) != 1)
				{
					// The upper bound of Next is exclusive, so the index always falls inside the
					// array.
					problem += " the " + personChoices[random.Next(0, personChoices.Length)];
				}

				// There is no trailing space here; the modifier or " problem" supplies it, giving
				// for example " has a problem." when no modifier is drawn.
				problem += " has a";

				// Four of the five values pass this test, so a modifier is added about 80% of the
				// time.
				if (random.Next(0, 5) != 1)
				{
					problem += gen(objectModifiers, random.Next());
				}

				problem += " problem. It involves " + splic(ref objectChoices, 2, 4, random.Next()) + ". ";
			}
			else
			{
				// Second shape: the problem is described first and the character comes after it,
				// using the same odds for the modifier and the occupation.
				problem += "There is a";

				if (random.Next(0, 5) != 1)
				{
					problem += gen(objectModifiers, random.Next());
				}

				problem += " problem involving  " + splic(ref objectChoices, 2, 4, random.Next()) + ". ";

				problem += fullName(random.Next(0, 2), random.Next());

				if (random.Next(0, 4) != 1)
				{
					problem += " the " + personChoices[random.Next(0, personChoices.Length)];
				}

				problem += " will tell you all about it. ";
			}

			// Replaces the whole text rather than appending to it.
			textBox.Text = problem;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Builds an invented name from syllable tables: an opening, a vowel part and a consonant
		/// ending, then an optional extra ending and an optional gendered suffix. Gender 0 can add
		/// a suffix from the female table, 1 from the guy table, and 2 picks one of these. The
		/// result is a string returned as object.
		/// </summary>
		public object genName(int gender, int seed)
		{
			Random random = new Random(seed);
			string[] firstname = new string[] { "D", "R", "K", "T", "N", "B", "L", "S", "J", "C", "Z", "Ch", "Tr", "Dr", "Th", "F", "M", "P", "G", "V", "Fr", "Fl", "Kr", "Cr", "Sh", "Ar", "Al", "El", "Er", "En", "X", "Ad", "An", "Or", "Ael", "Is", "Il", "In", "Aer", "Id", "D", "R", "K", "T", "N", "M", "L", "Sc", "J", "C" };
			string[] firstmid = new string[] { "a", "e", "i", "o", "u", "y", "ae", "a", "ou", "ea", "a", "e", "i", "o", "ai", "ae", "a", "oa", "ea" };
			string[] firstend = new string[] { "r", "l", "k", "n", "m", "t", "v", "z", "d", "ll", "mn", "tr", "kl", "ch", "sh", "th", "rr", "nd", "s", "ss", "x", "ck", "r", "sk", "t", "nd", "kr", "l", "z", "r", "nc", "k", "n", "m", "t", "v", "z", "d", "ph", "r", "l", "k", "n", "m", "t", "v", "z", "d", "ll", "ss", "n", "s", "ly", "yl", "yr", "ry", "nn", "ns", "ndr" };
			string[] femend = new string[] { "an", "ar", "er", "in", "ax", "el", "el", "il", "in", "er", "ar", "an", "el", "or", "ur", "ix", "en", "i", "if", "al", "e", "y", "oe", "av", "ev", "y", "im", "ol", "ac", "oc", "ic", "ael", "ael", "ak", "ual", "oal", "" };
			string[] female = new string[] { "ra", "a", "an", "n", "en", "ri", "li", "la", "a", "ea", "es", "as", "ai", "er", "ah", "in", "u", "us", "ai", "on", "i", "ath", "eth", "ah", "a", "ae", "ra", "a", "an", "n", "" };
			string[] guy = new string[] { "om", "o", "ro", "n", "on", "ri", "li", "lo", "o", "us", "es", "us", "ai", "er", "oh", "ao", "u", "us", "ai", "on", "i", "ath", "eth", "o", "or", "os", "n", "o", "us", "um", "" };

			// Gender 2 is settled with the seeded generator, so the result still depends only on
			// the seed.
			if (gender == 2)
			{
				gender = random.Next(0, 2);
			}

			int r1 = random.Next(0, firstname.Length), r2 = random.Next(0, firstmid.Length);

			int r3;

			// For eight of the nine values the ending is chosen at random; otherwise index 10 is
			// used, which is "mn" in firstend.
			if (random.Next(0, 9) != 1)
			{
				r3 = random.Next(0, firstend.Length);
			}
			else
			{
				r3 = 10;
			}

			int r5;

			// Half the time an extra ending is drawn, and the draw itself can land on the empty
			// last entry. Otherwise index 36 is used, which is that empty string, so nothing is
			// added.
			if (random.Next(0, 2) == 1)
			{
				r5 = random.Next(0, femend.Length);
			}
			else
			{
				r5 = 36;
			}

			int r6, r7;

			// One time in three a gendered suffix is drawn. Index 30 is the empty last entry of
			// both female and guy, so the table that isn't used adds nothing.
			if (random.Next(0, 3) == 1)
			{
				switch (gender)
				{
					case 0:
						r6 = random.Next(0, female.Length);
						r7 = 30;
						break;

					case 1:
						r7 = random.Next(0, guy.Length);
						r6 = 30;
						break;

					// Only reached when gender is neither 0, 1 nor 2; index 0 then appends "ra"
					// and "om" together.
					default:
						r6 = 0;
						r7 = 0;
						break;
				}
			}
			else
			{
				r6 = 30;
				r7 = 30;
			}

			// Worked example: r1=0, r2=0, r3=0, r5=36 and r6=r7=30 give "D" + "a" + "r" + "" + ""
			// + "", which is "Dar".
			return firstname[r1] + firstmid[r2] + firstend[r3] + femend[r5] + female[r6] + guy[r7];
		}

		/// <summary>
		/// Returns a common first name: gender 0 uses the female list, 1 uses the guy list, and any
		/// other value uses the array that array_merge returns for both lists.
		/// </summary>
		public object genModernFirstName(int gender, int seed)
		{
			// A new generator from the seed, so the same seed and gender repeat the same pick.
			Random random = new Random(seed);
			string[] female = new string[] { "Emma", "Olivia", "Sophia", "Isabella", "Mia", "Charlotte", "Amelia", "Harper", "Evelyn", "Abigail", "Emily", "Ella", "Madison", "Scarlett", "Grace", "Chloe", "Lily", "Hannah", "Zoe", "Natalie", "Sarah", "Jessica", "Ashley", "Jennifer", "Megan", "Rachel", "Laura", "Rebecca", "Nicole", "Samantha" };
			string[] guy = new string[] { "Liam", "Noah", "William", "James", "Oliver", "Benjamin", "Elijah", "Lucas", "Mason", "Logan", "Alexander", "Ethan", "Jacob", "Michael", "Daniel", "Henry", "Jackson", "Sebastian", "Aiden", "Matthew", "David", "Joseph", "Andrew", "Ryan", "Tyler", "Brandon", "Kevin", "Justin", "Eric", "Nathan" };

			switch (gender)
			{
				case 0:
					return female[random.Next(0, female.Length)];

				case 1:
					return guy[random.Next(0, guy.Length)];

				default:
					string[] either = array_merge(female, guy);
					return either[random.Next(0, either.Length)];
			}
		}

		/// <summary>
		/// Joins one of 27 prefixes with one of 25 endings, which gives 675 pairings. For example,
		/// "black" + "wood" gives "blackwood", and the lowercase joined string is passed to
		/// ucfirst.
		/// </summary>
		public object genLastName(int seed)
		{
			// Both draws come from this one seeded generator in a fixed order, so the seed settles
			// both parts of the name.
			Random random = new Random(seed);
			string[] lastfirst = new string[] { "black", "white", "green", "gold", "silver", "iron", "ash", "oak", "thorn", "hawk", "fox", "wolf", "bright", "hill", "marsh", "mill", "red", "cross", "north", "west", "lang", "ward", "hart", "bell", "fair", "dun", "win" };
			string[] lastend = new string[] { "wood", "field", "ford", "ley", "ton", "well", "worth", "smith", "wright", "man", "by", "ham", "shaw", "more", "dale", "brook", "stone", "water", "bury", "wick", "hurst", "ridge", "er", "son", "s" };

			return ucfirst(lastfirst[random.Next(0, lastfirst.Length)] + lastend[random.Next(0, lastend.Length)]);
		}
	}
}

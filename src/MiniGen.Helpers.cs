/*
 * Builds random text from string arrays: a person's name, a single pick, or a list of distinct
 * entries joined with commas and "and". Also merges two arrays and capitalises a string. Each
 * generator seeds its own Random, so the same seed and inputs give the same result.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;

namespace ProblemMiniGen
{
    public partial class MiniGen : System.Windows.Forms.Form
    {

        private string fullName(int gender, int seed)
        {
            // The coin flip below uses this Random to choose between the two first-name
            // generators, so a given seed fixes which one is used.
            Random rand = new Random(seed);
            string name = "";

            if (rand.Next(0, 2) == 1)
            {
                name = name + genModernFirstName(gender, rand.Next());
            }
            else
            {
                name = name + genName(gender, rand.Next());
            }

            name = name + " " + genLastName(rand.Next());

            return name;
        }

        public string splic(ref string[] stuff, int min, int max, int seed)
        {
            string s = "";
            Random rand = new Random(seed);
            // Next's upper bound is exclusive, so size lies in min..max. The loop runs size+1
            // times; for example, size 2 gives "a, b and c".
            int size = rand.Next(min, checked(max + 1));
            for (int i = 0; i <= size; i = checked(i + 1))
            {
                int rand2 = rand.Next(0, stuff.Length);
                while (string.IsNullOrEmpty(stuff[rand2]))
                {
                    rand2 = rand.Next(0, stuff.Length);
                }

                s += stuff[rand2];
                // Blanking the used entry stops it being drawn twice, and the caller's array keeps
                // these blanks after the call.
                stuff[rand2] = "";

                if (i < checked(size - 1))
                {
                    s += ", ";
                }
                else if (i < size)
                {
                    s += " and ";
                }
            }

            return s;
        }

        public string gen(string[] stuff, int seed)
        {
            Random rand = new Random(seed);
            return stuff[rand.Next(0, stuff.Length)];
        }

        private string[] array_merge(string[] array1, string[] array2)
        {
            string[] s = new string[checked(array1.Length + array2.Length)];
            array1.CopyTo(s, 0);
            array2.CopyTo(s, array1.Length);

            return s;
        }


        private string ucfirst(string s)
        {
            // An empty string throws here because it has no index 0.
            return Conversions.ToString(s.ToUpper()[0]) + s.Remove(0, 1);
        }
    }
}

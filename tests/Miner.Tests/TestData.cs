using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Association_mining;
using Xunit;

// Forms and the mining algorithms' shared state allow one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Miner.Tests
{
    static class TestData
    {
        /// <summary>
        /// Five records over a1 (a, b), a2 (x, y), a3 (p, q). With support 0.4 the frequent sets of two
        /// or more items are {a,x} 2, {a,p} 2, {x,p} 3, {b,p} 2 and {a,x,p} 2.
        /// </summary>
        public const string Small = "a,x,p\na,x,p\na,y,q\nb,x,p\nb,y,p\n";

        public static string Write(string text, string extension)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + extension);
            File.WriteAllText(path, text);
            return path;
        }

        public static Database Open(string path)
        {
            FileStream file = new FileStream(path, FileMode.Open, FileAccess.Read);
            return path.EndsWith("arff") ? FileProcessor.OpenARFFFile(file) : FileProcessor.OpenDATAFile(file);
        }

        /// <summary>
        /// Each rule as "premise => conclusion a b c d", sorted.
        /// </summary>
        public static List<string> Keys(IEnumerable<Rule> rules)
        {
            return rules.Select(r => r.premise + " => " + r.conclusion + " " + r.a + " " + r.b + " " + r.c + " " + r.d).OrderBy(k => k, StringComparer.Ordinal).ToList();
        }
    }
}

// Stand-in for I2 Localization's LocalizationManager (not served by any registry). It reads the
// game's term table, Terms.tsv, which ships in src/ and is copied beside the built program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace I2.Loc
{
    public static class LocalizationManager
    {
        private static Dictionary<string, string> terms;

        // The English text of the term, or null when the table has no such term.
        public static string GetTermTranslation(string term)
        {
            if (terms == null) {
                terms = File.ReadLines(Path.Combine(AppContext.BaseDirectory, "Terms.tsv"))
                    .Skip(1)
                    .Select(line => line.Split('\t'))
                    .ToDictionary(columns => columns[0], columns => columns[1]);
            }
            return terms.TryGetValue(term, out var translation) ? translation : null;
        }
    }
}

// Stands in for the search engines: the key terms of a text, as Yahoo's term extraction and BOSS's key terms give them.
namespace SylaVan.Stubs.SearchEngines
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    /// <summary>
    /// The key terms of a text: the runs of one to three words between punctuation and common words ("hotel rooms",
    /// "ski passes"; a longer run gives its words), those that come most often first, then the longer, then the earlier.
    /// </summary>
    public static class KeyTerms
    {
        private static readonly HashSet<string> CommonWords = new HashSet<string>(new[]
        {
            "a", "about", "after", "all", "also", "an", "and", "any", "are", "as", "at", "be", "by", "every", "for",
            "from", "has", "have", "in", "into", "is", "it", "its", "more", "near", "new", "no", "not", "of", "on",
            "or", "our", "out", "over", "per", "so", "than", "that", "the", "their", "them", "this", "to", "up", "us",
            "was", "we", "what", "when", "which", "with", "you", "your"
        });

        public static List<string> Extract(string text, int count)
        {
            List<string> runs = new List<string>();
            foreach (string part in Regex.Split((text ?? string.Empty).ToLowerInvariant(), @"[^\w\s'-]+|\s-\s"))
            {
                List<string> run = new List<string>();
                foreach (string word in Regex.Matches(part, @"[\w'-]+").Select(m => m.Value.Trim('\'', '-')).Append(string.Empty))
                {
                    if (word.Length < 2 || CommonWords.Contains(word) || word.All(char.IsDigit))
                    {
                        if (run.Count > 3)
                        {
                            runs.AddRange(run);
                        }
                        else if (run.Count > 0)
                        {
                            runs.Add(string.Join(" ", run));
                        }
                        run.Clear();
                    }
                    else
                    {
                        run.Add(word);
                    }
                }
            }
            return runs.Select((term, position) => new { term, position })
                .GroupBy(r => r.term)
                .OrderByDescending(g => g.Count())
                .ThenByDescending(g => g.Key.Split(' ').Length)
                .ThenBy(g => g.First().position)
                .Select(g => g.Key)
                .Take(count)
                .ToList();
        }
    }
}

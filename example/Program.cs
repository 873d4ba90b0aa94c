// Does the host editor's part: creates the add-in as the host does and runs one of its jobs.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using MetaVideoEditorEvolved.AddIn.Entity;
using ProviderTheTVDB;

namespace Example
{
    public static class Program
    {
        /// <summary>
        /// usage: Example.exe search NAME | movie NAME | serie ID | season ID N | episode ID S E
        /// </summary>
        public static int Main(string[] args)
        {
            // The tests show that constructing the manager writes a stored configuration with
            // language "fr" when none exists, so a run of this program can create that file.
            var provider = new TheTVDBManager();
            object result;
            // With no arguments FirstOrDefault gives null, which matches no case: the usage line
            // is printed and the exit code is 1.
            switch (args.FirstOrDefault())
            {
                case "search": result = provider.FindPossible(new ProviderSearchRequest { Name = args[1], Type = MediaType.Serie }); break;
                // This differs from the search case only in MediaType; the tests show that a movie
                // search gives an empty list.
                case "movie": result = provider.FindPossible(new ProviderSearchRequest { Name = args[1], Type = MediaType.Movie }); break;
                case "serie": result = provider.FetchSerie(int.Parse(args[1])); break;
                case "season": result = provider.FetchSeason(int.Parse(args[1]), int.Parse(args[2])); break;
                case "episode": result = provider.FetchEpisode(int.Parse(args[1]), int.Parse(args[2]), int.Parse(args[3])); break;
                default:
                    Console.WriteLine("usage: Example.exe search NAME | movie NAME | serie ID | season ID N | episode ID S E");
                    return 1;
            }

            // FindPossible's list is printed as it is. A single entity is wrapped in a one-item
            // list, and a null one is filtered out. For example, FetchSerie(99999) gives null, so
            // items is empty and "Nothing found" is printed.
            var items = result as IList ?? new[] { result }.Where(r => r != null).ToList();
            if (items.Count == 0)
            {
                Console.WriteLine("Nothing found");
            }
            foreach (var item in items)
            {
                // Reflection prints every public property as "Name: value", so entity properties
                // added later show up without changes here.
                foreach (var property in item.GetType().GetProperties())
                {
                    Console.WriteLine("{0}: {1}", property.Name, Format(property.GetValue(item)));
                }
                Console.WriteLine();
            }
            return 0;
        }

        private static string Format(object value)
        {
            var member = value as CastMember;
            if (member != null)
            {
                return string.Format("{0} ({1}, {2}, {3})", member.FullName, member.Activity, member.Role, member.Picture);
            }
            var list = value as IEnumerable;
            // The string test is needed because a string is also IEnumerable and would otherwise
            // be split into characters joined by commas. Null falls here too and gives an empty
            // string, and invariant culture prints a rating such as 8.4 with a dot.
            if (list == null || value is string)
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            // Lists are formatted item by item through this same method, so a list of CastMember
            // gives "name (activity, role, picture), ...".
            return string.Join(", ", list.Cast<object>().Select(Format));
        }
    }
}

/*
 * Holds one shared static string-to-int map; it stays null until something assigns it.
 */
using System.Collections.Generic;

internal class Lookup
{
    internal static Dictionary<string, int> Entries;
}

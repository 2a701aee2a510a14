/*
 * Nine shared string-to-int dictionaries with no initializer, so each stays null until assigned,
 * and any lookup before then throws a NullReferenceException.
 */
using System.Collections.Generic;

internal class LookupTables
{
    internal static Dictionary<string, int> IndexMapOne;
    internal static Dictionary<string, int> IndexMapTwo;
    internal static Dictionary<string, int> IndexMapThree;
    internal static Dictionary<string, int> IndexMapFour;
    internal static Dictionary<string, int> IndexMapFive;
    internal static Dictionary<string, int> IndexMapSix;
    internal static Dictionary<string, int> IndexMapSeven;
    internal static Dictionary<string, int> IndexMapEight;
    internal static Dictionary<string, int> IndexMapNine;
}

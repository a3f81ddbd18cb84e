/*
 * Exposes two static string-keyed integer dictionaries shared program-wide through the class.
 */
using System;
using System.Collections.Generic;

internal class LookupTables
{
    internal static Dictionary<String, Int32> CountsByKey;
    internal static Dictionary<String, Int32> TotalsByKey;
}

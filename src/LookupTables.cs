/*
 * Holds eight shared static Hashtable fields, paired by name and by id or code; nothing here
 * assigns them, so each starts null.
 */
using System.Collections;

internal class LookupTables
{
    internal static Hashtable ItemsByName;
    internal static Hashtable ItemsById;
    internal static Hashtable ValuesByKey;
    internal static Hashtable ValuesByCode;
    internal static Hashtable HandlersByName;
    internal static Hashtable HandlersById;
    internal static Hashtable CachedByName;
    internal static Hashtable CachedById;
}

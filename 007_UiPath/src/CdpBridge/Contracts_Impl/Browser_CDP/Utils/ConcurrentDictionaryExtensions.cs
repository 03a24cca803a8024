/*
 * Adds an upsert that always runs the updater, and a bulk removal by predicate.
 */
using System.Collections.Concurrent;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Utils;

internal static class ConcurrentDictionaryExtensions
{
    public static V AlwaysUpdate<K, V>(this ConcurrentDictionary<K, V> dict, K key,
        Func<K, V> creator,
        Func<K, V, V> updater)
    {
        // Seeding the key first makes AddOrUpdate apply the updater even on first insert.
        dict.GetOrAdd(key, creator);            // create value into the dictionary
        return dict.AddOrUpdate(key, creator, updater);
    }

    public static void DeleteIf<K, V>(this ConcurrentDictionary<K, V> dict, Func<K,V,bool> predicate)
    {
        // Removing during enumeration is allowed on ConcurrentDictionary.
        foreach (var kv in dict.Where(kv => predicate(kv.Key,kv.Value)))
        {
            dict.TryRemove(kv.Key, out _);
        }
    }
}

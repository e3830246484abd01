/*
 * Chainable Dictionary helpers that return the same dictionary: TryAdd adds only missing keys and
 * keeps existing values, while AddOrReplace always overwrites through the indexer.
 */
using System.Collections.Generic;
using UnityEngine;

namespace com.fenmelix.ex
{
	public static class DictionaryExtension
	{
		public static Dictionary<TKey, TValue> TryAdd <TKey, TValue> (this Dictionary<TKey, TValue> dict, TKey key, TValue value)
		{
			if (!dict.ContainsKey(key))
				dict.Add(key, value);

			return dict;
		}

		public static Dictionary<TKey, TValue> AddOrReplace <TKey, TValue> (this Dictionary<TKey, TValue> dict, TKey key, TValue value)
		{
			dict[key] = value;
			return dict;
		}
	}
}

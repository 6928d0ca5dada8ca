/*
 * Adds DistinctBy, which drops items whose selected key equals an earlier item's key and keeps the
 * first of each. It works through a comparer that compares and hashes only the key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MessageCenter.Classes
{
	public static class Compare
	{
		public static IEnumerable<T> DistinctBy<T, TIdentity>(this IEnumerable<T> source, Func<T, TIdentity> identitySelector)
		{
			return source.Distinct(CreateIdentityComparer(identitySelector));
		}

		public static IEqualityComparer<TSource> CreateIdentityComparer<TSource, TIdentity>(Func<TSource, TIdentity> identitySelector)
		{
			return new SelectorEqualityComparer<TSource, TIdentity>(identitySelector);
		}

		class SelectorEqualityComparer<T, TIdentity> : IEqualityComparer<T>
		{
			readonly Func<T, TIdentity> identitySelector;

			public SelectorEqualityComparer(Func<T, TIdentity> identitySelector)
			{
				this.identitySelector = identitySelector;
			}

			public bool Equals(T x, T y)
			{
				// object.Equals treats two null keys as equal and otherwise uses the key type's
				// own Equals.
				return object.Equals(identitySelector.Invoke(x), identitySelector.Invoke(y));
			}

			public int GetHashCode(T obj)
			{
				// A null key hashes to 0, as Equals accepts null keys.
				return identitySelector.Invoke(obj)?.GetHashCode() ?? 0;
			}
		}
	}
}

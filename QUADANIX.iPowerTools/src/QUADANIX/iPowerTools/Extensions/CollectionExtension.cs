/*
 * Lets callers enumerate a possibly null sequence by using an empty one in place of null.
 */
using System.Collections.Generic;
using System.Linq;

namespace QUADANIX.iPowerTools.Extensions
{
    public static class CollectionExtension
    {
        public static IEnumerable<T> OrEmptyIfNull<T>(this IEnumerable<T> source)
        {
            return source ?? Enumerable.Empty<T>();
        }
    }
}

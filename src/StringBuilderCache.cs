/*
 * Keeps at most one reusable StringBuilder per thread, so short strings can be built without
 * allocating a new builder each time.
 */
using System;
using System.Text;
using XLua;

internal static class StringBuilderCache
{
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so no locking is needed.
    /// </summary>
    [ThreadStatic]
    private static StringBuilder CachedInstance;
    private const int MAX_BUILDER_SIZE = 0x200;
    private static __Gen_Hotfix_Delegate1664 __Hotfix0_Acquire;
    private static __Gen_Hotfix_Delegate8 __Hotfix0_GetStringAndRelease;
    private static __Gen_Hotfix_Delegate15 __Hotfix0_Release;

    public static StringBuilder Acquire(int capacity = 0x10)
    {
        if (__Hotfix0_Acquire != null)
        {
            return __Hotfix0_Acquire(capacity);
        }
        // A builder is reused only when the request fits within 512 chars and the cached builder
        // is large enough; Acquire(600), for example, always allocates.
        if (capacity <= MAX_BUILDER_SIZE)
        {
            StringBuilder cachedInstance = CachedInstance;
            if ((cachedInstance != null) && (capacity <= cachedInstance.Capacity))
            {
                // Clearing the slot stops a second Acquire on the same thread from handing out the
                // same builder.
                CachedInstance = null;
                cachedInstance.Length = 0;
                return cachedInstance;
            }
        }
        return new StringBuilder(capacity);
    }

    public static string GetStringAndRelease(StringBuilder sb)
    {
        if (__Hotfix0_GetStringAndRelease != null)
        {
            return __Hotfix0_GetStringAndRelease(sb);
        }
        Release(sb);
        return sb.ToString();
    }

    public static void Release(StringBuilder sb)
    {
        if (__Hotfix0_Release != null)
        {
            __Hotfix0_Release(sb);
            return;
        }
        // Builders that grew past 512 are not kept, and any builder already cached is replaced by
        // sb.
        if (sb.Capacity <= MAX_BUILDER_SIZE)
        {
            CachedInstance = sb;
        }
    }
}

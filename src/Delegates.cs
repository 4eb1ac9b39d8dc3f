/*
 * Builds delegates by reflection from an object and a method name. The typed helpers fix the
 * delegate type to one of three callback types.
 */
using System;
using System.Reflection;
using Common;
using XLua;

[Hotfix]
public static class Delegates
{
    public static Delegate CreateDelegate(Type delegateType, object target, string method)
    {
        // The lookup matches public or non-public instance methods and ignores case. If no method
        // matches, mi is null and delegate creation fails. The method's signature must fit
        // delegateType, or CreateDelegate throws.
        MethodInfo mi = target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.IgnoreCase);
        return Delegate.CreateDelegate(delegateType, target, mi);
    }

    public static Delegate CreateLoadCallback1(object target, string method)
    {
        return CreateDelegate(typeof(LoadCallback1), target, method);
    }

    public static Delegate CreateLoadCallback2(object target, string method)
    {
        return CreateDelegate(typeof(LoadCallback2), target, method);
    }

    public static Delegate CreateAudioClipLoadCallback(object target, string method)
    {
        return CreateDelegate(typeof(AudioClipLoadCallback), target, method);
    }
}

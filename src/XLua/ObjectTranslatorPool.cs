/*
 * Maps Lua state pointers to the ObjectTranslator that serves them, holding each translator
 * through a WeakReference. Find checks a one-entry cache of the last state looked up, then the
 * dictionary, and then the state returned by Utils.GetMainState. On that last route it also stores
 * an entry under the queried state. Remove drops every key pointing at the same translator as the
 * given state and clears the cache when it refers to that state or translator.
 */
using System;
using System.Collections.Generic;

namespace XLua
{
    internal class ObjectTranslatorPool
    {
        private static volatile ObjectTranslatorPool instance = new ObjectTranslatorPool();

        private Dictionary<IntPtr, WeakReference> translators = new Dictionary<IntPtr, WeakReference>();

        private IntPtr lastState = default(IntPtr);
        private ObjectTranslator lastTranslator;

        public static ObjectTranslatorPool Instance
        {
            get
            {
                return instance;
            }
        }

        public void Add(IntPtr L, ObjectTranslator translator)
        {
            // Dictionary.Add throws ArgumentException if L is already registered.
            translators.Add(L, new WeakReference(translator));
        }

        public ObjectTranslator Find(IntPtr L)
        {
            // A repeat lookup of the same state returns the cached translator without touching the
            // dictionary.
            if (lastState == L)
            {
                return lastTranslator;
            }

            if (translators.ContainsKey(L))
            {
                lastState = L;
                lastTranslator = translators[L].Target as ObjectTranslator;
                return lastTranslator;
            }

            // Registering the main state's translator under L makes the next lookup for L succeed
            // at the direct dictionary check.
            IntPtr mainState = Utils.GetMainState(L);
            if (translators.ContainsKey(mainState))
            {
                lastState = L;
                lastTranslator = translators[mainState].Target as ObjectTranslator;
                translators[L] = new WeakReference(lastTranslator);
                return lastTranslator;
            }

            // Also reached when neither L nor its main state has an entry; a collected weak target
            // yields null on the earlier paths.
            return null;
        }

        public void Remove(IntPtr L)
        {
            if (!translators.ContainsKey(L))
            {
                return;
            }

            if (lastState == L || (object)lastTranslator == (object)(translators[L].Target as ObjectTranslator))
            {
                lastState = default(IntPtr);
                lastTranslator = null;
            }

            ObjectTranslator translator = translators[L].Target as ObjectTranslator;
            // Keys are collected first because removing entries while enumerating a Dictionary
            // invalidates the enumerator. This also removes aliases that Find added for other
            // states sharing the translator.
            List<IntPtr> toRemove = new List<IntPtr>();
            foreach (KeyValuePair<IntPtr, WeakReference> pair in translators)
            {
                if ((object)(pair.Value.Target as ObjectTranslator) == (object)translator)
                {
                    toRemove.Add(pair.Key);
                }
            }

            foreach (IntPtr state in toRemove)
            {
                translators.Remove(state);
            }
        }
    }
}

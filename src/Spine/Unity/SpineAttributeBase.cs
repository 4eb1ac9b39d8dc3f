/*
 * Abstract base for Spine field attributes that holds shared lookup settings; it applies only to
 * fields, once per field, and is inherited.
 */
namespace Spine.Unity
{
    using System;
    using UnityEngine;
    using XLua;

    [AttributeUsage(AttributeTargets.Field, Inherited=true, AllowMultiple=false)]
    public abstract class SpineAttributeBase : PropertyAttribute
    {
        public string dataField;
        public bool fallbackToTextField;
        public bool includeNone;
        public string startsWith;
        private static __Gen_Hotfix_Delegate15 _c__Hotfix0_ctor;

        protected SpineAttributeBase()
        {
            this.startsWith = string.Empty;
            this.dataField = string.Empty;
            this.includeNone = true;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor(this);
            }
        }
    }
}

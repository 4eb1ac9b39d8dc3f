/*
 * Property attribute that records the name of a field. The name is stored before the optional xLua
 * hotfix constructor delegate runs, so the delegate sees it.
 */
namespace Spine.Unity
{
    using UnityEngine;
    using XLua;

    public class SpineAtlasRegion : PropertyAttribute
    {
        public string atlasAssetField;

        public SpineAtlasRegion(string atlasAssetField = "")
        {
            this.atlasAssetField = atlasAssetField;
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this, atlasAssetField);
            }
        }
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate112 _c__Hotfix0_ctor;
    }
}

namespace Spine.Unity
{
    using UnityEngine;
    using XLua;

    /// <summary>
    /// Field attribute holding one setting. The patch delegate runs after atlasAssetField is set.
    /// </summary>
    public class SpineAtlasRegion : PropertyAttribute
    {
        public string atlasAssetField;

        public SpineAtlasRegion(string atlasAssetField = "")
        {
            this.atlasAssetField = atlasAssetField;
            if (_c__Hitfix0_ctor != null)
            {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this, atlasAssetField);
            }
        }
        private LuaTable __Hitfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate112 _c__Hitfix0_ctor;
    }
}

/*
 * Attribute marking a field as a Spine bone name. Its static helpers resolve a bone name against a
 * live renderer or against skeleton data, and both defer to an xLua hotfix delegate when one is
 * assigned.
 */
namespace Spine.Unity
{
    using Spine;
    using XLua;

    public class SpineBone : SpineAttributeBase
    {
        public SpineBone(string startsWith = "", string dataField = "", bool includeNone = true, bool fallbackToTextField = false)
        {
            // The base constructor runs first with its defaults; these arguments then replace
            // every setting.
            base.startsWith = startsWith;
            base.dataField = dataField;
            base.includeNone = includeNone;
            base.fallbackToTextField = fallbackToTextField;
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this, startsWith, dataField, includeNone, fallbackToTextField);
            }
        }

        public static Bone GetBone(string boneName, SkeletonRenderer renderer)
        {
            if (__Hotfix0_GetBone != null)
            {
                return __Hotfix0_GetBone(boneName, renderer);
            }
            // Returns null while the renderer has no skeleton; the renderer itself must not be
            // null.
            return ((renderer.skeleton == null) ? null : renderer.skeleton.FindBone(boneName));
        }

        public static BoneData GetBoneData(string boneName, SkeletonDataAsset skeletonDataAsset)
        {
            if (__Hotfix0_GetBoneData != null)
            {
                return __Hotfix0_GetBoneData(boneName, skeletonDataAsset);
            }
            // Looks the name up in the asset's skeleton data rather than in a posed skeleton;
            // skeletonDataAsset must not be null.
            return skeletonDataAsset.GetSkeletonData(true).FindBone(boneName);
        }
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate1470 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1474 __Hotfix0_GetBone;
        private static __Gen_Hotfix_Delegate1475 __Hotfix0_GetBoneData;
    }
}

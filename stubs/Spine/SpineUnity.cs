// Stand-in for Spine (spine-unity): the component and helper types the delegates, wraps and src/Spine/Unity name, with the members they call.
using UnityEngine;

namespace Spine.Unity
{
    public delegate void UpdateBonesDelegate(ISkeletonAnimation animated);

    public interface ISkeletonAnimation
    {
        event UpdateBonesDelegate UpdateLocal;
        event UpdateBonesDelegate UpdateWorld;
        event UpdateBonesDelegate UpdateComplete;
        Skeleton Skeleton { get; }
    }

    public interface IAnimationStateComponent
    {
        AnimationState AnimationState { get; }
    }

    public class AtlasAsset
    {
    }

    public class SkeletonDataAsset
    {
        private SkeletonData skeletonData;

        // Nothing here reads skeleton files, so the data stays null; quiet keeps that from being logged.
        public SkeletonData GetSkeletonData(bool quiet)
        {
            if (skeletonData == null && !quiet)
            {
                Debug.LogError("SkeletonDataAsset: no skeleton data loaded");
            }
            return skeletonData;
        }
    }

    public class SkeletonRenderer : MonoBehaviour
    {
        /// <summary>
        /// Nothing in this stub builds it, so it stays null until assigned; spine-unity's
        /// SkeletonRenderer creates it from its SkeletonDataAsset in Initialize, which it calls
        /// from Awake.
        /// </summary>
        public Skeleton skeleton;
    }

    /// <summary>
    /// Unlike spine-unity's class, this SkeletonAnimation implements neither ISkeletonAnimation nor
    /// IAnimationStateComponent.
    /// </summary>
    public class SkeletonAnimation : SkeletonRenderer
    {
    }

    public class SkeletonAnimator : SkeletonRenderer
    {
        public class MecanimTranslator
        {
        }
    }

    public class SkeletonGraphic : MonoBehaviour
    {
    }

    public class SkeletonUtilityBone : MonoBehaviour
    {
        public enum Mode
        {
        }
    }

    public abstract class SkeletonUtilityConstraint : MonoBehaviour
    {
        public abstract void DoUpdate();
    }

    public class SpineAttachment
    {
        public struct Hierarchy
        {
        }
    }

    public struct SubmeshInstruction
    {
    }

    public class MeshGenerator
    {
        public struct Settings
        {
        }
    }

    public class MeshGeneratorBuffers
    {
    }

    public class MeshRendererBuffers
    {
        public class SmartMesh
        {
        }
    }

    public class WaitForSpineAnimationComplete
    {
    }

    public class WaitForSpineEvent
    {
    }

    public class WaitForSpineTrackEntryEnd
    {
    }
}

namespace Spine.Unity.Modules
{
    public class SkeletonRenderSeparator : MonoBehaviour
    {
    }

    public class SkeletonPartsRenderer : MonoBehaviour
    {
    }

    public class SlotBlendModes : MonoBehaviour
    {
        public struct MaterialTexturePair
        {
        }
    }
}

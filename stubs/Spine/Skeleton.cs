// Stand-in for Spine (spine-csharp runtime): the skeleton types the hotfix delegates, bridges, wraps and src/Spine/Unity name, with the members they call.
namespace Spine
{
    public class ExposedList<T>
    {
        public T[] Items = new T[0];
        public int Count;
    }

    public interface IUpdatable
    {
    }

    public interface IConstraint : IUpdatable
    {
    }

    public enum TransformMode
    {
    }

    public enum BlendMode
    {
    }

    public enum PositionMode
    {
    }

    public enum SpacingMode
    {
    }

    public enum RotateMode
    {
    }

    public class BoneData
    {
        public string name;
        public float x, y;
    }

    public class Bone : IUpdatable
    {
        public BoneData data;
        public float x, y;
    }

    public class SlotData
    {
    }

    public class Slot
    {
    }

    public class IkConstraintData
    {
    }

    public class IkConstraint : IConstraint
    {
    }

    public class PathConstraintData
    {
    }

    public class PathConstraint : IConstraint
    {
    }

    public class TransformConstraintData
    {
    }

    public class TransformConstraint : IConstraint
    {
    }

    public class EventData
    {
    }

    public class Event
    {
    }

    public class Polygon
    {
    }

    public class SkeletonData
    {
        public ExposedList<BoneData> bones = new ExposedList<BoneData>();

        // Null when no bone has that name.
        public BoneData FindBone(string boneName)
        {
            // There is no null check in this stub, so a null boneName returns a bone whose name is
            // null, or null; spine-csharp throws ArgumentNullException instead.
            for (int i = 0; i < bones.Count; i++)
            {
                if (bones.Items[i].name == boneName)
                {
                    return bones.Items[i];
                }
            }
            return null;
        }
    }

    public class Skeleton
    {
        public ExposedList<Bone> bones = new ExposedList<Bone>();

        // Null when no bone has that name.
        public Bone FindBone(string boneName)
        {
            // As in SkeletonData.FindBone, a null boneName is searched for here, where
            // spine-csharp throws ArgumentNullException.
            for (int i = 0; i < bones.Count; i++)
            {
                if (bones.Items[i].data.name == boneName)
                {
                    return bones.Items[i];
                }
            }
            return null;
        }
    }

    public class Skin
    {
        public struct AttachmentKeyTuple
        {
        }
    }

    public class Atlas
    {
    }

    public class AtlasPage
    {
    }

    public class AtlasRegion
    {
    }
}

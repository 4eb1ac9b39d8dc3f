// Stand-in for Spine (spine-csharp runtime): the animation types the delegates and wraps name; TranslateTimeline moves a bone from its keyed frames.
namespace Spine
{
    public enum MixPose
    {
        Setup,
        Current
    }

    public enum MixDirection
    {
    }

    public interface Timeline
    {
    }

    public class Animation
    {
    }

    public class AnimationStateData
    {
    }

    public class AnimationState
    {
    }

    public class TrackEntry
    {
    }

    public class TranslateTimeline : Timeline
    {
        // A frame is (time, x, y).
        private const int ENTRIES = 3;
        // Translate is the second timeline kind; the id keeps one per bone.
        private const int TRANSLATE_TYPE = 1;

        public int BoneIndex { get; set; }
        public float[] Frames { get; set; }

        public int PropertyId
        {
            get { return (TRANSLATE_TYPE << 24) + BoneIndex; }
        }

        public TranslateTimeline(int frameCount)
        {
            Frames = new float[frameCount * ENTRIES];
        }

        public void SetFrame(int frameIndex, float time, float x, float y)
        {
            frameIndex *= ENTRIES;
            Frames[frameIndex] = time;
            Frames[frameIndex + 1] = x;
            Frames[frameIndex + 2] = y;
        }

        // Sets the bone to its setup position plus the offset keyed at time (linear between frames), mixed in by alpha.
        public void Apply(Skeleton skeleton, float lastTime, float time, ExposedList<Event> firedEvents, float alpha, MixPose pose, MixDirection direction)
        {
            if (Frames.Length == 0 || time < Frames[0])
            {
                return;
            }
            int i = 0;
            while (i + ENTRIES < Frames.Length && Frames[i + ENTRIES] <= time)
            {
                i += ENTRIES;
            }
            float x = Frames[i + 1], y = Frames[i + 2];
            if (i + ENTRIES < Frames.Length)
            {
                float t = (time - Frames[i]) / (Frames[i + ENTRIES] - Frames[i]);
                x += (Frames[i + ENTRIES + 1] - x) * t;
                y += (Frames[i + ENTRIES + 2] - y) * t;
            }
            Bone bone = skeleton.bones.Items[BoneIndex];
            float fromX = pose == MixPose.Setup ? bone.data.x : bone.x;
            float fromY = pose == MixPose.Setup ? bone.data.y : bone.y;
            bone.x = fromX + (bone.data.x + x - fromX) * alpha;
            bone.y = fromY + (bone.data.y + y - fromY) * alpha;
        }
    }
}

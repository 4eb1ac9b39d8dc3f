// Stand-in for Spine (spine-csharp runtime): the attachment types and the loader interface the wraps and delegates name.
namespace Spine
{
    /// <summary>
    /// Empty in this stub: spine-csharp's Attachment takes a name in its constructor and throws
    /// ArgumentNullException when it is null.
    /// </summary>
    public abstract class Attachment
    {
    }

    public abstract class VertexAttachment : Attachment
    {
    }

    public class RegionAttachment : Attachment
    {
    }

    public class PointAttachment : Attachment
    {
    }

    public class MeshAttachment : VertexAttachment
    {
    }

    public class BoundingBoxAttachment : VertexAttachment
    {
    }

    public class PathAttachment : VertexAttachment
    {
    }

    public class ClippingAttachment : VertexAttachment
    {
    }

    public interface AttachmentLoader
    {
        RegionAttachment NewRegionAttachment(Skin skin, string name, string path);
        MeshAttachment NewMeshAttachment(Skin skin, string name, string path);
        BoundingBoxAttachment NewBoundingBoxAttachment(Skin skin, string name);
        PathAttachment NewPathAttachment(Skin skin, string name);
        PointAttachment NewPointAttachment(Skin skin, string name);
        ClippingAttachment NewClippingAttachment(Skin skin, string name);
    }
}

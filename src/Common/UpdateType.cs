/*
 * Update kinds serialized by protobuf-net with fixed wire names and values: install is 0, required
 * is 1, optional is 2.
 */
using Common;

namespace Common
{
    [ProtoBuf.ProtoContract(Name = "UpdateType")]
    public enum UpdateType
    {
        [ProtoBuf.ProtoEnum(Name = "UT_INSTALL", Value = 0)]
        UT_INSTALL,
        [ProtoBuf.ProtoEnum(Name = "UT_REQUIRED", Value = 1)]
        UT_REQUIRED,
        [ProtoBuf.ProtoEnum(Name = "UT_OPTIONAL", Value = 2)]
        UT_OPTIONAL
    }
}

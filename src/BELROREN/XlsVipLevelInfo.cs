/*
 * Wraps a list of VipLevelInfo rows as one protobuf-net message, so a whole set of VIP levels is
 * read or written in a single call as repeated field 1.
 */
namespace BELROREN
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XlsVipLevelInfo")]
  public class XlsVipLevelInfo : global::ProtoBuf.IExtensible
  {
    public XlsVipLevelInfo() {}
    
    /// <summary>
    /// The list is created once and has no setter. protobuf-net fills it through the getter, so
    /// reading into an instance that already holds rows adds to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::BELROREN.VipLevelInfo> _datas = new global::System.Collections.Generic.List<global::BELROREN.VipLevelInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::BELROREN.VipLevelInfo> datas
    {
      get { return _datas; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

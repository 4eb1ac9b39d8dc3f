/*
 * Wraps a list of SevenDays rows as repeated field 1 of a protobuf-net message. The list is
 * created before the constructor delegate runs. Because datas has no setter, deserialization adds
 * rows to the list the getter returns, which is the delegate's list when one is set.
 */
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XlsSevenDays")]
  public class XlsSevenDays : global::ProtoBuf.IExtensible
  {
    public XlsSevenDays()
    {
      _datas = new global::System.Collections.Generic.List<SevenDays>();
      if (_c__Hotfix0_ctor != null) {
          __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
      }
    }

    private readonly global::System.Collections.Generic.List<SevenDays> _datas;
    /// <summary>
    /// The field is repeated and not required, so an empty list writes no bytes at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SevenDays> datas
    {
      get { return __Hotfix0_get_datas != null ? __Hotfix0_get_datas(__Hotfix_xluaStateTable) : _datas; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return (__Hotfix0_GetExtensionObject != null) ? __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate1149 __Hotfix0_get_datas = null;
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
  }
}

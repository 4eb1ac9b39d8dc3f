/*
 * A protobuf-net message that carries a nick string and three integers (todaypoint, totalpoint,
 * sec) as fields 1 to 4. Every property accessor, and the extension lookup, first checks a static
 * XLua delegate slot. If the slot is set, the call goes to that delegate along with this
 * instance's Lua table; otherwise the private backing field is read or written. Because the slots
 * are static, setting one changes behaviour for every instance at once.
 */
using System;
using XLua;


namespace BELROREN
{
    [ProtoBuf.ProtoContract(Name = @"GuildContributeInfo")]
    [System.Serializable]
    public class GuildContributeInfo : global::ProtoBuf.IExtensible
    {
      private string _nick;
      private int _todaypoint;
      private int _totalpoint;
      private int _sec;
      /// <summary>
      /// Filled only by the constructor hook. If that hook was unset when the object was built,
      /// this stays null, and that null is what later accessor hooks receive.
      /// </summary>
      private XLua.LuaTable __Hotfix_xluaStateTable;
      private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
      public GuildContributeInfo()
      {
        // Gives nick the same empty default that its DefaultValue attribute declares, so an
        // unhooked new instance starts with an empty nick rather than null.
        _nick = string.Empty;
        if (_c__Hotfix0_ctor != null)
        {
            __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
          return ;
        }
      }
      
      
      private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_nick;
      private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_nick;
      /// <summary>
      /// protobuf-net skips writing a member whose value equals its DefaultValue, so an empty nick
      /// is left off the wire.
      /// </summary>
      [global::System.ComponentModel.DefaultValue("")]
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string nick
      {
        get
        {
        // A hooked getter ignores _nick entirely, so serialization sees whatever the hook returns.
        if (__Hotfix0_get_nick != null)
        {
                return __Hotfix0_get_nick(__Hotfix_xluaStateTable);
          }
          else
          {
            return _nick;
          }
        }
        set
        {
        // A hooked setter leaves _nick unchanged, so clearing the hook later brings back the old
        // stored value.
        if (__Hotfix0_set_nick != null)
        {
                __Hotfix0_set_nick(__Hotfix_xluaStateTable, value);
          }
          else
          {
            _nick = value;
          }
        }
      }
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_todaypoint;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_todaypoint;
      /// <summary>
      /// TwosComplement writes a plain varint, so a negative value such as -1 takes ten bytes.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"todaypoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int todaypoint
      {
        get
        {
        if (__Hotfix0_get_todaypoint != null)
        {
                return __Hotfix0_get_todaypoint(__Hotfix_xluaStateTable);
          }
          else
          {
            return _todaypoint;
          }
        }
        set
        {
        if (__Hotfix0_set_todaypoint != null)
        {
                __Hotfix0_set_todaypoint(__Hotfix_xluaStateTable, value);
          }
          else
          {
            _todaypoint = value;
          }
        }
      }
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_totalpoint;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_totalpoint;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"totalpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int totalpoint
      {
        get
        {
        if (__Hotfix0_get_totalpoint != null)
        {
                return __Hotfix0_get_totalpoint(__Hotfix_xluaStateTable);
          }
          else
          {
            return _totalpoint;
          }
        }
        set
        {
        if (__Hotfix0_set_totalpoint != null)
        {
                __Hotfix0_set_totalpoint(__Hotfix_xluaStateTable, value);
          }
          else
          {
            _totalpoint = value;
          }
        }
      }
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_sec;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_sec;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int sec
      {
        get
        {
        if (__Hotfix0_get_sec != null)
        {
                return __Hotfix0_get_sec(__Hotfix_xluaStateTable);
          }
          else
          {
            return _sec;
          }
        }
        set
        {
        if (__Hotfix0_set_sec != null)
        {
                __Hotfix0_set_sec(__Hotfix_xluaStateTable, value);
          }
          else
          {
            _sec = value;
          }
        }
      }
      /// <summary>
      /// Holds unknown fields read during deserialization so they can be written back out;
      /// Extensible.GetExtensionObject creates it on demand.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      private static XLua.__Gen_Hotfix_Delegate1072 dal;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      {
      // When dal is set, it supplies the extension object and extensionObject is never touched.
      if (dal != null)
      {
          return dal(__Hotfix_xluaStateTable, createIfMissing);
      }
        // With createIfMissing false and nothing stored yet, this returns null.
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }
}

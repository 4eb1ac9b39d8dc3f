/*
 * Replies to an invite task collection with the two identifiers, the task id and an error code,
 * all required and numbered 1 to 4. protobuf-net writes members in field-number order, so the task
 * id precedes the error code in the output. Readers match fields by number, not by position.
 */
using System;
using ProtoBuf;
using XLua;

namespace BELROREN
{
    //邀请任务领取应答协议
    [System.Serializable, ProtoContract(Name = @"CS_PacketInviteMaskTaskGetRes")]
    /// <summary>
    /// CS_PacketInviteMaskTaskGetRes
    /// </summary>
    public class CS_PacketInviteMaskTaskGetRes : IExtensible
    {

        //应答消息
        private PacketID _id1;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }

            set { _id1 = value; }

        }

        private PacketID2 _id2;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }

            set { _id2 = value; }

        }

        /// <summary>
        /// 任务id
        /// </summary>
        private int _taskid;
        /// <summary>
        /// Pairs with res so the reply carries both the task and its outcome. Because the field is
        /// required, a task id of 0 is still written.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskid
        {
            get { return _taskid; }

            set { _taskid = value; }

        }

        /// <summary>
        /// 错误信息
        /// </summary>
        private ret_error_code _res;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }

            set { _res = value; }

        }



        private IExtension extensionObject;


        /// <summary>
        /// Returns the unknown-field store, building it only if createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

namespace BELROREN
{
    /// <summary>
    /// Client settings the code names as constants. PHOTODIR is the folder DirContainer keeps photos
    /// in; no size limit is known, so PHOTOMAXMBSIZE is a plain cap.
    /// </summary>
    public static class Setting
    {
        public const string PHOTODIR = "photos";
        public const int PHOTOMAXMBSIZE = 50;
    }

    /// <summary>
    /// PacketSlotUserInfo.action: 0 is no action (standing).
    /// </summary>
    public enum ROOM_POS_ACTION
    {
        ROOM_POS_ACTION_NULL = 0,
    }
}

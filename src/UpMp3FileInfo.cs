/*
 * Holds one music upload's URL, normalized path, music name, status flags and server reply, and
 * builds its form from the file and the player's own data. The form follows the image upload's
 * layout but carries the music type and adds nick, musicname and iconurl. Progress comes from the
 * attached UpMediaFileToWWW, or is 0 before one is attached.
 */
using System.IO;

using UnityEngine;

using BELROREN;

//上传文件信息
internal class UpMp3FileInfo
{
    public string url;
    public string filepath;
    public string musicname;

    public bool upfinish;
    public bool upok;

    public string serverres;
    public UpMediaFileToWWW upMediaFileToWWW;

    public UpMp3FileInfo(string path, string mname)
    {
        url = Singleton<ClientConfigs>.Instance.shareUrl;
        filepath = RoleData.StandFilePath(path);
        musicname = mname;
    }

    public float progress { get { if (upMediaFileToWWW != null) { return upMediaFileToWWW.GetProgress(); } return 0.0f; } }

    public WWWForm form
    {
        get 
        {
            //读取上传文件
            FileStream _file = File.OpenRead(filepath);
            if (_file != null)
            {
                // The length comes from seeking to the end, and the file is then read whole from
                // the start.
                _file.Seek(0, SeekOrigin.End);
                byte[] RecvData = new byte[_file.Position];
                _file.Seek(0, SeekOrigin.Begin);
                _file.Read(RecvData, 0, RecvData.Length);
                _file.Close();

                WWWForm _form = new WWWForm();
                _form.AddField("usersn", httpconfuse.converToRc4(RoleManager.Instance.SelfData.ID.ToString()));
                _form.AddField("name", "share");
                _form.AddField("type", httpconfuse.converToRc4(((int)FORECAST_DATA_TYPE.FD_TYPE_MUSIC).ToString()));
                _form.AddField("goals", httpconfuse.converToRc4((0).ToString()));
                _form.AddField("gamemode", httpconfuse.converToRc4(((int)SONG_GAME_MODE.GAME_MODE_QIUGE).ToString()));
                // nick and musicname are sent as plain text, unlike the encoded numeric fields.
                _form.AddField("nick", RoleManager.Instance.SelfData.Name);
                _form.AddField("musicname", musicname);
                // iconurl falls back to the HeadIcon value as text when HeadIconUrl is null or
                // empty. Either value is passed through httpconfuse.converToRc4.
                if (string.IsNullOrEmpty(RoleManager.Instance.SelfData.HeadIconUrl)==true)
                {
                    _form.AddField("iconurl", httpconfuse.converToRc4(RoleManager.Instance.SelfData.HeadIcon.ToString()));
                }
                else
                {
                    _form.AddField("iconurl", httpconfuse.converToRc4(RoleManager.Instance.SelfData.HeadIconUrl));
                }
                

                // The text after the last forward slash is used, so a/song.mp3 gives song.mp3. A
                // path with no slash leaves the name empty.
                string _filename= string.Empty;
                int _index = filepath.LastIndexOf("/");
                if (_index != -1)
                {
                    _filename = filepath.Substring(_index + 1);
                }
                _form.AddBinaryData("upfile", RecvData, _filename, "image/jpg");
                return _form;
            }
            return null;
        }
    }
}

/*
 * Shows one chart entry's name, score and head icon from an immutable SongPlayerChartData value;
 * SetData keeps that value as Data.
 */
using UnityEngine;
using XLua;

public class SongPlayerChartInfo : LuaBehaviour
{

    public UILabel nameLabel;
    public UILabel scoreLabel;
    public UITexture headTexture;

    public SongPlayerChartData Data { get; private set; }

    public void SetData(SongPlayerChartData data)
    {
        Data = data;
        nameLabel.text = Data.Name;
        scoreLabel.text = Data.Score.ToString();

        // The uint ID is cast to int for GetHeadIcon. Values above int.MaxValue wrap to negative
        // numbers, so 2147483648 becomes -2147483648.
        RoleData.GetHeadIcon((int)Data.ID, headTexture);
    }
}
/// <summary>
/// The properties have private setters, and only the constructor shown assigns them.
/// </summary>
public struct SongPlayerChartData
{
    public SongPlayerChartData(uint id, string name, int score)
    {
        this.ID = id;
        this.Name = name;
        this.Score = score;
    }

    /// <summary>
    /// 名字
    /// </summary>
    public string Name { get; private set; }

    /// <summary>
    /// 分数
    /// </summary>
    public int Score { get; private set; }

    /// <summary>
    /// 角色ID
    /// </summary>
    public uint ID { get; private set; }
}

/*
 * Hands each NoviceGuide unit it is given to GuideManager's guide configs, and empties them on
 * Clear; GetUnitsFromLua loads nothing.
 */
using BELROREN;
using CWUtils;


public class DataGuideLoader : ConfigLoader<NoviceGuide>
{
    override protected bool OnGetUnit(NoviceGuide metaUnit)
    {
        GuideManager.Instance.AddGuideConfig(metaUnit);
        return true;
    }

    override protected void Clear()
    {
        GuideManager.Instance.ClearGuideConfig();
    }

    protected override void GetUnitsFromLua()
    {
    }
}

using UnityEngine;
using BELROREN;

/// <summary>
/// Single-wheel city picker. It reports the city string of the last settled wheel position.
/// </summary>
public class SelectCityWindow : UIWindow
{
    private RollBorad m_City;

    private MethodCallback2 m_SelectCityCallBack;
    private string m_SelectCity;

	public SelectCityWindow()
	{
	}

    protected override void OnInit()
    {

    }
	
    protected override void OnOpen(params object[] pars)
    {
    }

    protected override bool OnUpdate(float _t)
	{
        // OnUpdate runs only after StartUpdate. It needs m_City, which only OnOpen could create.
        m_City.Update(_t);
        return false;
	}

    private void OnClickOK(GameObject go)
    {
        m_City.Release();
        if (m_SelectCityCallBack != null)
        {
            // Passes null if the wheel never settled on an entry.
            m_SelectCityCallBack(m_SelectCity);
        }

        UIManager.CloseWindow(_configData.winName, true);
    }

    private void OnClickCancel(GameObject go)
    {
        m_City.Release();
        UIManager.CloseWindow(_configData.winName, true);
    }

    private void OnSelectCity(object obj)
    {
        m_SelectCity = (string)obj;
    }


}

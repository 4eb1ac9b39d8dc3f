/*
 * Shows one RollBorad wheel of city names from the data manager's city table, starting on the city
 * passed in. It records each city the wheel settles on. OK sends that city to the callback; both
 * buttons stop the wheel and close the window.
 */
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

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
        m_SelectCityCallBack = pars[0] as MethodCallback2;
        // A non-string pars[1] leaves m_SelectCity null.
        m_SelectCity = pars[1] as string;

        m_City = new RollBorad();
        m_City.Init(Helper.GetGo(_root, "Mask/Background/Bord/City"), OnSelectCity);
        List<string> cityLables = new List<string>();
        foreach (City city in Singleton<DataManager>.Instance._cityDatas.GetUnits())
        {
            cityLables.Add(city.city);
        }
        // A start city that is not in the list centres the wheel on the first entry.
        m_City.SetStrList(cityLables, m_SelectCity ?? string.Empty);

        UIEventListener.Get(Helper.GetGo(_root, "Mask/Background/Button_OK")).onClick = OnClickOK;
        UIEventListener.Get(Helper.GetGo(_root, "Mask/Background/Button_Cancel")).onClick = OnClickCancel;

        StartUpdate();
    }

    protected override bool OnUpdate(float _t)
	{
        m_City.Update(_t);
        return false;
	}

    private void OnClickOK(GameObject go)
    {
        m_City.Release();
        if (m_SelectCityCallBack != null)
        {
            // Passes the start city if the wheel never settled on an entry.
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
        // The wheel calls this with the centred label's text each time a roll settles.
        m_SelectCity = (string)obj;
    }


}

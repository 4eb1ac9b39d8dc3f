/*
 * Shows a modal message box with a title and a text. It shows either a single OK button or an OK
 * and Cancel pair, depending on whether a callback was passed. OnOpen reads its arguments, wires
 * the buttons and fills the labels. Either click closes the window once and then reports true or
 * false to the callback. Closing also dispatches a badge refresh message.
 */
using UnityEngine;
using BELROREN;
public class FCMMessageBoxWindow : UIWindow
{
	protected string m_TitleText;
	protected string m_ShowText;
	protected OnBoolChange m_CallBack;
	protected GameObject m_OK;
	protected GameObject m_Cancel;
	protected GameObject m_OKOne;
	protected UILabel m_LabCacel;
	protected bool m_IsReturn;
	protected override void OnOpen (params object[] pars)
	{
		m_CallBack = null;
		m_IsReturn = false;
		// With one argument, that argument is the message, the title falls back to language entry
		// 16 and no callback is kept.
		if(pars.Length == 1)
		{
			m_TitleText = Helper.GetLanguage(16);
			m_ShowText = pars[0] as string;
			m_CallBack = null;
		}
		else if(pars.Length == 2)
		{
			// With two arguments, the type of the second decides: a string means (title, text),
			// and anything else is taken as (text, callback).
			if(pars[1] is string)
			{
				m_TitleText = pars[0] as string;
				m_ShowText = pars[1] as string;
				m_CallBack = null;
			}
			else
			{
				m_TitleText = Helper.GetLanguage(16);
				m_ShowText = pars[0] as string;
				m_CallBack = pars[1] as OnBoolChange;
			}
		}
		else
		{
			m_TitleText = pars[0] as string;
			m_ShowText = pars[1] as string;
			m_CallBack = pars[2] as OnBoolChange;
		}
		m_OK = GetChild("Mask/Background/OK");
		m_Cancel = GetChild("Mask/Background/Cancel");
		m_OKOne = GetChild("Mask/Background/OKOne");
		m_LabCacel = Helper.GetElement<UILabel>(m_Cancel,"Label_fen");
		UIEventListener.Get(m_OK).onClick = OnClickOK;
		UIEventListener.Get(m_OKOne).onClick = OnClickOK;
		UIEventListener.Get(m_Cancel).onClick = OnClickCancel;

		this.GetChildComponent<UILabel>("Mask/Background/Board/Label").text = m_ShowText;
		this.GetChildComponent<UILabel>("Mask/Background/Others/LabelTitle").text = m_TitleText;

		m_LabCacel.text = Helper.GetLanguage(2);

		// Without a callback only the single OK button shows; with one, OK and Cancel show
		// instead.
		m_OKOne.SetActive(m_CallBack == null);
		m_OK.SetActive(m_CallBack != null);
		m_Cancel.SetActive(m_CallBack != null);

		Helper.SetUILayer(_root);
	}

	protected override void OnClose ()
	{
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Badge, MsgAction.MA_Refresh);
		base.OnClose ();
	}

	protected void OnClickOK(GameObject go)
	{
		// m_IsReturn makes every click after the first do nothing, so the callback fires at most
		// once per opening; OnOpen resets it.
		if(m_IsReturn)
			return;
		m_IsReturn = true;
		
		UIManager.CloseWindow(_configData.winName,true);
		if(m_CallBack!=null)
		{
			m_CallBack(true);
		}
	}

	protected void OnClickCancel(GameObject go)
	{
		if(m_IsReturn)
			return;
		m_IsReturn = true;
		
		UIManager.CloseWindow(_configData.winName,true);
		if(m_CallBack!=null)
		{
			m_CallBack(false);
		}
	}

	public void setShowTextAlign(NGUIText.Alignment align)
	{
		this.GetChildComponent<UILabel>("Mask/Background/Board/Label").alignment = align;
	}
}

/*
 * Clears chosen categories of stored files under the app's persistent data path, one folder per
 * checked option, then shows a short tip and closes the window. Clearing songs wipes the optional
 * folder but carries four specific song and lyric files across the wipe by moving them aside and
 * back.
 */
using System.IO;
using UnityEngine;
using Common;
using BELROREN;

public class ClearCacheWindow : UIWindow
{
	private UIToggle songTog;
	private UIToggle photoTog;
	private UIToggle movieTog;

	private UIButton okBtn;
	private UIButton cancelBtn;

	protected override void OnOpen(params object[] pars)
	{
		okBtn = GetChildComponent<UIButton>("Mask/Board/Buttons/OK");
		EventDelegate.Add(okBtn.onClick, onBtnOkClicked);

		cancelBtn = GetChildComponent<UIButton>("Mask/Board/Buttons/Cancel");
		EventDelegate.Add(cancelBtn.onClick, onBtnCancelClicked);
		songTog = GetChildComponent<UIToggle>("Mask/Board/Options/tog_clear_song");
		photoTog = GetChildComponent<UIToggle>("Mask/Board/Options/tog_clear_photo");
		movieTog = GetChildComponent<UIToggle>("Mask/Board/Options/tog_clear_movie");
	}

	private void onBtnOkClicked()
	{
		if (songTog.value)
		{
			// The temporary copies sit in the data root, outside the optional folder that is about
			// to be deleted.
			string tempsongpath1 = Application.persistentDataPath + "/temp1.mp3";
			string tempscriptath1 = Application.persistentDataPath + "/temp2.txt";

			string tempsongpath2 = Application.persistentDataPath + "/temp3.mp3";
			string tempscriptath2 = Application.persistentDataPath + "/temp4.txt";

			string path = ResourceManager.GetFilePath("Optional/SingSongs/10000.mp3");
			string scriptPath = ResourceManager.GetFilePath("Optional/SingSongs/10000.txt");

			string path2 = ResourceManager.GetFilePath("Optional/SingSongs/10000-inst.mp3");
			string scriptPath2 = ResourceManager.GetFilePath("Optional/SingSongs/10000-lrc.txt");

			if (File.Exists(path))
				File.Move(path, tempsongpath1);
			if (File.Exists(scriptPath))
				File.Move(scriptPath, tempscriptath1);
			if (File.Exists(path2))
				File.Move(path2, tempsongpath2);
			if (File.Exists(scriptPath2))
				File.Move(scriptPath2, tempscriptath2);


			deleteFolder(Application.persistentDataPath + "/optional/");
			// Recreated so the folder exists again even when nothing is restored.
			Directory.CreateDirectory(Application.persistentDataPath + "/optional/");

			if (File.Exists(tempsongpath1))
			{
				string folder = Path.GetDirectoryName(path);
				// The recursive delete removed subfolders too, so each file's directory is rebuilt
				// before the file is moved back; a file that was absent before is simply not
				// restored.
				Directory.CreateDirectory(folder);
				File.Move(tempsongpath1, path);

			}
			if (File.Exists(tempscriptath1))
			{
				string folder = Path.GetDirectoryName(scriptPath);
				Directory.CreateDirectory(folder);
				File.Move(tempscriptath1, scriptPath);
			}

			if (File.Exists(tempsongpath2))
			{
				string folder = Path.GetDirectoryName(path2);
				Directory.CreateDirectory(folder);
				File.Move(tempsongpath2, path2);

			}
			if (File.Exists(tempscriptath2))
			{
				string folder = Path.GetDirectoryName(scriptPath2);
				Directory.CreateDirectory(folder);
				File.Move(tempscriptath2, scriptPath2);
			}
		}
		if (photoTog.value)
		{
			deleteFolder(Application.persistentDataPath + "/photos/");
		}
		if (movieTog.value)
		{
			deleteFolder(Application.persistentDataPath + "/museum/");
		}
		// Shows language text 3053 for half a second whether or not any option was checked.
		TopUI.Instance.ShowTip(Helper.GetLanguage(3053), 0.5f);
		BELROREN.UIManager.CloseWindow(_configData.winName);
	}

	private void onBtnCancelClicked()
	{
		BELROREN.UIManager.CloseWindow(_configData.winName);
	}

	private void deleteFolder(string dirPath)
	{
		// The existence check keeps Directory.Delete from throwing on a folder that is already
		// gone; passing true deletes its contents recursively.
		if (Directory.Exists(dirPath))
		{
			Directory.Delete(dirPath, true);
		}
	}
}

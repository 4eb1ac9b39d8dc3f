/*
 * Plain data holders for command-line switch parsing: a per-switch result (present, minus flag,
 * trailing strings, character index), a switch definition with its ID and post-string mode, and an
 * allowed-character set.
 */
using System.Collections;

namespace SevenZip.CommandLineParser
{
	public class SwitchResult
	{
		public bool ThereIs;
		public bool WithMinus;
		public ArrayList PostStrings = new System.Collections.ArrayList();
		public int PostCharIndex;
		public SwitchResult(){ThereIs = false;}
	};
	public class CommandForm
	{
		public string IDString = "";
		public bool PostStringMode = false;

		public CommandForm(string idString, bool postStringMode)
		{
			IDString = idString;
			PostStringMode = postStringMode;
		}
	 };
	class CommandSubCharsSet
	{
		public string Chars = "";
		public bool EmptyAllowed = false;
	};
}

// Stand-in for the platform SDK's sign-in service behind the app's Java side: getplatform names the SDK of the "NATIVE_SDK" setting (none set, no answer, as off a device); a Login is signed in at once.
using System.Collections.Generic;

namespace UnityEngine
{
	internal static class SignInService
	{
		// The answer to a getplatform or Login command, or null when the service gives none.
		internal static Dictionary<string, string> Answer(string type, string opid, string accountType)
		{
			string sdk = PlayerPrefs.GetString("NATIVE_SDK");
			if (string.IsNullOrEmpty(sdk))
				return null;
			if (type == "getplatform")
				return new Dictionary<string, string> { { "opid", opid }, { "sdk", sdk }, { "platform", "android" }, { "platformSource", "standard" } };
			// The signed-in account goes to the game server in the login's json ("ext").
			string account = string.IsNullOrEmpty(accountType) ? "player" : accountType;
			return new Dictionary<string, string>
			{
				{ "opid", opid }, { "res", "0" }, { "ext", "{\"platform\":\"" + sdk + "\",\"uname\":\"" + sdk + "_" + account + "\"}" }
			};
		}
	}
}

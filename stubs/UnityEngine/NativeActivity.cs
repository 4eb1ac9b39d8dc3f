// Stand-in for the host app's Java side (UnityPlayer.currentActivity): Function(cmd) takes the game's native commands; a ShowDialog is printed and answered with its first button; a Recharge (billing) is answered unpaid; getplatform and Login go to the sign-in stand-in (SignInService.cs); a share is printed and answered not done.
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace UnityEngine
{
	internal class NativeActivity : AndroidJavaObject
	{
		internal static readonly NativeActivity Current = new NativeActivity();

		NativeActivity() : base("com.unity3d.player.UnityPlayer.currentActivity")
		{
		}

		public override void Call(string methodName, params object[] args)
		{
			if (methodName != "Function" || args.Length == 0 || !(args[0] is string cmd))
				return;
			Dictionary<string, string> fields = new Dictionary<string, string>();
			using (JsonDocument doc = JsonDocument.Parse(cmd))
			{
				foreach (JsonProperty p in doc.RootElement.EnumerateObject())
					fields[p.Name] = p.Value.ToString();
			}
			string type;
			fields.TryGetValue("type", out type);
			// Billing: nothing is charged here, so every purchase comes back unpaid (res other than "0").
			if (type == "Recharge")
			{
				Answer(new Dictionary<string, string>
				{
					{ "opid", Get(fields, "opid") }, { "cpid", Get(fields, "cpid") }, { "itemrmb", Get(fields, "itemrmb") }, { "res", "1" }
				});
				return;
			}
			if (type == "getplatform" || type == "Login")
			{
				Dictionary<string, string> signIn = SignInService.Answer(type, Get(fields, "opid"), Get(fields, "accounttype"));
				if (signIn != null)
					Answer(signIn);
				return;
			}
			// Sharing: no platform is behind the stand-in, so the share is printed and comes back not done (res "1").
			if (type == "weiboshare" || type == "efunshare")
			{
				Console.WriteLine("[share " + Get(fields, "opid") + "] " + cmd);
				Answer(new Dictionary<string, string> { { "opid", Get(fields, "opid") }, { "res", "1" } });
				return;
			}
			if (type != "ShowDialog")
				return;
			Console.WriteLine("[native dialog " + Get(fields, "id") + "] title \"" + Get(fields, "title") + "\", message \""
				+ Get(fields, "message") + "\", buttons \"" + Get(fields, "ok") + "\" \"" + Get(fields, "cancel") + "\": the first is pressed");
			// The answer comes back as the app sends it, by UnitySendMessage to the acceptor object; res "0" is the first button.
			Answer(new Dictionary<string, string>
			{
				{ "opid", Get(fields, "opid") }, { "id", Get(fields, "id") }, { "res", "0" }
			});
		}

		static void Answer(Dictionary<string, string> answer)
		{
			GameObject acceptor = GameObject.Find("MobileMessageAcceptor");
			if (acceptor != null)
				acceptor.SendMessage("JavaInterface", JsonSerializer.Serialize(answer), SendMessageOptions.DontRequireReceiver);
		}

		static string Get(Dictionary<string, string> fields, string key)
		{
			string value;
			return fields.TryGetValue(key, out value) ? value : string.Empty;
		}
	}
}

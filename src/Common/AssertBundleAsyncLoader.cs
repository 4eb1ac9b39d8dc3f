/*
 * Holds mutable state for one asset bundle load: the bundle, a progress value and a last-update
 * timestamp.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using XLua;

namespace Common
{
	[LuaCallCSharp(GenFlag.No)]
	public class AssertBundleAsyncLoader
	{
		public UnityEngine.AssetBundle assetBundle;

		public float progress;

		public System.DateTime lastUpdateTime;

		public AssertBundleAsyncLoader()
		{
			assetBundle = null;
			progress = 0.0f;
			// Starts in local time rather than UTC.
			lastUpdateTime = System.DateTime.Now;

		}
	}
}

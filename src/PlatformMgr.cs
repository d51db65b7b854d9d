/*
 * Builds the channel's platform when Unity wakes the component. Both instance and platform are set
 * before Init, because the __Internal import resolver reads PlatformMgr.instance.platform.
 */
using UnityEngine;
using System;

namespace Game_Platform
{
	public class PlatformMgr : MonoBehaviour
	{
		public static PlatformMgr instance;

		/// <summary>
		/// 渠道: YIJIE, WYIOS, XGIOS, XQLJBIOS, YJIOS
		/// </summary>
		public string channel = "YIJIE";

		public PlatformBase platform;

		public string packageName = string.Empty;

		public void Awake ()
		{
			instance = this;
			// Channel YIJIE yields Game_Platform.YIJIEPlatform. For an unknown channel,
			// Type.GetType returns null and CreateInstance throws.
			platform = (PlatformBase)Activator.CreateInstance (Type.GetType ("Game_Platform." + channel + "Platform"));
			packageName = platform.GetPackageName ();
			platform.Init ();
		}
	}
}

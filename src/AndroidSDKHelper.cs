/*
 * Forwards a named call and its arguments to the Android activity held in UnityPlayer's static
 * currentActivity field.
 */
using UnityEngine;

namespace Game_Platform
{
	public class AndroidSDKHelper
	{
		/// <summary>
		/// 调用游戏Android Activity的方法
		/// </summary>
		public static void FuncCall (string funcName, params object[] args)
		{
			AndroidJavaClass unityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
			AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");
			currentActivity.Call (funcName, args);
		}
	}
}

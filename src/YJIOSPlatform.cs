/*
 * Drives a native iOS SDK whose results are delivered to methods of the GameObject named
 * "PlatformListener". Init registers that object for init and login results, Pay names PayResult,
 * and Exit names ExitResult. Every native call is given the same context handle, new IntPtr(1).
 * SubmitUserConfig sends the role data twice, once as separate fields and once as a JSON object
 * stored under a caller-supplied key. IsPaying always reports false, and ShowUserCenter is empty.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

namespace Game_Platform
{
    public class YJIOSPlatform : PlatformBase
    {
            [DllImport("__Internal")]
            //设置回调函数的gameObject，不设置将无法启动sdk
            private static extern void onCreate_listener(IntPtr context, string gameObject, string listener);

            [DllImport("__Internal")]
            //设置账号监听者
            private static extern void setLoginListener(IntPtr context, string gameObject, string listener);

            [DllImport("__Internal")]
            //初始化sdk
            private static extern void YIJIEAPPSInit();

            [DllImport("__Internal")]
            //执行悦界游戏登录
            private static extern void login(IntPtr context, string customParams);

            [DllImport("__Internal")]
            //悦界退出游戏
            private static extern void logout(IntPtr context, string customParams);

            [DllImport("__Internal")]
            //下载游戏
            private static extern void YIJIEAPPSDownloadGame(string downloadUrl);

            //直接显示全平台退出界面，并进行用户强制退出操作，如果是渠道则潜入渠道SDK的退出界面
                //退出游戏回调：exitResult(JSONObject result)
                    //{"result":0}	0为正常退出，1为渠道不存在退出失败
            [DllImport("__Internal")]
            private static extern void exitInterface(IntPtr context, string gameObject, string listener);

            [DllImport("__Internal")]//根据商品索引付费，参数为余额充值界面上付费的索引、回调信息、回调地址、gameObject、listener
            private static extern void pay(IntPtr context, string gameObject, int unitPrice, string unitName, int count, string callBackInfo, string callBackUrl, string payResultListener);

            //设置角色数据//参数为角色编号、名称、等级、大区编号、名称
            [DllImport("__Internal")]
            private static extern void setRoleData(IntPtr context, string roleId, string roleName, string roleLevel, string zoneId, string zoneName);

            //提交数据
            [DllImport("__Internal")]
            private static extern void setData(IntPtr context, string key, string value);

            [DllImport("__Internal")]
            private static extern void charge(IntPtr context, string gameObject, string itemName, int unitPrice, int count, string callBackInfo, string callBackUrl, string payResultListener);

            [DllImport("__Internal")]
            //根据商品索引付费，参数为余额充值界面上付费的索引、项目代码（以对接方式获得）、备注（以对接方式获得）、回调信息、回调地址、gameObject、listener
            private static extern void payExtend(IntPtr context, string gameObject, int unitPrice, string unitName, string itemCode, string remain, int count, string callBackInfo, string callBackUrl, string payResultListener);

            //用于扩展接口
            [DllImport("__Internal")]
            private static extern void extendInterface(IntPtr context, string data, string gameObject, string listener);

            [DllImport("__Internal")]
            private static extern bool isMusicEnabled();
        
		public override void Init ()
		{
			// Both listeners are registered before YIJIEAPPSInit, so the init response and later
			// login results have a receiver.
			onCreate_listener(new IntPtr(1), "PlatformListener", "InitResponse");
			setLoginListener(new IntPtr(1), "PlatformListener", "LoginResult");
			YIJIEAPPSInit ();
		}

		public override void Login ()
		{
			// The string "Login" goes to the native side as customParams for both login and
			// logout.
			login(new IntPtr(1), "Login");
		}

		public override void Logout ()
		{
			logout(new IntPtr(1), "Login");
		}

		public override void DownloadGame (params object[] paramList)
		{
			if (paramList.Length < 2)
				return;
			YIJIEAPPSDownloadGame (paramList [0].ToString ());
		}

		/// <summary>
		/// Exit this instance.
		/// </summary>
		public static void Exit ()
		{
            // Static, so it can be called without the platform instance; the outcome arrives at
            // PlatformListener.ExitResult.
            exitInterface(new IntPtr(1), "PlatformListener", "ExitResult");
		}

		public override string GetBundleID ()
		{
			return "com.draralix.szqx";
		}

		public override string GetPackageName ()
		{
			return "水煮群雄";
		}

		public override void Pay (params object[] paramList)
		{
            // There is no length check, so the array needs at least 10 entries: the int price at
            // index 1, the item name at 2 and the order info at 9. The count is fixed at 1 and the
            // callback URL is empty.
            pay(new IntPtr(1), "PlatformListener", (int)paramList[1], (string)paramList[2], 1, (string)paramList[9], string.Empty, "PayResult");
		}

		public override void SubmitUserConfig (params object[] paramList)
		{
            //参数为角色编号、名称、等级、大区编号、名称
            setRoleData(new IntPtr(1), paramList[0].ToString(), paramList[1].ToString(), paramList[2].ToString(), paramList[3].ToString(), paramList[4].ToString());
			// Entries are read through ToString, so any type works but a null entry throws. Every
			// index from 0 to 10 except 6 is used, so at least 11 entries are needed.
			SFJSONObject dataObj = new SFJSONObject ();
			dataObj.put ("roleId", paramList [0].ToString ());
			dataObj.put ("roleName", paramList [1].ToString ());
			dataObj.put ("roleLevel", paramList [2].ToString ());
			dataObj.put ("zoneId", paramList [3].ToString ());
			dataObj.put ("zoneName", paramList [4].ToString ());
			dataObj.put ("balance", paramList [8].ToString ());
			dataObj.put ("vip", paramList [9].ToString ());
			// An empty party name is replaced by a fixed text, so the field is never blank.
			dataObj.put ("partyName",!string.IsNullOrEmpty(paramList[10].ToString()) ? paramList[10].ToString() : "无帮派");
			dataObj.put ("roleCTime", paramList [5].ToString ());
			dataObj.put ("roleLevelMTime","-1");
            // The JSON is stored under the text of index 7 as its key, the slot the other iOS
            // classes send as behavior.
            setData(new IntPtr(1), paramList[7].ToString(), dataObj.ToString());
        }

        public override bool IsPaying(string productId)
        {
            // Always false, without asking the native side.
            return false;
        }

        public override void ShowUserCenter (int serverId, string roleId)
		{

		}

		public override string GetXCProjmods ()
		{
			// Editor-side path built from Application.dataPath, which is the Assets folder.
			return Application.dataPath + "/Editor/XUPorter/Mods/IYIJIEIOS.projmods";
		}
    }
}

/*
 * Forwards the shared platform calls to YiJieSDKHelper, unpacking the caller's object array into
 * the helper's argument order; DownloadGame goes through AndroidSDKHelper.FuncCall instead. The
 * package name and bundle id are constants, IsShowAccount returns false, and ShowUserCenter does
 * nothing.
 */
using UnityEngine;

namespace Game_Platform
{
	public class YIJIEPlatform : PlatformBase
	{
        
		public override void Init ()
		{
			YiJieSDKHelper.Init ();
		}

		public override void Login ()
		{
			YiJieSDKHelper.Login ();
		}

		public override void Logout ()
		{
			YiJieSDKHelper.Logout ();
		}

		public override void ShowUserCenter (int serverId, string roleId)
		{

		}

		public override void Pay (params object[] paramList)
		{
            // Needs 14 entries. Indices 3, 7, 6, 8, 9 and 2 must be strings and index 1 a boxed
            // int, or the casts throw.
            if (paramList.Length < 14) return;
            YiJieSDKHelper.Pay(
                (string)paramList[3],
                (int)paramList[1],
                (string)paramList[7],
                (string)paramList[6],
                (string)paramList[8],
                (string)paramList[9],
                (string)paramList[2]
            );
		}

		public override void SubmitUserConfig (params object[] paramList)
		{
			// Unlike the iOS classes, this sends index 2 third and 8 before 9. Indices 3, 5, 6, 8
			// and 9 must be boxed ints.
			if (paramList.Length < 11)
				return;
			YiJieSDKHelper.SetUserData (
                (string)paramList[0],
                (string)paramList[1],
                (string)paramList[2],
                (int)paramList[3],
                (string)paramList[4],
                (int)paramList[5],
                (int)paramList[6],
				(int)paramList[8],
				(int)paramList[9],
				(string)paramList[10],
				(string)paramList[7]
			);
		}

		public override string GetPackageName ()
		{
			return "小小的三国";
		}

		/// <summary>
		/// 下载游戏
		/// </summary>
		/// <param name="paramList">下载链接，下载文件名称.</param>
		public override void DownloadGame (params object[] paramList)
		{
			if (paramList.Length < 2)
				return;
			AndroidSDKHelper.FuncCall ("DownLoadGame", paramList [0], paramList [1]);
		}

		public override string GetBundleID ()
		{
			return "com.xxdsg.yj";
		}

        public override bool IsShowAccount()
        {
            return false;
        }
    }
}

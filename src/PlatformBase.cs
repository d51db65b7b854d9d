/*
 * Declares what every channel platform must answer; PlatformMgr reaches the chosen one through its
 * platform field.
 */
namespace Game_Platform
{
	public abstract class PlatformBase
	{
		public abstract void Init ();

		public abstract void Login ();

		public abstract void Logout ();

		public abstract void ShowUserCenter (int serverId, string roleId);

		public abstract void Pay (params object[] paramList);

		public abstract void SubmitUserConfig (params object[] paramList);

		public abstract string GetPackageName ();

		public abstract void DownloadGame (params object[] paramList);

		public abstract string GetBundleID ();

		/// <summary>
		/// Unless a channel overrides them, the account is shown, no product counts as paying,
		/// WechatInit does nothing, and GetPhoneIDFA and GetXCProjmods return an empty string.
		/// </summary>
		public virtual bool IsShowAccount ()
		{
			return true;
		}

		public virtual bool IsPaying (string productId)
		{
			return false;
		}

		public virtual string GetPhoneIDFA ()
		{
			return string.Empty;
		}

		public virtual void WechatInit ()
		{
		}

		public virtual string GetXCProjmods ()
		{
			return string.Empty;
		}
	}
}

/*
 * Holds the pay notify and order addresses, the pay way string and the auto-login flag that the
 * channels share.
 */
namespace Game_Platform
{
	public class Setting
	{
		public const string NOTIFY_URL = "http://localhost/pay/notify";

		public const string NOTIFY_URL1 = "http://localhost/pay/iosnotify";

		public const string ABORDER_URL = "http://localhost/pay/aborder";

		public const string APPPAY_WAY = "applepay";

		public const bool AUTO_LOGIN = true;
	}
}

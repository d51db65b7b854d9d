// Stand-in for the YiJie channel SDK (sign-in and billing, Android), which is not rebuilt here:
// every call prints one line with its name and the arguments it received. Nothing is ever paid.
using System;

namespace Game_Platform
{
	public class YiJieSDKHelper
	{
		static void Print (string name, params object[] args)
		{
			Console.WriteLine ("YiJieSDKHelper." + name + "(" + string.Join (", ", args) + ")");
		}

		public static void Init ()
		{
			Print ("Init");
		}

		public static void Login ()
		{
			Print ("Login");
		}

		public static void Logout ()
		{
			Print ("Logout");
		}

		public static void Pay (string productId, int price, string itemName, string itemDesc, string extra, string orderId, string productName)
		{
			Print ("Pay", productId, price, itemName, itemDesc, extra, orderId, productName);
		}

		public static void SetUserData (string roleId, string roleName, string roleLevel, int zoneId, string zoneName, int roleCTime, int currentTime, int balance, int vip, string partyName, string key)
		{
			Print ("SetUserData", roleId, roleName, roleLevel, zoneId, zoneName, roleCTime, currentTime, balance, vip, partyName, key);
		}
	}
}

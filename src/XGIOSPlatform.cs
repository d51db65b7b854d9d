/*
 * Connects the shared platform interface to native iOS functions for this channel, turning
 * callers' object arrays into the strings and ints the externs take. GetPayInfo maps a product id
 * to a pipe-separated record. Its first two sections become the ids used by IsPaying and Pay, and
 * Login and Pay take their URLs from Setting. Init makes no native call, and ShowUserCenter and
 * WechatInit are empty.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

namespace Game_Platform
{
    public class XGIOSPlatform : PlatformBase
    {

        /// <summary>
        /// Each extern binds through "__Internal" to a function linked into the iOS binary, so
        /// every signature here has to match its native counterpart.
        /// </summary>
        [DllImport("__Internal")]
        private static extern void APPSInit(string channel, string appID, string key);

        [DllImport("__Internal")]
        private static extern void APPSLogin(string packagename, string appPayUrl, string aborder_url,string auto_login);

        [DllImport("__Internal")]
        private static extern void APPSSubmitUserGameData(string roleID, string roleName, string serverID, string serverName, string level, string vipLevel, string behavior);

        [DllImport("__Internal")]
        private static extern void APPSLogout();

        [DllImport("__Internal")]
        private static extern bool APPIsPaying(string productID);

        [DllImport("__Internal")]
        private static extern void APPSPay(string payway, string appProductID, string abProductID, string abNotifyurl, int price, string order, string iosNotifyurl);

        [DllImport("__Internal")]
        private static extern void APPSDownloadGame(string downloadurl);

        [DllImport("__Internal")]
        private static extern string iOSgetIDFA();

        /// <summary>
        /// Package segment for GetPayInfo's Apple ids. Inside GetPayInfo and GetABPayNotifyrul, the
        /// parameter of the same name hides this field.
        /// </summary>
        string packageName = string.Empty;

        public override void Init()
        {
        }

        public override string GetPackageName()
        {
            return "asfa";
        }

        public override string GetBundleID()
        {
            return string.Empty;
        }

        public override void Login()
        {
            // Reads the package name from PlatformMgr, not from GetPackageName, and hands
            // AUTO_LOGIN over as a string.
            APPSLogin(PlatformMgr.instance.packageName, Setting.NOTIFY_URL1, Setting.ABORDER_URL, Setting.AUTO_LOGIN.ToString());
        }

        public override void SubmitUserConfig(params object[] paramList)
        {
            // Ten entries are enough because the highest index read is 9. ToString accepts any
            // entry type, which suits the all-string native signature, but a null entry throws
            // NullReferenceException.
            if (paramList.Length < 10)
                return;
            // Order sent: role id, role name, index 3 as server id, index 4 as server name, index
            // 2 as level, index 9 as VIP level and index 7 as behavior.
            APPSSubmitUserGameData(paramList[0].ToString(),
                paramList[1].ToString(),
                paramList[3].ToString(),
                paramList[4].ToString(),
                paramList[2].ToString(),
                paramList[9].ToString(),
                paramList[7].ToString());
        }

        public override void Logout()
        {
            APPSLogout();
        }

        public override bool IsPaying(string productId)
        {
            // The record for "150" splits into three sections, and the native check receives only
            // the first, the formatted Apple id.
            string payInfo = GetPayInfo(productId, packageName);
            string[] paySectionList = payInfo.Split('|');
            return APPIsPaying(paySectionList[0]);
        }

        public override void Pay(params object[] paramList)
        {
            // Shorter arrays are ignored. Of the 14 entries only the product id at 3, the price at
            // 1 and the order at 9 are used, and no pay content is sent.
            if (paramList.Length < 14)
                return;
            string payInfo = GetPayInfo((string)paramList[3], packageName);
            string[] paySectionList = payInfo.Split('|');

            // Section 1, the second id, exists only for ids listed in GetPayInfo, so the product
            // id must be one of those cases.
            APPSPay(Setting.APPPAY_WAY, paySectionList[0], paySectionList[1], Setting.NOTIFY_URL, (int)paramList[1], (string)paramList[9], Setting.NOTIFY_URL1);
        }

        public string GetABPayNotifyrul(string packageName)
        {
            return string.Empty;
        }

        /// <summary>
        /// 返回SGC渠道支付信息
        /// 格式 applepayforproductid | abpayforproductid | productname
        /// </summary>
        /// <returns>The pay info.</returns>
        /// <param name="productid">Productid.</param>
        public string GetPayInfo(string productid, string packageName)
        {
            // String cases compare by value. Any id not listed, null included, skips to the empty
            // return.
            switch (productid)
            {
                case "101":
                    return string.Format("SGC_{0}_m1t4g250|1|超值月卡", packageName);
                case "102":
                    return string.Format("SGC_{0}_m1t10g680|2|至尊月卡", packageName);
                case "103":
                    return string.Format("SGC_{0}_m1t30g1980|3|永久月卡", packageName);
                case "155":
                    return string.Format("SGC_{0}_t60g6480|4|6480元宝", packageName);
                case "154":
                    return string.Format("SGC_{0}_t50g3280|5|3280元宝", packageName);
                case "153":
                    return string.Format("SGC_{0}_t30g1980|6|1980元宝", packageName);
                case "152":
                    return string.Format("SGC_{0}_t15g980|7|980元宝", packageName);
                case "151":
                    return string.Format("SGC_{0}_t5g300|8|300元宝", packageName);
                case "150":
                    return string.Format("SGC_{0}_t1g60|9|60元宝", packageName);
                case "201":
                    return string.Format("SGC_{0}_ttlb1|10|1元礼包", packageName);
                case "202":
                    return string.Format("SGC_{0}_ttlb3|11|3元礼包", packageName);
                case "203":
                    return string.Format("SGC_{0}_ttlb6|12|6元礼包", packageName);
                case "251":
                    return string.Format("SGC_{0}_dbqba1|13|神秘1元礼包", packageName);
                case "252":
                    return string.Format("SGC_{0}_dbqba3|14|神秘3元礼包", packageName);
                case "253":
                    return string.Format("SGC_{0}_dbqba6|15|神秘6元礼包", packageName);
                case "254":
                    return string.Format("SGC_{0}_dbqbb3|16|华丽3元礼包", packageName);
                case "255":
                    return string.Format("SGC_{0}_dbqbb6|17|华丽6元礼包", packageName);
                case "256":
                    return string.Format("SGC_{0}_dbqbb8|18|华丽8元礼包", packageName);
                case "257":
                    return string.Format("SGC_{0}_dbqbc6|19|至尊6元礼包", packageName);
                case "258":
                    return string.Format("SGC_{0}_dbqbc8|20|至尊8元礼包", packageName);
                case "259":
                    return string.Format("SGC_{0}_dbqbc12|21|至尊12元礼包", packageName);
            }
            return string.Empty;
        }

        public override void DownloadGame(params object[] paramList)
        {
            // Needs two entries but forwards only the first, as the download URL.
            if (paramList.Length < 2)
                return;
            APPSDownloadGame(paramList[0].ToString());
        }

        public override string GetPhoneIDFA()
        {
            return iOSgetIDFA();
        }

        public override void ShowUserCenter(int serverId, string roleId)
        {

        }

        public override void WechatInit()
        {

        }

        public override string GetXCProjmods()
        {
            // Path of this class's .projmods file under the Assets folder, which
            // Application.dataPath returns in the editor.
            return Application.dataPath + "/Editor/XUPorter/Mods/XGIOS.projmods";
        }
    }
}

/*
 * Checks the iOS channels by the lines each one writes to its native library's call log.
 * NativeCalls notes the log's length before a job and returns only what was added, so each
 * assertion sees just that job's calls, one per line. Start builds the channel through
 * PlatformMgr, which decides the library that __Internal imports load.
 */
using System.IO;
using Xunit;
using static Game_Platform.Tests.Game;

namespace Game_Platform.Tests
{
    public class WYIOSTests
    {
        [Fact]
        public void StartInitsTheNativeSdk()
        {
            Assert.Equal("APPSInit()\n", NativeCalls("WYIOS", () => Start("WYIOS")));
        }

        [Fact]
        public void LoginHandsOnThePackageNameAndSettings()
        {
            PlatformBase platform = Start("WYIOS");

            // The expected login arguments are the package name asfa, NOTIFY_URL1, ABORDER_URL,
            // and AUTO_LOGIN, which prints as True.
            Assert.Equal($"APPSLogin(asfa, {Setting.NOTIFY_URL1}, {Setting.ABORDER_URL}, True)\nAPPSLogout()\n",
                NativeCalls("WYIOS", () => { platform.Login(); platform.Logout(); }));

            // XGIOS sends the same login arguments, read here from its own library's log.
            PlatformBase xgios = Start("XGIOS");
            Assert.Equal($"APPSLogin(asfa, {Setting.NOTIFY_URL1}, {Setting.ABORDER_URL}, True)\n", NativeCalls("XGIOS", xgios.Login));
        }

        [Fact]
        public void PayTurnsTheProductIntoStoreIds()
        {
            PlatformBase platform = Start("WYIOS");

            // Product 101 becomes store id SGC__m1t4g250. It is followed by 1, NOTIFY_URL, price
            // [1] 30, order [9], NOTIFY_URL1, and content [2] last.
            Assert.Equal($"APPSPay({Setting.APPPAY_WAY}, SGC__m1t4g250, 1, {Setting.NOTIFY_URL}, 30, order-1, {Setting.NOTIFY_URL1}, 超值月卡)\n",
                NativeCalls("WYIOS", () => platform.Pay(PayFields("101"))));
        }

        [Fact]
        public void IsPayingAsksWithTheStoreId()
        {
            PlatformBase platform = Start("WYIOS");
            bool paying = true;

            // IsPaying maps the product to the same store id before asking. paying starts true, so
            // the False check proves the call's false result was stored.
            Assert.Equal("APPIsPaying(SGC__m1t4g250)\n", NativeCalls("WYIOS", () => paying = platform.IsPaying("101")));
            Assert.False(paying);
        }

        [Fact]
        public void SubmitUserConfigHandsOnTheTypedFields()
        {
            PlatformBase platform = Start("WYIOS");

            // The expected order takes RoleFields indexes 0, 1, 3, 4, 2, 9, 7, 5, 6, 8, 10.
            Assert.Equal("APPSSubmitUserGameData(role-1, 赵云, 3, 三区, 12, 2, enterServer, 1000, 2000, 50, 蜀)\n",
                NativeCalls("WYIOS", () => platform.SubmitUserConfig(RoleFields("蜀"))));
        }

        [Fact]
        public void DownloadGameHandsOnTheUrl()
        {
            PlatformBase platform = Start("WYIOS");

            // Only the first DownloadGame argument reaches the native call; the file name is not
            // passed on.
            Assert.Equal("APPSDownloadGame(http://localhost/game.ipa)\n",
                NativeCalls("WYIOS", () => platform.DownloadGame("http://localhost/game.ipa", "game.ipa")));
        }

        [Fact]
        public void PlatformInfoNamesTheProjmodsAndReadsTheIdfa()
        {
            PlatformBase platform = Start("WYIOS");

            // WYIOS overrides the defaults: a fixed IDFA, no account shown, and a projmods path
            // named after the channel under Assets/Editor/XUPorter/Mods.
            Assert.Equal("00000000-0000-0000-0000-000000000000", platform.GetPhoneIDFA());
            Assert.False(platform.IsShowAccount());
            Assert.Equal(Path.Combine(Directory.GetCurrentDirectory(), "Assets") + "/Editor/XUPorter/Mods/WYIOS.projmods", platform.GetXCProjmods());
        }

        [Fact]
        public void GetPayInfoKnowsTheProductIds()
        {
            // Built without Start, so GetPayInfo needs no PlatformMgr. A known id gives a |-joined
            // record, and an unknown id gives an empty string.
            WYIOSPlatform platform = new WYIOSPlatform();

            Assert.Equal("SGC_pkg_dbqbc12|21|至尊12元礼包", platform.GetPayInfo("259", "pkg"));
            Assert.Equal("", platform.GetPayInfo("999", "pkg"));
        }
    }

    public class XQLJBIOSTests
    {
        [Fact]
        public void StartInitsItsOwnNativeSdk()
        {
            // The init call is read from the XQLJBIOS library's own log.
            Assert.Equal("APPSInit()\n", NativeCalls("XQLJBIOS", () => Start("XQLJBIOS")));
        }
    }

    public class XGIOSTests
    {
        [Fact]
        public void SubmitUserConfigHandsOnSevenStrings()
        {
            PlatformBase platform = Start("XGIOS");

            // XGIOS passes only the first seven values of the WYIOS order, leaving out the times,
            // balance and party.
            Assert.Equal("APPSSubmitUserGameData(role-1, 赵云, 3, 三区, 12, 2, enterServer)\n",
                NativeCalls("XGIOS", () => platform.SubmitUserConfig(RoleFields("蜀"))));
        }

        [Fact]
        public void PayHandsOnSevenArguments()
        {
            PlatformBase platform = Start("XGIOS");

            // This matches the WYIOS pay except that the trailing content field is left out.
            Assert.Equal($"APPSPay({Setting.APPPAY_WAY}, SGC__m1t4g250, 1, {Setting.NOTIFY_URL}, 30, order-1, {Setting.NOTIFY_URL1})\n",
                NativeCalls("XGIOS", () => platform.Pay(PayFields("101"))));
        }
    }

    public class YJIOSTests
    {
        [Fact]
        public void StartSetsTheListenersAndInitsTheSdk()
        {
            // YJIOS uses the IYIJIEIOS library: two listener registrations naming PlatformListener
            // come before the init call.
            Assert.Equal("onCreate_listener(PlatformListener, InitResponse)\nsetLoginListener(PlatformListener, LoginResult)\nYIJIEAPPSInit()\n",
                NativeCalls("IYIJIEIOS", () => Start("YJIOS")));
        }

        [Fact]
        public void PayHandsOnPriceNameAndOrder()
        {
            PlatformBase platform = Start("YJIOS");

            // pay gets price [1], content [2], 1, order [9] and an empty value, placed between the
            // listener and callback names.
            Assert.Equal("pay(PlatformListener, 30, 超值月卡, 1, order-1, , PayResult)\n",
                NativeCalls("IYIJIEIOS", () => platform.Pay(PayFields("101"))));
        }

        [Fact]
        public void SubmitUserConfigSetsTheRoleAndItsDataWithADefaultParty()
        {
            PlatformBase platform = Start("YJIOS");

            // The empty party name is expected to become 无帮派. Every JSON value is a string, and
            // roleLevelMTime is -1.
            Assert.Equal("setRoleData(role-1, 赵云, 12, 3, 三区)\nsetData(enterServer, {\"roleId\":\"role-1\",\"roleName\":\"赵云\",\"roleLevel\":\"12\","
                + "\"zoneId\":\"3\",\"zoneName\":\"三区\",\"balance\":\"50\",\"vip\":\"2\",\"partyName\":\"无帮派\",\"roleCTime\":\"1000\",\"roleLevelMTime\":\"-1\"})\n",
                NativeCalls("IYIJIEIOS", () => platform.SubmitUserConfig(RoleFields(""))));
        }

        [Fact]
        public void ExitShowsTheExitInterface()
        {
            Start("YJIOS");

            // Exit is static, but Start still runs first so the __Internal resolver has a platform
            // that names the library.
            Assert.Equal("exitInterface(PlatformListener, ExitResult)\n", NativeCalls("IYIJIEIOS", YJIOSPlatform.Exit));
        }
    }
}

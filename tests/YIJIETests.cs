/*
 * Checks the YIJIE channel through the console. Printed redirects Console.Out for the job and
 * restores it in finally, so each assertion sees only that job's SDK lines.
 */
using System;
using Xunit;
using static Game_Platform.Tests.Game;

namespace Game_Platform.Tests
{
    public class YIJIETests
    {
        [Fact]
        public void StartCreatesThePlatformAndInitsTheSdk()
        {
            string printed = Printed(() => Start("YIJIE"));

            // Awake has stored the instance and the package name, which it reads before Init.
            Assert.IsType<YIJIEPlatform>(PlatformMgr.instance.platform);
            Assert.Equal("小小的三国", PlatformMgr.instance.packageName);
            Assert.Equal("YiJieSDKHelper.Init()\n", printed);
        }

        [Fact]
        public void LoginAndLogoutReachTheSdk()
        {
            PlatformBase platform = Start("YIJIE");

            Assert.Equal("YiJieSDKHelper.Login()\nYiJieSDKHelper.Logout()\n", Printed(() => { platform.Login(); platform.Logout(); }));
        }

        [Fact]
        public void PayHandsTheSdkItsFieldsAndNeedsAllFourteen()
        {
            PlatformBase platform = Start("YIJIE");

            // YIJIE passes product id [3], price [1], then [7], [6], [8], order [9] and content
            // [2]. With [..13] one field is dropped, and nothing is printed.
            Assert.Equal("YiJieSDKHelper.Pay(101, 30, desc, item, extra, order-1, 超值月卡)\n", Printed(() => platform.Pay(PayFields("101"))));
            Assert.Empty(Printed(() => platform.Pay(PayFields("101")[..13])));
        }

        [Fact]
        public void SubmitUserConfigSetsTheUserDataInTheSdksOrder()
        {
            PlatformBase platform = Start("YIJIE");

            // The type string, field [7], moves to the end, after the party name.
            Assert.Equal("YiJieSDKHelper.SetUserData(role-1, 赵云, 12, 3, 三区, 1000, 2000, 50, 2, 蜀, enterServer)\n",
                Printed(() => platform.SubmitUserConfig(RoleFields("蜀"))));
        }

        [Fact]
        public void DownloadGameCallsTheActivity()
        {
            PlatformBase platform = Start("YIJIE");

            // The printed path is the one AndroidSDKHelper.FuncCall builds from UnityPlayer's
            // currentActivity, with both arguments passed.
            Assert.Equal("com.unity3d.player.UnityPlayer.currentActivity.DownLoadGame(http://localhost/game.apk, game.apk)\n",
                Printed(() => platform.DownloadGame("http://localhost/game.apk", "game.apk")));
        }
    }
}

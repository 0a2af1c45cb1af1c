/*
 * Holds the program settings as static state shared by every form. ReadAsync loads them from the
 * settings file and then passes the loaded proxies to IPManager, and Write saves the current
 * values back to the file.
 */
using CommonLibrary.Info.Common;
using CommonLibrary.Lib.Common.Attributes;
using CommonLibrary.Info.Naver;
using CommonLibrary.Lib.Common;
using CommonLibrary.Lib.Utility;

namespace CafeVisitor.Info.NoObf
{
    [NonObfuscated]
    public static class Setting
    {
        public static List<NaverAccount> NaverAccounts { get; set; } = new();
        public static float DelaySeconds { get; set; } = 3;
        public static bool HasDetailVisit { get; set; } = true;
        public static NetworkMode NetworkMode { get; set; } = new();

        public static async Task<bool> ReadAsync()
        {
            if (await StaticSetting.ReadAsync(LocalVariable.Constant.SETTING_FILE_FULL_PATH, typeof(Setting)) == false)
                return false;

            // This runs only after a successful read, so a failed read leaves the proxy setup
            // untouched.
            IPManager.Proxy.Init(Setting.NetworkMode.Proxies);

            return true;
        }

        public static bool Write()
        {
            if (StaticSetting.Write(LocalVariable.Constant.SETTING_FILE_FULL_PATH, typeof(Setting)) == false)
                return false;

            return true;
        }
    }
}

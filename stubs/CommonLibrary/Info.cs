/*
 * Stands in for the maker's CommonLibrary (not to be had): the program folder, the Naver account
 * and the network mode that Setting saves.
 */
namespace CommonLibrary.Info.Variable
{
    public static class Constant
    {
        public static string MAIN_PROGRAM_DIR_FULL_PATH { get; } = AppDomain.CurrentDomain.BaseDirectory;
    }
}

namespace CommonLibrary.Info.Naver
{
    public class NaverAccount
    {
    }
}

namespace CommonLibrary.Info.Common
{
    public enum NetworkModeType
    {
        None,
        Tethering,
        Proxy,
    }

    public class NetworkMode
    {
        public NetworkModeType Mode { get; set; } = NetworkModeType.None;
        public List<string> Proxies { get; set; } = new();
    }
}

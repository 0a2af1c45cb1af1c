/*
 * Creates the settings directory and returns false on failure; LocalVariable.Constant.Init must
 * run first to set its path.
 */
using CommonLibrary.Lib.Common;

namespace CafeVisitor.Lib
{
    public static class Environment
    {
        public static bool CreateDirectories()
        {
            if (EnvironmentLib.CreateDirectory(Info.LocalVariable.Constant.SETTING_DIR_FULL_PATH) == false)
                return false;

            return true;
        }
    }
}

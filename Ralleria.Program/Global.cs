/*
 * Creates one Config on first read of Global.Config and hands that same instance to every later
 * caller.
 */
namespace Ralleria.Program
{
    public static class Global
    {
        private static Config config;

        public static Config Config
        {
            get
            {
                if (config == null)
                {
                    config = new Config();
                }
                return config;
            }
        }
    }
}

/*
 * Stands in for the Sunny.UI library: a settings class whose one instance is made on first use.
 */
namespace Sunny.UI
{
    public class BaseConfig<TConfig> where TConfig : BaseConfig<TConfig>, new()
    {
        private static TConfig current;

        public static TConfig Current
        {
            get { return current ?? (current = new TConfig()); }
        }
    }
}

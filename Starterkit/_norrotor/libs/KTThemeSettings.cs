/*
 * Binds the "Theme" configuration section to a static, shared KTThemeBase; a missing section
 * leaves the previous object in place.
 */
using Microsoft.Extensions.Configuration;

namespace Starterkit._norrotor.libs
{
    internal class KTThemeSettings
    {
        public static KTThemeBase Config = new KTThemeBase();

        public static void init(IConfiguration configuration)
        {
            var cfg = configuration.GetSection("Theme").Get<KTThemeBase>();
            Config = cfg is null ? Config : cfg;
        }
    }
}

/*
 * Loads a name-to-number map from the "duotone-paths" configuration section into a static,
 * process-wide property that other code reads after init.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.Configuration;

namespace Starterkit._norrotor.libs
{
    internal class KTIconsSettings
    {
        public static SortedDictionary<string, int> Config { get; set; } = new SortedDictionary<string, int>();

        public static void init(IConfiguration configuration)
        {
            var cfg = configuration.GetSection("duotone-paths").Get<SortedDictionary<string, int>>();
            // A missing or unbindable section keeps the earlier value, initially empty.
            Config = cfg is null ? Config : cfg;
            Console.WriteLine(Config);
        }
    }
}

/*
 * Plain holder for theme assets: a favicon path plus font, stylesheet and script lists, each
 * defaulting to empty rather than null.
 */
using System.Collections.Generic;

namespace Starterkit._norrotor.libs
{
    internal class KTThemeAssets
    {
        public string Favicon { get; set; } = string.Empty;
        public List<string> Fonts { get; set; } = new List<string>();
        public List<string> Css { get; set; } = new List<string>();
        public List<string> Js { get; set; } = new List<string>();
    }
}

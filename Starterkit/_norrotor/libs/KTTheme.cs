using System.Text;

namespace Starterkit._norrotor.libs
{
    /// <summary>
    /// Builds theme markup from KTThemeSettings.Config and KTIconsSettings.Config.
    /// </summary>
    public class KTTheme : IKTTheme
    {
        /// <summary>
        /// A duotone icon holds one span per path, as many as icons.json gives for its name;
        /// other icon types are a single glyph.
        /// </summary>
        public string GetIcon(string iconName, string iconClass = "", string iconType = "")
        {
            var type = iconType == "" ? KTThemeSettings.Config.IconType : iconType;
            var icon = new StringBuilder($"<i class=\"ki-{type} ki-{iconName} {iconClass}\">");
            if (type == "duotone" && KTIconsSettings.Config.TryGetValue(iconName, out var paths))
            {
                for (var i = 1; i <= paths; i++)
                {
                    icon.Append($"<span class=\"path{i}\"></span>");
                }
            }
            return icon.Append("</i>").ToString();
        }

        public string GetSvgIcon(string path, string classNames)
        {
            return $"<span class=\"{classNames}\"><img src=\"{GetAssetPath("media/icons/" + path)}\" alt=\"\"></span>";
        }

        public string GetAssetPath(string path)
        {
            return "/" + KTThemeSettings.Config.AssetsDir + path;
        }

        public bool IsModeSwitchEnabled()
        {
            return KTThemeSettings.Config.ModeSwitchEnabled;
        }
    }
}

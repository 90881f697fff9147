namespace Starterkit._norrotor.libs
{
    /// <summary>
    /// The "Theme" section of themesettings.json, as read by KTTheme and the host page.
    /// </summary>
    internal class KTThemeBase
    {
        public string AssetsDir { get; set; } = "assets/";
        public string IconType { get; set; } = "duotone";
        public bool ModeSwitchEnabled { get; set; } = true;
        public string ModeDefault { get; set; } = "light";
        public KTThemeAssets Assets { get; set; } = new KTThemeAssets();
    }
}

namespace Starterkit._norrotor.libs
{
    /// <summary>
    /// Theme lookups used by the layouts, partials and pages: icon markup, asset paths and the
    /// mode-switch flag, all read from the configuration loaded at startup.
    /// </summary>
    public interface IKTTheme
    {
        string GetIcon(string iconName, string iconClass = "", string iconType = "");
        string GetSvgIcon(string path, string classNames);
        string GetAssetPath(string path);
        bool IsModeSwitchEnabled();
    }
}

namespace Elvarel.Framework.Plugins
{
    /// <summary>
    /// Kody pluginu aplikace.
    /// </summary>
    public enum AppPlugins
    {
        MainForm,
        Rights,
        UserDesigner,
        AppStart,
        VOC
    }
}

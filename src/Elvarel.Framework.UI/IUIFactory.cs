namespace Elvarel.Framework.UI
{
    /// <summary>
    /// Tovarna uzivatelskeho rozhrani.
    /// </summary>
    public interface IUIFactory
    {
        string ModuleAbsPath { get; }

        bool TestMode { get; }
    }
}

/*
 * Plain holder of the module directory and test-mode flag passed to the constructor; both stay
 * fixed after construction.
 */
namespace Elvarel.Framework.UI
{
    public class UIFactory : IUIFactory
    {
        public UIFactory(string moduleAbsPath, bool testMode)
        {
            ModuleAbsPath = moduleAbsPath;
            TestMode = testMode;
        }

        /// <summary>
        /// Adresar modulu aplikace.
        /// </summary>
        public string ModuleAbsPath { get; private set; }

        public bool TestMode { get; private set; }
    }
}

namespace Elvarel.App.Model.BusinessManager.Core
{
    /// <summary>
    /// Verze databaze (singleton kontejneru).
    /// </summary>
    public class DBVersionManager
    {
    }
}

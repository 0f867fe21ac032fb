namespace Elvarel.App.Model.BusinessManager.Core
{
    /// <summary>
    /// Registrace pluginu (singleton kontejneru).
    /// </summary>
    public class RegistraceManager
    {
    }
}

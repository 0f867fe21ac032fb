namespace Elvarel.Framework.EFBase.Model
{
    /// <summary>
    /// Vychozi obdobi (singleton kontejneru).
    /// </summary>
    public class DefaultSeason
    {
    }
}

namespace Elvarel.Framework.DBModel.Rights
{
    /// <summary>
    /// Prava uzivatelu.
    /// </summary>
    public interface IRights
    {
    }
}

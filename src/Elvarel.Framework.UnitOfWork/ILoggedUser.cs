namespace Elvarel.Framework.UnitOfWork
{
    /// <summary>
    /// Prihlaseny uzivatel.
    /// </summary>
    public interface ILoggedUser
    {
        string Login { get; }
    }
}

using System;

namespace Elvarel.Framework.DBModel.Rights
{
    /// <summary>
    /// Prava uzivatelu (singleton kontejneru, pri restartu se uvolni).
    /// </summary>
    public class Rights : IRights, IDisposable
    {
        public void Dispose()
        {
        }
    }
}

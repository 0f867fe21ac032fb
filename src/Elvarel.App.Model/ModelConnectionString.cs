/*
 * Immutable wrapper around the entity-style connection string that SetConnectionString builds and
 * the Initialize factory passes on.
 */
namespace Elvarel.App.Model
{
    /// <summary>
    /// Pripojovaci retezec modelu.
    /// </summary>
    public class ModelConnectionString
    {
        public ModelConnectionString(string entityConnectionString)
        {
            EntityConnectionString = entityConnectionString;
        }

        public string EntityConnectionString { get; private set; }
    }
}

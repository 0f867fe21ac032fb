namespace Elvarel.Framework.Utils.Enums
{
    /// <summary>
    /// Zakladni vycet definic formularu.
    /// </summary>
    public enum FormDefinitionBaseEnum
    {
    }
}

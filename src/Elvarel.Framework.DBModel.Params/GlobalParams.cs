namespace Elvarel.Framework.DBModel.Params
{
    /// <summary>
    /// Parametry spolecne pro vsechny uzivatele.
    /// </summary>
    public enum GlobalParams
    {
        DelitEmiseDoKominuDleRad,
        CheckNewerVersion
    }
}

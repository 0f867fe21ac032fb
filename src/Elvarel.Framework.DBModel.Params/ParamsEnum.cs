/*
 * Keys of program parameters; Params stores each under a name such as
 * 'ParamsEnum.FileAttachmentPath', so renaming a member leaves values saved under the old name
 * unread.
 */
namespace Elvarel.Framework.DBModel.Params
{
    /// <summary>
    /// Parametry programu.
    /// </summary>
    public enum ParamsEnum
    {
        IspopUrl,
        IspopUrlValidace,
        IspopLogin,
        IspopHeslo,
        IsdsUrl,
        IsdsLogin,
        IsdsHeslo,
        IdSchranky,
        AfterStartWelcome,
        InfoPanelRss,
        FileAttachmentPath,
        FiltrovaniDatumPodleObdobi,
        TypVypoctuPovHodNaEvidenci,
        NewRecordSettings
    }
}

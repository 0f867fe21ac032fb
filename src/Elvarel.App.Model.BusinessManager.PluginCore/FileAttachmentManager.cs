using Elvarel.Framework;
using Elvarel.Framework.DBModel.Params;
using Elvarel.Plugin.All;

namespace Elvarel.App.Model.BusinessManager.PluginCore
{
    /// <summary>
    /// Uloziste priloh v adresari z parametru FileAttachmentPath.
    /// </summary>
    public static class FileAttachmentManager
    {
        public static string DatastorePath { get; private set; }

        /// <summary>
        /// Znovu nacte adresar priloh z parametru.
        /// </summary>
        public static void ReInitDatastore()
        {
            DatastorePath = MainContext.Parameters.Get<string>(AppPluginsAll.MainApp, ParamsEnum.FileAttachmentPath);
        }
    }
}

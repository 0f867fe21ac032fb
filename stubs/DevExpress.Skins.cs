// Stand-in for the DevExpress skin engine (a renderer, not rebuilt): it keeps the list of skin names and the
// current skin name, and paints nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string skinName)
        {
            SkinName = skinName;
        }

        public string SkinName { get; private set; }
    }

    public class SkinManager
    {
        private static readonly SkinManager _default = new SkinManager();
        private readonly List<SkinContainer> _skins = new List<SkinContainer>();

        private SkinManager()
        {
            Register("DevExpress Style", "Office 2007 Blue", "Office 2007 Black", "Office 2007 Silver");
        }

        public static SkinManager Default
        {
            get { return _default; }
        }

        public IEnumerable<SkinContainer> Skins
        {
            get { return _skins; }
        }

        /// <summary>
        /// Does nothing in this stub. In DevExpress, this call makes forms draw their title bars
        /// and borders with the current skin.
        /// </summary>
        public static void EnableFormSkins()
        {
        }

        public static void EnableMdiFormSkins()
        {
        }

        /// <summary>
        /// Registers every skin container that the assembly defines.
        /// </summary>
        public void RegisterAssembly(Assembly assembly)
        {
            var skins = assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(SkinContainer)) && !t.IsAbstract);
            Register(skins.Select(t => ((SkinContainer)Activator.CreateInstance(t)).SkinName).ToArray());
        }

        internal void Register(params string[] skinNames)
        {
            foreach (var name in skinNames.Where(n => _skins.All(s => s.SkinName != n)))
            {
                _skins.Add(new SkinContainer(name));
            }
        }
    }
}

namespace DevExpress.UserSkins
{
    using DevExpress.Skins;

    public static class BonusSkins
    {
        public static void Register()
        {
            SkinManager.Default.Register("Coffee", "Liquid Sky", "Stardust", "Springtime", "Summer 2008");
        }
    }
}

namespace DevExpress.UserSkins.Elvarel
{
    using DevExpress.Skins;

    /// <summary>
    /// Stand-in for the program's own skin pack.
    /// </summary>
    public class ElvarelSkins : SkinContainer
    {
        public ElvarelSkins() : base("ElvarelSkin")
        {
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel _default = new UserLookAndFeel();

        public static UserLookAndFeel Default
        {
            get { return _default; }
        }

        public string SkinName { get; set; }

        /// <summary>
        /// Only stores the name here. In DevExpress, setting the skin restyles every control that
        /// uses the default look and feel.
        /// </summary>
        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
        }
    }
}

/*
 * Holds one shared settings object that binds to the UI through INotifyPropertyChanged and is
 * loaded from the NewRecordSettings parameter of the Ovzdusi plugin. Instance loads it lazily and
 * keeps it in a static field; ClearInstance drops only that field. The three Visible properties
 * derive from VyplneniObdobiStr, which is why its setter announces them too.
 */
using System;
using System.ComponentModel;
using Elvarel.Framework;
using Elvarel.Framework.DBModel.Params;

namespace Elvarel.Plugin.All
{
    /// <summary>
    /// Nastaveni data Od a Do pri zadavani nebo kopirovani provozni evidence.
    /// </summary>
    public class NewRecordSettings : INotifyPropertyChanged
    {
        private static NewRecordSettings _instance;
        private string _vyplneniObdobiStr;
        private DateTime? _od;
        private DateTime? _do;
        private bool _mesicZObdobi;
        private bool _rokZObdobi;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sdilena instance, nactena z parametru.
        /// </summary>
        public static NewRecordSettings Instance
        {
            get
            {
                // Params deserializes the stored XML, or returns null when nothing is stored, and
                // then a fresh object with all values unset is used. Params also caches the
                // object, so after ClearInstance this returns the same object unless Params.Set or
                // Clear has dropped it.
                return _instance ?? (_instance = MainContext.Parameters.Get<NewRecordSettings>(AppPluginsAll.Ovzdusi, ParamsEnum.NewRecordSettings)
                    ?? new NewRecordSettings());
            }
        }

        /// <summary>
        /// Zpusob vyplneni obdobi: AktualniDatum, Mesic, Rok, VlastniObdobi nebo NaposledyPouzite.
        /// </summary>
        public string VyplneniObdobiStr
        {
            get { return _vyplneniObdobiStr; }
            set
            {
                _vyplneniObdobiStr = value;
                OnPropertyChanged("VyplneniObdobiStr", "OdDoVisible", "MesicZObdobiVisible", "RokZObdobiVisible");
            }
        }

        public DateTime? Od
        {
            get { return _od; }
            set
            {
                _od = value;
                OnPropertyChanged("Od");
            }
        }

        public DateTime? Do
        {
            get { return _do; }
            set
            {
                _do = value;
                OnPropertyChanged("Do");
            }
        }

        public bool MesicZObdobi
        {
            get { return _mesicZObdobi; }
            set
            {
                _mesicZObdobi = value;
                OnPropertyChanged("MesicZObdobi");
            }
        }

        public bool RokZObdobi
        {
            get { return _rokZObdobi; }
            set
            {
                _rokZObdobi = value;
                OnPropertyChanged("RokZObdobi");
            }
        }

        /// <summary>
        /// Exactly one of the three Visible flags is true for 'VlastniObdobi', 'Mesic' or 'Rok';
        /// any other value, including null, makes all three false. Being read-only, they are not
        /// written by XmlSerializer.
        /// </summary>
        public bool OdDoVisible
        {
            get { return VyplneniObdobiStr == "VlastniObdobi"; }
        }

        public bool MesicZObdobiVisible
        {
            get { return VyplneniObdobiStr == "Mesic"; }
        }

        public bool RokZObdobiVisible
        {
            get { return VyplneniObdobiStr == "Rok"; }
        }

        public static void ClearInstance()
        {
            _instance = null;
        }

        /// <summary>
        /// Setters notify even when the value is unchanged; with no subscribers nothing is raised.
        /// </summary>
        private void OnPropertyChanged(params string[] propertyNames)
        {
            foreach (var name in propertyNames)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
    }
}

/*
 * Holds a caller-supplied subfolder name for the document store alongside two fixed folder names,
 * "Shipsure" and "Temp". The subfolder is set only through the constructor and has no setter, so
 * it cannot change afterwards.
 */
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Crew.Model
{
    public class DocStoreConfig
    {
        private string _subFolderName;

        public string SubFolderName
        {
            get
            {
                return _subFolderName;
            }
        }

        public string ShipsureFolderName
        {
            get
            {
                return "Shipsure";
            }
        }

        public string TempFolderName
        {
            get
            {
                return "Temp";
            }
        }

        public DocStoreConfig(string subFolderName)
        {
            _subFolderName = subFolderName;
        }
    }
}

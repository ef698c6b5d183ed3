/*
 * Holds the details of one attached document as bindable properties, each of which raises a change
 * notification through Set only when the new value differs from the stored one.
 */
using System;
using GalaSoft.MvvmLight;


namespace EvraTo.Framework.AccountMaintenance.Model
{
   public class DocumentsEntity : ObservableObject
    {
        #region Private Variables
        private string _fileName;
        private string _fileType;
        private string _fileTitle;
        private DateTime _fileDateAdded;
        private string _fileNotes;
        #endregion


        #region public methods

        public string FileName
        {
            get { return _fileName; }
            set { Set(() => FileName, ref _fileName, value); }
        }

        public string FileType
        {
            get { return _fileType; }
            set { Set(() => FileType, ref _fileType, value); }
        }

        public string FileTitle
        {
            get { return _fileTitle; }
            set { Set(() => FileTitle, ref _fileTitle, value); }
        }

        /// <summary>
        /// A DateTime value type, so an entity never given a date reports DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime FileDateAdded
        {
            get { return _fileDateAdded; }
            set { Set(() => FileDateAdded, ref _fileDateAdded, value); }
        }

        public string FileNotes
        {
            get { return _fileNotes; }
            set { Set(() => FileNotes, ref _fileNotes, value); }
        }

        #endregion
    }

}

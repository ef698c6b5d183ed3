/*
 * Subclasses the Telerik RadFileUpload control so callers can read details of a single uploaded
 * file and carry related data alongside it. CurrentFile takes the first entry of the inherited
 * Files collection, and the name, extension and size properties all read through it, so they share
 * one rule: with no file they return null, or 0 for size. FileContents, IsFileContentDirty and
 * Datapackage are storage the control itself never fills, so the code that uses it must set and
 * read them. The constructor builds the XAML layout and then attaches the Loaded handler.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Attachments
{
    /// <summary>
    /// Interaction logic for DocumentUploader.xaml
    /// </summary>
    public partial class DocumentUploader
        : RadFileUpload
    {
        #region Private Variables
        /// <summary>
        /// File content
        /// </summary>
        private string _FileContents;
        #endregion

        #region Public Properties

        #region CurrentFile (Readonly)
        /// <summary>
        /// CurrentFile Property
        /// </summary>
        public UploadedFile CurrentFile
        {
            // Files is checked for null before FirstOrDefault, so an unset collection and an empty
            // one both give null; if two files are present, only the first is reported.
            get { return ((this.Files == null) ? null : this.Files.FirstOrDefault()); }
        }
        #endregion

        #region CurrentFileExtension (Readonly)
        /// <summary>
        /// CurrentFileExtension Property
        /// </summary>
        public string CurrentFileExtension
        {
            // Reads through CurrentFile, so with no file this returns null instead of throwing.
            get { return ((this.CurrentFile == null) ? null : this.CurrentFile.Extension); }
        }
        #endregion

        #region CurrentFileName (Readonly)
        /// <summary>
        /// CurrentFileName Property
        /// </summary>
        public string CurrentFileName
        {
            // Follows the same null rule as CurrentFileExtension, through CurrentFile.
            get { return ((this.CurrentFile == null) ? null : this.CurrentFile.FileName); }
        }
        #endregion

        #region CurrentFileSize (Readonly)
        /// <summary>
        /// CurrentFileSize Property
        /// </summary>
        public double CurrentFileSize
        {
            // With no file this returns 0; the 0f literal widens to a double, to match the type of
            // FileSize.
            get { return ((this.CurrentFile == null) ? 0f : this.CurrentFile.FileSize); }
        }
        #endregion

        #region FileContents
        /// <summary>
        /// FileContents Property
        /// </summary>
        public string FileContents
        {
            // A plain backing field; reading it does not load anything from CurrentFile.
            get { return this._FileContents; }
            // Setting the contents does not change IsFileContentDirty, which can only be set from
            // inside this assembly, so the two must be kept in step separately.
            set { this._FileContents = value; }
        }
        #endregion

        #region HasFileLoaded (Readonly)
        /// <summary>
        /// HasFileLoaded Property
        /// </summary>
        public bool HasFileLoaded
        {
            // True when Files holds at least one entry, which is the same case in which
            // CurrentFile reads a first element instead of returning null.
            get { return ((this.Files != null) && (0 < this.Files.Count)); }
        }
        #endregion

        #region IsFileContentDirty
        /// <summary>
        /// IsFileContentDirty Property
        /// </summary>
        public bool IsFileContentDirty { get; internal set; }
        #endregion

        /// <summary>
        /// Datapackage
        /// </summary>
        public object Datapackage { get; set; }
        #endregion

        #region Constructors
        /// <summary>Default constructor</summary>
        public DocumentUploader()
        {
            // Must run first so that the parts defined in XAML exist before anything uses them.
            InitializeComponent();
            // The handler runs each time WPF raises Loaded, which can happen more than once if the
            // control is removed and added back to the visual tree.
            this.Loaded += new RoutedEventHandler(DocumentUploader_Loaded);
        }
        #endregion

        #region Event Handlers

        #region DocumentUploader_Loaded
        /// <summary>
        /// DocumentUploader_FileOpened Event.
        /// </summary>
        /// <param name="aSender">The sender.</param>
        /// <param name="aEventArgs">Event arguments.</param>
        void DocumentUploader_FileOpened(object aSender, FileOpenedEventArgs aEventArgs)
        {
        }

        // ------------------------------------------------------------------------

        /// <summary>
        /// DocumentUploader_Loaded Event.
        /// </summary>
        /// <param name="aSender">The sender.</param>
        /// <param name="aEventArgs">Event arguments.</param>
        void DocumentUploader_Loaded(object aSender, RoutedEventArgs aEventArgs)
        {
        }
        #endregion
        #endregion        
    }
}

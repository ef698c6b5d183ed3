/*
 * Holds a Bunkering passed in at construction and shows it under the title "Add Cargo Activity".
 * Of the constructor arguments, only the Bunkering is stored. There are no commands, no loading
 * and no saving; Cleanup simply drops the reference.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.AddActivity
{
    using System;
    using System.ComponentModel;
    using GalaSoft.MvvmLight.Command;

    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Resource;
    using EvraTo.Framework.VoyageReporting.Model;

    /// <summary>
    /// This class is not used anymore.
    /// </summary>
    [Obsolete("This class is not used anymore.")]
    public class AddEditCargoDetailsViewModel : BaseNavigationViewModel, INotifyPropertyChanged
   {
        #region private field  

        private bool _isBreakInPassage;
        private Bunkering _bunkeringInfo;

        #endregion

        #region public properties

        public bool IsBreakInPassage
        {
            get => this._isBreakInPassage;
            set => this.Set(() => this.IsBreakInPassage, ref this._isBreakInPassage, value);
        }

        public Bunkering BunkeringInfo
        {
            get => this._bunkeringInfo;
            set => this.Set(() => this.BunkeringInfo, ref this._bunkeringInfo, value);
        }
        #endregion

        #region Constructor

        public AddEditCargoDetailsViewModel(
            INavigationContext navigationContext,
            Bunkering SelectedBunkeringDetail)
            :
            base(
                "Add Cargo Activity",
                 "Add the selected Activity",
                 new Common.Model.Icons.ResourceIcon("AccountMaintenanceGeometry"))
        {
            // A null argument leaves BunkeringInfo at its default, null.
            if (SelectedBunkeringDetail != null)
            {
                this.BunkeringInfo = SelectedBunkeringDetail; 
            }

        }

        /// <summary>
        /// Clears the held Bunkering reference before base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (this.BunkeringInfo != null)
            {
                this.BunkeringInfo = null;
            }
            base.Cleanup();
        }

        
    }

    #endregion constructor
   
}

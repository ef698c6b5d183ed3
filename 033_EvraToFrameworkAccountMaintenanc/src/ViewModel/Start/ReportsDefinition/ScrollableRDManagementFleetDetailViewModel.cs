/*
 * Wraps a Lookup entry as a scrollable, draggable fleet row and turns a non-empty LongDescription
 * into a single error message. The error state is fixed once in the constructor from the entity,
 * while the parameterless design-mode constructor leaves both properties at their defaults.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition
{
    /// <summary>
    /// Scrollable RD Management Fleet DetailViewModel
    /// </summary>
    public class ScrollableRDManagementFleetDetailViewModel : BaseScrollItem<Lookup>, IDragData 
    {
        #region Constructor

        /// <summary>
        /// For binding in the design mode
        /// </summary>
        public ScrollableRDManagementFleetDetailViewModel()
        {
        }
        public ScrollableRDManagementFleetDetailViewModel(Lookup entity, INavigationContext context) : base(entity, context)
        {
            // Example: LongDescription "x" gives ErrorsList ["x"] and IsError true; a null entity
            // or empty text gives IsError false and leaves ErrorsList null.
            if (entity != null && !string.IsNullOrEmpty(entity.LongDescription))
            {
                ErrorsList = new List<string> { entity.LongDescription };
                IsError = true;
            }
            else
            {
                IsError = false;
            }
        }

        #endregion

        #region Properties
        private bool _isError;
        public bool IsError
        {
            get { return _isError; }
            set { Set(() => IsError, ref this._isError, value); }
        }
        private List<string> _errorsList;
        public List<string> ErrorsList
        {
            get { return _errorsList; }
            set { Set(() => ErrorsList, ref this._errorsList, value); }
        }
        #endregion

        #region IDragData Implementation 


        /// <summary>
        /// A fixed drag title, the same for every row.
        /// </summary>
        public string DragTitle { get { return "Select Fleets"; } }
        #endregion

    }
}

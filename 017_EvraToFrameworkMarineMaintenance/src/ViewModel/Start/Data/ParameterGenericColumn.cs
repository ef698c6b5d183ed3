/*
 * Extends GenericColumn with identifiers, cell display settings, a visibility flag and an entered
 * text value; of the members declared here, only the visibility and the value raise change
 * notifications, and a real change of the value also calls back to the owner.
 */
using System;
using System.Windows;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// A rounds job parameter shown as a grid column of the job's components: its definition,
    /// cell templates and the value entered.
    /// </summary>
    public class ParameterGenericColumn : GenericColumn
    {
        #region Fields

        private string _parameterValue;
        private bool _isColumnVisible;

        #endregion

        #region Constructors

        public ParameterGenericColumn(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        #endregion

        #region Properties

        public string RjpId { get; set; }
        public int SequenceNumber { get; set; }
        public string JobId { get; set; }
        public string ComponentId { get; set; }
        public bool IsReadOnly { get; set; }
        public string DataTypeId { get; set; }
        public string CellStyle { get; set; }
        public TextAlignment TextAlignment { get; set; }

        /// <summary>
        /// Called after the value changes.
        /// </summary>
        public Action OnParameterValueChanged { get; set; }

        /// <summary>
        /// Goes through Set so that a bound view sees the column shown or hidden; the plain
        /// auto-properties above raise no notification when they are assigned.
        /// </summary>
        public bool IsColumnVisible
        {
            get { return _isColumnVisible; }
            set { Set(() => IsColumnVisible, ref _isColumnVisible, value); }
        }

        public string ParameterValue
        {
            get { return _parameterValue; }
            set
            {
                // Set returns true only when the value differs, so assigning the same text again
                // does not call OnParameterValueChanged; the callback runs after the new value is
                // stored.
                if (Set(() => ParameterValue, ref _parameterValue, value))
                {
                    OnParameterValueChanged?.Invoke();
                }
            }
        }

        #endregion
    }
}

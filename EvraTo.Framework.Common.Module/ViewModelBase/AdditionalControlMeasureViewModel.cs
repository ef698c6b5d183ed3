/*
 * Wraps an additional control measure for views, adding a serial label held only in this view
 * model. FurtherRisk and AdditionalControlRARNumber read and write the wrapped Entity. They change
 * it only when an entity exists and the value differs, then raise the change and call
 * AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An additional control measure of a hazard.
    /// </summary>
    public class AdditionalControlMeasureViewModel : BaseEntityWrapper<AdditionalControlMeasure>
    {
        #region Constructors

        /// <summary>
        /// The only constructor, so every instance is built with a supplied entity; false goes to
        /// the base's third argument.
        /// </summary>
        public AdditionalControlMeasureViewModel(AdditionalControlMeasure entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Not stored on the entity, and its setter never calls AddConditionalIsDirty, so setting
        /// the serial number leaves the measure itself unchanged.
        /// </summary>
        private string _decimalSerialNumber;

        /// <summary>
        /// The measure's number under its hazard, as "hazard number.measure number".
        /// </summary>
        public string DecimalSerialNumber
        {
            get { return _decimalSerialNumber; }
            set { Set(() => DecimalSerialNumber, ref _decimalSerialNumber, value); }
        }

        /// <summary>
        /// <see cref="AdditionalControlMeasure.FurtherRisk"/>
        /// </summary>
        public string FurtherRisk
        {
            // Entity?.FurtherRisk yields null when there is no entity, the same result as the
            // explicit check the other property uses.
            get { return Entity?.FurtherRisk; }
            set
            {
                if (Entity != null && !Equals(Entity.FurtherRisk, value))
                {
                    Entity.FurtherRisk = value;
                    RaisePropertyChanged(() => FurtherRisk);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AdditionalControlMeasure.AdditionalControlRARNumber"/>
        /// </summary>
        public string AdditionalControlRARNumber
        {
            get { return Entity != null ? Entity.AdditionalControlRARNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AdditionalControlRARNumber, value))
                {
                    Entity.AdditionalControlRARNumber = value;
                    RaisePropertyChanged(() => AdditionalControlRARNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

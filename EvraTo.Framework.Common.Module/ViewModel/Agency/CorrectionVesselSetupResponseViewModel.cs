/*
 * Exposes a CorrectionVesselSetupResponse to views: each property reads from and writes to the
 * wrapped entity, and a real change raises PropertyChanged and then AddConditionalIsDirty. Changes
 * to the dirty state are forwarded through RaiseExternalChanges, and StartMarkingDirty and
 * ClearAllIsDirty let the owner decide when edits start counting and when they are forgotten.
 */
using EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModel.Agency
{
    /// <summary>
    /// A correction vessel setup response, as its views show and edit it.
    /// </summary>
    public class CorrectionVesselSetupResponseViewModel : BaseEntityWrapper<CorrectionVesselSetupResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes the entity and flags to the base wrapper; both flags default to true.
        /// </summary>
        public CorrectionVesselSetupResponseViewModel(CorrectionVesselSetupResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public CorrectionVesselSetupResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CorrectionVesselSetupResponse.CIICalculationFactorsResponse"/>
        /// </summary>
        public CIICalculationFactorsResponse CIICalculationFactorsResponse
        {
            // Returns null when no entity is wrapped, so bindings read an empty value instead of
            // dereferencing a missing entity.
            get { return Entity != null ? Entity.CIICalculationFactorsResponse : default(CIICalculationFactorsResponse); }
            set
            {
                if (Entity != null && !Equals(Entity.CIICalculationFactorsResponse, value))
                {
                    Entity.CIICalculationFactorsResponse = value;
                    RaisePropertyChanged(() => CIICalculationFactorsResponse);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CorrectionVesselSetupResponse.VesselCIICategoryMappingDetails"/>
        /// </summary>
        public List<VesselFuelCorrectionTypeMappingResponse> VesselCIICategoryMappingDetails
        {
            get { return Entity != null ? Entity.VesselCIICategoryMappingDetails : default(List<VesselFuelCorrectionTypeMappingResponse>); }
            set
            {
                // List<T> does not override Equals, so this compares references: assigning a new
                // list counts as a change, but adding items to the current list raises nothing and
                // leaves the dirty state alone.
                if (Entity != null && !Equals(Entity.VesselCIICategoryMappingDetails, value))
                {
                    Entity.VesselCIICategoryMappingDetails = value;
                    RaisePropertyChanged(() => VesselCIICategoryMappingDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CorrectionVesselSetupResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    // Writes the entity first so handlers reacting to PropertyChanged read the new
                    // value.
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Run when the record's unsaved state changes (the dialog re-evaluates its commands).
        /// </summary>
        public System.Action RaiseExternalChanges;

        /// <summary>
        /// Runs the base handling before the callback, so the listener is told only after it.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            // The callback is optional; with none assigned the change is handled by the base
            // alone.
            RaiseExternalChanges?.Invoke();
        }

        /// <summary>
        /// From now on, edits mark the record dirty.
        /// </summary>
        public void StartMarkingDirty()
        {
            SetStartMarkDirty();
        }

        /// <summary>
        /// Forgets the record's unsaved changes (after a save or a reload).
        /// </summary>
        public void ClearAllIsDirty()
        {
            ClearIsDirty();
        }
    }
}

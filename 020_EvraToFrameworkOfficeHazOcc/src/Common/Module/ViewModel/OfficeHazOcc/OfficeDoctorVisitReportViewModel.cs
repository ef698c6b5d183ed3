/*
 * Binds one doctor's visit row by reading and writing four string fields of the wrapped
 * DoctorVisitReport: a limitation id and its text, and a visit type id and its text.
 */
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// One doctor's visit row of the doctor's report: a visit limitation and the visit type chosen
    /// for it. The report saves the rows that changed.
    /// </summary>
    public class OfficeDoctorVisitReportViewModel : BaseEntityWrapper<DoctorVisitReport>
    {
        /// <summary>
        /// Unlike most wrappers here, this one does not let the caller choose; isStartMarkingDirty
        /// is fixed to true.
        /// </summary>
        public OfficeDoctorVisitReportViewModel(DoctorVisitReport entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, true, true)
        {
        }

        public OfficeDoctorVisitReportViewModel()
        {
        }

        /// <summary>
        /// Each property reads null and ignores writes while Entity is null.
        /// </summary>
        public string LimitationId
        {
            get { return Entity != null ? Entity.LimitationId : default(string); }
            set { if (Entity != null && !Equals(Entity.LimitationId, value)) { Entity.LimitationId = value; RaisePropertyChanged(() => LimitationId); AddConditionalIsDirty(); } }
        }

        public string Limitation
        {
            get { return Entity != null ? Entity.Limitation : default(string); }
            set { if (Entity != null && !Equals(Entity.Limitation, value)) { Entity.Limitation = value; RaisePropertyChanged(() => Limitation); AddConditionalIsDirty(); } }
        }

        public string TypeId
        {
            get { return Entity != null ? Entity.TypeId : default(string); }
            // Id and display text are separate fields and each setter changes only its own. A
            // caller changing the visit type must set both TypeId and Type, and each change makes
            // its own dirty call.
            set { if (Entity != null && !Equals(Entity.TypeId, value)) { Entity.TypeId = value; RaisePropertyChanged(() => TypeId); AddConditionalIsDirty(); } }
        }

        public string Type
        {
            get { return Entity != null ? Entity.Type : default(string); }
            set { if (Entity != null && !Equals(Entity.Type, value)) { Entity.Type = value; RaisePropertyChanged(() => Type); AddConditionalIsDirty(); } }
        }
    }
}

/*
 * Wraps a CrewListRequest so bound views can read and edit its crew-list filter and paging fields.
 * Each property reads through to the wrapped Entity and returns its type's default when there is
 * no entity. Each setter does nothing when there is no entity. Otherwise it writes only when the
 * value differs, calls AddConditionalIsDirty on a real change, and then raises PropertyChanged
 * whether or not anything changed. FromDate and ToDate values are first cut to their calendar date
 * by private hooks, so comparison and storage both use the cut value. The paging fields are
 * reached through a cast of the entity to BasePagedRequest.
 */
namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    using System;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Model.BaseContracts;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Services;


    /// <summary>
    /// Every property follows the same guard, compare, write, mark dirty and notify sequence
    /// against the wrapped Entity.
    /// </summary>
    public class CrewListRequestViewModel : BaseEntityWrapper<CrewListRequest>
    {
         public string VesselId 
         {
             // Returns null for a missing entity, so bindings get an empty value instead of a
             // NullReferenceException.
             get { return (this.Entity == null)? default(string) : this.Entity.VesselId; }
             set
             {
                 if(this.Entity == null)
                     return;
                 // object.Equals gives value equality for strings and treats two nulls as equal,
                 // so assigning the same id again leaves the dirty state untouched.
                 if(!object.Equals(this.Entity.VesselId, value))
                 {
                     this.Entity.VesselId = value;
                     this.AddConditionalIsDirty();
                 }
                 // This runs even when the value was equal, so listeners hear about every
                 // assignment, not only about real changes.
                 this.RaisePropertyChanged(()=>this.VesselId);
             }
         } 
         public Nullable<DateTime> FromDate 
         {
             get { return (this.Entity == null)? default(DateTime?) : this.Entity.FromDate; }
             set
             {
                 if(this.Entity == null)
                     return;
                 // Normalising before the comparison matters. If the entity already holds midnight
                 // of a day, setting 14:30 on that same day becomes midnight and compares equal,
                 // so nothing is written or marked dirty.
                 this.OnFromDateChanging(ref value);
                 if(!object.Equals(this.Entity.FromDate, value))
                 {
                     this.Entity.FromDate = value;
                     this.AddConditionalIsDirty();
                 }
                 this.RaisePropertyChanged(()=>this.FromDate);
             }
         } 
         public Nullable<DateTime> ToDate 
         {
             get { return (this.Entity == null)? default(DateTime?) : this.Entity.ToDate; }
             set
             {
                 if(this.Entity == null)
                     return;
                 // As with FromDate, the time of day is removed before comparing, so only a change
                 // of calendar day counts as an edit.
                 this.OnToDateChanging(ref value);
                 if(!object.Equals(this.Entity.ToDate, value))
                 {
                     this.Entity.ToDate = value;
                     this.AddConditionalIsDirty();
                 }
                 this.RaisePropertyChanged(()=>this.ToDate);
             }
         } 
         /// <summary>
         /// The boolean filters read as false whenever no entity is attached, and writes to them
         /// are dropped in that state.
         /// </summary>
         public bool IsHistorical 
         {
             get { return (this.Entity == null)? default(bool) : this.Entity.IsHistorical; }
             set
             {
                 if(this.Entity == null)
                     return;
                 if(!object.Equals(this.Entity.IsHistorical, value))
                 {
                     this.Entity.IsHistorical = value;
                     this.AddConditionalIsDirty();
                 }
                 this.RaisePropertyChanged(()=>this.IsHistorical);
             }
         } 
         public bool IsOnShore 
         {
             get { return (this.Entity == null)? default(bool) : this.Entity.IsOnShore; }
             set
             {
                 if(this.Entity == null)
                     return;
                 if(!object.Equals(this.Entity.IsOnShore, value))
                 {
                     this.Entity.IsOnShore = value;
                     this.AddConditionalIsDirty();
                 }
                 this.RaisePropertyChanged(()=>this.IsOnShore);
             }
         } 
         public string DepartmentId 
         {
             get { return (this.Entity == null)? default(string) : this.Entity.DepartmentId; }
             set
             {
                 if(this.Entity == null)
                     return;
                 if(!object.Equals(this.Entity.DepartmentId, value))
                 {
                     this.Entity.DepartmentId = value;
                     this.AddConditionalIsDirty();
                 }
                 this.RaisePropertyChanged(()=>this.DepartmentId);
             }
         } 
         public string RankCategoryId 
         {
             get { return (this.Entity == null)? default(string) : this.Entity.RankCategoryId; }
             set
             {
                 if(this.Entity == null)
                     return;
                 if(!object.Equals(this.Entity.RankCategoryId, value))
                 {
                     this.Entity.RankCategoryId = value;
                     this.AddConditionalIsDirty();
                 }
                 this.RaisePropertyChanged(()=>this.RankCategoryId);
             }
         } 
         public bool IsShowSlots 
         {
             get { return (this.Entity == null)? default(bool) : this.Entity.IsShowSlots; }
             set
             {
                 if(this.Entity == null)
                     return;
                 if(!object.Equals(this.Entity.IsShowSlots, value))
                 {
                     this.Entity.IsShowSlots = value;
                     this.AddConditionalIsDirty();
                 }
                 this.RaisePropertyChanged(()=>this.IsShowSlots);
             }
         } 
         public bool IsShowOptimised 
         {
             get { return (this.Entity == null)? default(bool) : this.Entity.IsShowOptimised; }
             set
             {
                 if(this.Entity == null)
                     return;
                 if(!object.Equals(this.Entity.IsShowOptimised, value))
                 {
                     this.Entity.IsShowOptimised = value;
                     this.AddConditionalIsDirty();
                 }
                 this.RaisePropertyChanged(()=>this.IsShowOptimised);
             }
         } 
         public bool IsViewByBerth 
         {
             get { return (this.Entity == null)? default(bool) : this.Entity.IsViewByBerth; }
             set
             {
                 if(this.Entity == null)
                     return;
                 if(!object.Equals(this.Entity.IsViewByBerth, value))
                 {
                     this.Entity.IsViewByBerth = value;
                     this.AddConditionalIsDirty();
                 }
                 this.RaisePropertyChanged(()=>this.IsViewByBerth);
             }
         } 
         public bool IsShowSuggestedRecruitment 
         {
             get { return (this.Entity == null)? default(bool) : this.Entity.IsShowSuggestedRecruitment; }
             set
             {
                 if(this.Entity == null)
                     return;
                 if(!object.Equals(this.Entity.IsShowSuggestedRecruitment, value))
                 {
                     this.Entity.IsShowSuggestedRecruitment = value;
                     this.AddConditionalIsDirty();
                 }
                 this.RaisePropertyChanged(()=>this.IsShowSuggestedRecruitment);
             }
         } 
         public bool IsFromGanttView 
         {
             get { return (this.Entity == null)? default(bool) : this.Entity.IsFromGanttView; }
             set
             {
                 if(this.Entity == null)
                     return;
                 if(!object.Equals(this.Entity.IsFromGanttView, value))
                 {
                     this.Entity.IsFromGanttView = value;
                     this.AddConditionalIsDirty();
                 }
                 this.RaisePropertyChanged(()=>this.IsFromGanttView);
             }
         } 
         public bool IsShowSafeManning 
         {
             get { return (this.Entity == null)? default(bool) : this.Entity.IsShowSafeManning; }
             set
             {
                 if(this.Entity == null)
                     return;
                 if(!object.Equals(this.Entity.IsShowSafeManning, value))
                 {
                     this.Entity.IsShowSafeManning = value;
                     this.AddConditionalIsDirty();
                 }
                 this.RaisePropertyChanged(()=>this.IsShowSafeManning);
             }
         } 
         public string CrewRankGroupId 
         {
             get { return (this.Entity == null)? default(string) : this.Entity.CrewRankGroupId; }
             set
             {
                 if(this.Entity == null)
                     return;
                 if(!object.Equals(this.Entity.CrewRankGroupId, value))
                 {
                     this.Entity.CrewRankGroupId = value;
                     this.AddConditionalIsDirty();
                 }
                 this.RaisePropertyChanged(()=>this.CrewRankGroupId);
             }
         }
         public int PageNumber 
         {
             // The paging fields are read and written through the entity cast to BasePagedRequest
             // rather than through members of CrewListRequest itself.
             get { return (this.Entity == null)? default(int) : ((BasePagedRequest)this.Entity).PageNumber; }
             set
             {
                 if(this.Entity == null)
                     return;
                 if(!object.Equals(((BasePagedRequest)this.Entity).PageNumber, value))
                 {
                     ((BasePagedRequest)this.Entity).PageNumber = value;
                     this.AddConditionalIsDirty();
                 }
                 this.RaisePropertyChanged(()=>this.PageNumber);
             }
         } 
         public int PageSize 
         {
             get { return (this.Entity == null)? default(int) : ((BasePagedRequest)this.Entity).PageSize; }
             set
             {
                 if(this.Entity == null)
                     return;
                 if(!object.Equals(((BasePagedRequest)this.Entity).PageSize, value))
                 {
                     ((BasePagedRequest)this.Entity).PageSize = value;
                     this.AddConditionalIsDirty();
                 }
                 this.RaisePropertyChanged(()=>this.PageSize);
             }
         } 
         public int TotalRecords 
         {
             // TotalRecords is nullable on the entity. GetValueOrDefault shows an unset count as
             // 0.
             get { return (this.Entity == null)? default(int) : ((BasePagedRequest)this.Entity).TotalRecords.GetValueOrDefault(); }
             set
             {
                 if(this.Entity == null)
                     return;
                 // The stored nullable is compared against the boxed int. A stored null does not
                 // equal 0, so setting 0 on an unset count writes 0 and marks the wrapper dirty,
                 // even though the getter already returned 0.
                 if(!object.Equals(((BasePagedRequest)this.Entity).TotalRecords, value))
                 {
                     ((BasePagedRequest)this.Entity).TotalRecords = value;
                     this.AddConditionalIsDirty();
                 }
                 this.RaisePropertyChanged(()=>this.TotalRecords);
             }
         } 


        /// <summary>
        /// Supplies true for isStartMarkingDirty, so callers that do not choose get that setting.
        /// </summary>
        public CrewListRequestViewModel(CrewListRequest entity, INavigationContext context)
            : this(entity, context, true)
        {

        }

        /// <summary>
        /// The third base argument is false here, where the caller provides the entity. The two
        /// constructors that create a new CrewListRequest pass true instead.
        /// </summary>
        public CrewListRequestViewModel(CrewListRequest entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Same default of true for isStartMarkingDirty, for callers that have no entity of their
        /// own.
        /// </summary>
        public CrewListRequestViewModel(INavigationContext context)
            : this(context, true)
        {

        }

        /// <summary>
        /// Builds a fresh CrewListRequest, so the properties start from that type's own initial
        /// values.
        /// </summary>
        public CrewListRequestViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new CrewListRequest(), context, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves setup to the parameterless base constructor. The null-entity guards in every
        /// property make reads return defaults and writes do nothing whenever Entity is null.
        /// </summary>
        public CrewListRequestViewModel():base()
        {
        }

        /// <summary>
        /// A null date passes through unchanged, so clearing the filter still works. Otherwise the
        /// time of day is dropped and the Kind is set to Unspecified.
        /// </summary>
        private void OnFromDateChanging(ref DateTime? value)
        {
            if(value == null)
                return;

            // SpecifyKind only relabels the value and does not convert it. A UTC value at 23:30
            // becomes 00:00 of that same UTC day rather than being shifted to local time first.
            value = DateTime.SpecifyKind(value.Value.Date, DateTimeKind.Unspecified);
        }
        /// <summary>
        /// Applies the same normalisation as the FromDate hook. ToDate therefore also holds
        /// midnight at the start of its day, not the end.
        /// </summary>
        private void OnToDateChanging(ref DateTime? value)
        {
            if(value == null)
                return;

            // Changing the value through ref is what lets the setter compare and store the
            // date-only value in place of the caller's input.
            value = DateTime.SpecifyKind(value.Value.Date, DateTimeKind.Unspecified);
        }
    }
}

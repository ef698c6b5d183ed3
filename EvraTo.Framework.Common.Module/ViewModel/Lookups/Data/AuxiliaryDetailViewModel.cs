/*
 * Exposes the id, short code and name of each auxiliary on an AuxiliaryDetail as string properties
 * a view can bind to. Every getter reads the wrapped entity directly, and every setter goes
 * through SetEntityValue, which skips a value equal to the current one, writes through the store
 * delegate and raises a change only when the instance notifies. Replacing the entity raises a
 * single change for all properties, or swaps a null entity for an empty one. Whether the instance
 * notifies is fixed at construction: the entity constructor always notifies, and the context
 * constructor takes the choice from its caller.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// The auxiliary codes of an account line (vessel, department, employee, group, project,
    /// expense, aux 7 to 9, HFMC 1 and 3): for each its id, short code and name, read from and
    /// written to the <see cref="AuxiliaryDetail"/> it wraps.
    /// </summary>
    public class AuxiliaryDetailViewModel : BaseWrapper<AuxiliaryDetail>
    {
        /// <summary>
        /// Read by both SetEntityValue and OnEntityChanged; being readonly, it cannot change once a
        /// constructor has set it.
        /// </summary>
        private readonly bool _notifyChanges;

        /// <summary>
        /// Wraps the auxiliaries the service returned; a change of a value is raised to the view.
        /// </summary>
        public AuxiliaryDetailViewModel(AuxiliaryDetail entity, INavigationContext context)
            : base(entity ?? new AuxiliaryDetail(), context)
        {
            // A null entity has already been replaced by an empty AuxiliaryDetail in the base
            // call, so the getters below never start from a null entity.
            _notifyChanges = true;
        }

        /// <summary>
        /// Starts from empty auxiliaries, which the caller fills. With <paramref name="notifyChanges"/>
        /// false a value set is only stored (no change is raised), as for auxiliaries built in code
        /// for a check and never bound to a view.
        /// </summary>
        public AuxiliaryDetailViewModel(INavigationContext context, bool notifyChanges)
            : base(new AuxiliaryDetail(), context)
        {
            // With false, setters still store values but raise nothing, and a replaced entity
            // raises nothing either.
            _notifyChanges = notifyChanges;
        }

        /// <summary>
        /// The getters dereference Entity with no null check and rely on OnEntityChanged never
        /// leaving it null.
        /// </summary>
        public string EntityVesselId
        {
            get => Entity.EntityVesselId;
            // The last argument is read before the delegate runs, so SetEntityValue compares
            // against the value the entity held before this set.
            set => SetEntityValue(nameof(EntityVesselId), value, v => Entity.EntityVesselId = v, Entity.EntityVesselId);
        }

        public string DepartmentId
        {
            get => Entity.DepartmentId;
            set => SetEntityValue(nameof(DepartmentId), value, v => Entity.DepartmentId = v, Entity.DepartmentId);
        }

        public string EmployeeId
        {
            get => Entity.EmployeeId;
            set => SetEntityValue(nameof(EmployeeId), value, v => Entity.EmployeeId = v, Entity.EmployeeId);
        }

        public string GroupId
        {
            get => Entity.GroupId;
            set => SetEntityValue(nameof(GroupId), value, v => Entity.GroupId = v, Entity.GroupId);
        }

        public string ProjectId
        {
            get => Entity.ProjectId;
            set => SetEntityValue(nameof(ProjectId), value, v => Entity.ProjectId = v, Entity.ProjectId);
        }

        public string ExpenseId
        {
            get => Entity.ExpenseId;
            set => SetEntityValue(nameof(ExpenseId), value, v => Entity.ExpenseId = v, Entity.ExpenseId);
        }

        public string Aux7Id
        {
            get => Entity.Aux7Id;
            set => SetEntityValue(nameof(Aux7Id), value, v => Entity.Aux7Id = v, Entity.Aux7Id);
        }

        public string Aux8Id
        {
            get => Entity.Aux8Id;
            set => SetEntityValue(nameof(Aux8Id), value, v => Entity.Aux8Id = v, Entity.Aux8Id);
        }

        public string Aux9Id
        {
            get => Entity.Aux9Id;
            set => SetEntityValue(nameof(Aux9Id), value, v => Entity.Aux9Id = v, Entity.Aux9Id);
        }

        public string Hfmc1Id
        {
            get => Entity.Hfmc1Id;
            set => SetEntityValue(nameof(Hfmc1Id), value, v => Entity.Hfmc1Id = v, Entity.Hfmc1Id);
        }

        public string Hfmc3Id
        {
            get => Entity.Hfmc3Id;
            set => SetEntityValue(nameof(Hfmc3Id), value, v => Entity.Hfmc3Id = v, Entity.Hfmc3Id);
        }

        /// <summary>
        /// Short codes follow the same pattern: stored on the entity, with no check that they match
        /// the ids above.
        /// </summary>
        public string EntityVesselShortCode
        {
            get => Entity.EntityVesselShortCode;
            set => SetEntityValue(nameof(EntityVesselShortCode), value, v => Entity.EntityVesselShortCode = v, Entity.EntityVesselShortCode);
        }

        public string DepartmentShortCode
        {
            get => Entity.DepartmentShortCode;
            set => SetEntityValue(nameof(DepartmentShortCode), value, v => Entity.DepartmentShortCode = v, Entity.DepartmentShortCode);
        }

        public string EmployeeShortCode
        {
            get => Entity.EmployeeShortCode;
            set => SetEntityValue(nameof(EmployeeShortCode), value, v => Entity.EmployeeShortCode = v, Entity.EmployeeShortCode);
        }

        public string GroupShortCode
        {
            get => Entity.GroupShortCode;
            set => SetEntityValue(nameof(GroupShortCode), value, v => Entity.GroupShortCode = v, Entity.GroupShortCode);
        }

        public string ProjectShortCode
        {
            get => Entity.ProjectShortCode;
            set => SetEntityValue(nameof(ProjectShortCode), value, v => Entity.ProjectShortCode = v, Entity.ProjectShortCode);
        }

        public string ExpenseShortCode
        {
            get => Entity.ExpenseShortCode;
            set => SetEntityValue(nameof(ExpenseShortCode), value, v => Entity.ExpenseShortCode = v, Entity.ExpenseShortCode);
        }

        public string Aux7ShortCode
        {
            get => Entity.Aux7ShortCode;
            set => SetEntityValue(nameof(Aux7ShortCode), value, v => Entity.Aux7ShortCode = v, Entity.Aux7ShortCode);
        }

        public string Aux8ShortCode
        {
            get => Entity.Aux8ShortCode;
            set => SetEntityValue(nameof(Aux8ShortCode), value, v => Entity.Aux8ShortCode = v, Entity.Aux8ShortCode);
        }

        public string Aux9ShortCode
        {
            get => Entity.Aux9ShortCode;
            set => SetEntityValue(nameof(Aux9ShortCode), value, v => Entity.Aux9ShortCode = v, Entity.Aux9ShortCode);
        }

        public string Hfmc1ShortCode
        {
            get => Entity.Hfmc1ShortCode;
            set => SetEntityValue(nameof(Hfmc1ShortCode), value, v => Entity.Hfmc1ShortCode = v, Entity.Hfmc1ShortCode);
        }

        public string Hfmc3ShortCode
        {
            get => Entity.Hfmc3ShortCode;
            set => SetEntityValue(nameof(Hfmc3ShortCode), value, v => Entity.Hfmc3ShortCode = v, Entity.Hfmc3ShortCode);
        }

        /// <summary>
        /// Names are stored the same way and are not derived from or checked against the ids or
        /// short codes.
        /// </summary>
        public string EntityVesselName
        {
            get => Entity.EntityVesselName;
            set => SetEntityValue(nameof(EntityVesselName), value, v => Entity.EntityVesselName = v, Entity.EntityVesselName);
        }

        public string DepartmentName
        {
            get => Entity.DepartmentName;
            set => SetEntityValue(nameof(DepartmentName), value, v => Entity.DepartmentName = v, Entity.DepartmentName);
        }

        public string EmployeeName
        {
            get => Entity.EmployeeName;
            set => SetEntityValue(nameof(EmployeeName), value, v => Entity.EmployeeName = v, Entity.EmployeeName);
        }

        public string GroupName
        {
            get => Entity.GroupName;
            set => SetEntityValue(nameof(GroupName), value, v => Entity.GroupName = v, Entity.GroupName);
        }

        public string ProjectName
        {
            get => Entity.ProjectName;
            set => SetEntityValue(nameof(ProjectName), value, v => Entity.ProjectName = v, Entity.ProjectName);
        }

        public string ExpenseName
        {
            get => Entity.ExpenseName;
            set => SetEntityValue(nameof(ExpenseName), value, v => Entity.ExpenseName = v, Entity.ExpenseName);
        }

        public string Aux7Name
        {
            get => Entity.Aux7Name;
            set => SetEntityValue(nameof(Aux7Name), value, v => Entity.Aux7Name = v, Entity.Aux7Name);
        }

        public string Aux8Name
        {
            get => Entity.Aux8Name;
            set => SetEntityValue(nameof(Aux8Name), value, v => Entity.Aux8Name = v, Entity.Aux8Name);
        }

        public string Aux9Name
        {
            get => Entity.Aux9Name;
            set => SetEntityValue(nameof(Aux9Name), value, v => Entity.Aux9Name = v, Entity.Aux9Name);
        }

        public string Hfmc1Name
        {
            get => Entity.Hfmc1Name;
            set => SetEntityValue(nameof(Hfmc1Name), value, v => Entity.Hfmc1Name = v, Entity.Hfmc1Name);
        }

        public string Hfmc3Name
        {
            get => Entity.Hfmc3Name;
            set => SetEntityValue(nameof(Hfmc3Name), value, v => Entity.Hfmc3Name = v, Entity.Hfmc3Name);
        }

        /// <summary>
        /// The current value has to be passed in because the delegate only writes, and the method
        /// has no other way to read the property.
        /// </summary>
        private void SetEntityValue(string propertyName, string value, Action<string> store, string current)
        {
            // The ordinal comparison treats two nulls as equal, so clearing an empty field raises
            // nothing. Null and "" differ, so setting "" over null stores it and raises a change.
            if (string.Equals(current, value, StringComparison.Ordinal))
            {
                return;
            }

            // The value is stored even when notification is off; only RaisePropertyChanged depends
            // on the flag.
            store(value);
            if (_notifyChanges)
            {
                // The name comes from nameof in each setter, so renaming a property keeps the
                // raised name in step with it.
                RaisePropertyChanged(propertyName);
            }
        }

        protected override void OnEntityChanged()
        {
            // A new entity changes every value at once.
            if (Entity == null)
            {
                // The getters dereference Entity, so a null entity would make any read by the view
                // throw.
                Entity = new AuxiliaryDetail();
                return;
            }

            if (_notifyChanges)
            {
                // An empty property name is the INotifyPropertyChanged convention for "all
                // properties changed", which refreshes every binding at once instead of raising
                // the same change 33 times.
                RaisePropertyChanged(string.Empty);
            }
        }
    }
}

/*
 * Wraps a back-dated payroll detail record so it can be bound and edited. Each property reads
 * straight from the wrapped Entity and writes back to it. A write calls AddConditionalIsDirty only
 * when the new value differs from the stored one, but it raises a property-changed notification on
 * every write while an entity is present. CrewFullName is derived from the two name properties and
 * is not stored. Two constructors wrap a given entity and two create an empty one; all four end in
 * the same BaseEntityWrapper constructor, with isStartMarkingDirty defaulting to true.
 */
using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    public class CrewBackDateDetailsViewModel : BaseEntityWrapper<Common.Model.GrossPayroll.CrewBackDateDetails>
    {
        #region Display Properties

        /// <summary>
        /// Builds "Last, First" on each read, and a blank or whitespace-only part is dropped. For
        /// example, "Smith" and "Ann" give "Smith, Ann", "Smith" alone gives "Smith, " with the
        /// separator kept, "Ann" alone gives "Ann", and two blanks give an empty string. The name
        /// setters below raise notifications only for their own names.
        /// </summary>
        public string CrewFullName => (!string.IsNullOrWhiteSpace(this.CrewLastName) ? this.CrewLastName + ", " : string.Empty)
                                           +(!string.IsNullOrWhiteSpace(this.CrewFirstName) ? this.CrewFirstName : string.Empty);

        #endregion


        #region 'CrewId'
        public string CrewId
        {
            // With no entity the getter yields null rather than throwing, and the other string
            // properties work the same way.
            get { return Entity?.CrewId; }
            set
            {
                // With no entity a write is silently dropped and raises no notification, so a
                // binding keeps showing its old value.
                if (Entity != null)
                {
                    // object.Equals is used so that null on either side compares without throwing.
                    // For example, setting null over null, or "A" over "A", leaves the dirty state
                    // untouched.
                    if (!object.Equals(this.Entity.CrewId, value))
                    {
                        this.Entity.CrewId = value;
                        this.AddConditionalIsDirty();
                    }
                    // This runs even when the value was unchanged, so listeners are notified on
                    // every write, while dirty marking stays tied to a real change.
                    this.RaisePropertyChanged(() => this.CrewId);
                }
            }
        }
        #endregion

        #region 'CrewFirstName'
        public string CrewFirstName
        {
            get { return Entity?.CrewFirstName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.CrewFirstName, value))
                    {
                        this.Entity.CrewFirstName = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.CrewFirstName);
                }
            }
        }
        #endregion

        #region 'CrewLastName'
        public string CrewLastName
        {
            get { return Entity?.CrewLastName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.CrewLastName, value))
                    {
                        this.Entity.CrewLastName = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.CrewLastName);
                }
            }
        }
        #endregion

        #region 'StsId'
        public string StsId
        {
            get { return Entity?.StsId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.StsId, value))
                    {
                        this.Entity.StsId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.StsId);
                }
            }
        }
        #endregion

        #region 'StsDescription'
        public string StsDescription
        {
            get { return Entity?.StsDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.StsDescription, value))
                    {
                        this.Entity.StsDescription = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.StsDescription);
                }
            }
        }
        #endregion

        #region 'PsnId'
        public string PsnId
        {
            get { return Entity?.PsnId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.PsnId, value))
                    {
                        this.Entity.PsnId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.PsnId);
                }
            }
        }
        #endregion

        #region 'PayItemName'
        public string PayItemName
        {
            get { return Entity?.PayItemName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.PayItemName, value))
                    {
                        this.Entity.PayItemName = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.PayItemName);
                }
            }
        }
        #endregion

        #region 'Amount'
        public decimal Amount
        {
            // Reads as 0 when there is no entity. The comparison below is by decimal value, so
            // writing 1.00 over a stored 1.0 counts as unchanged: the entity keeps 1.0 and nothing
            // is marked dirty.
            get { return Entity?.Amount ?? default(System.Decimal); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.Amount, value))
                    {
                        this.Entity.Amount = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.Amount);
                }
            }
        }
        #endregion

        #region 'PayDays'
        public int PayDays
        {
            // Reads as 0 when there is no entity, so a zero here can mean either a stored zero or
            // a missing record.
            get { return Entity?.PayDays ?? default(System.Int32); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.PayDays, value))
                    {
                        this.Entity.PayDays = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.PayDays);
                }
            }
        }
        #endregion

        #region 'PpcId'
        public string PpcId
        {
            get { return Entity?.PpcId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.PpcId, value))
                    {
                        this.Entity.PpcId = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.PpcId);
                }
            }
        }
        #endregion

        #region 'ErrorMessage'
        public string ErrorMessage
        {
            get { return Entity?.ErrorMessage; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(this.Entity.ErrorMessage, value))
                    {
                        this.Entity.ErrorMessage = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.ErrorMessage);
                }
            }
        }
        #endregion

        #region 'SetId'
        public string SetId
        {
            get { return Entity?.SetId; }
            set
            {
                if (Entity != null)
                {
                    if(!object.Equals(this.Entity.SetId,value))
                    {
                        this.Entity.SetId = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.SetId);
                }

            }
        }
        #endregion
        /// <summary>
        /// Wraps an existing entity with dirty marking started, by passing true for
        /// isStartMarkingDirty.
        /// </summary>
        public CrewBackDateDetailsViewModel(Common.Model.GrossPayroll.CrewBackDateDetails entity, INavigationContext context)
            : this(entity, context, true)
        {

        }

        /// <summary>
        /// Passes false as the third base argument. The constructors that create a fresh entity
        /// pass true in that position instead.
        /// </summary>
        public CrewBackDateDetailsViewModel(Common.Model.GrossPayroll.CrewBackDateDetails entity, INavigationContext context, bool isStartMarkingDirty)
           : base(entity, context, false, isStartMarkingDirty, true)
        {

        }

        /// <summary>
        /// Creates a new empty entity with isStartMarkingDirty set to true.
        /// </summary>
        public CrewBackDateDetailsViewModel(INavigationContext context)
            : this(context, true)
        {

        }

        /// <summary>
        /// Builds a new CrewBackDateDetails here, so the wrapper never starts with a null entity on
        /// this path. The third base argument is true, the value that marks the new-entity path
        /// apart from the wrapping path.
        /// </summary>
        public CrewBackDateDetailsViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new Common.Model.GrossPayroll.CrewBackDateDetails(), context, true, isStartMarkingDirty, true)
        {

        }
    }
}

/*
 * Wraps a MemoDetail entity for data binding. Each property reads through to the wrapped entity
 * and writes back to it. It calls AddConditionalIsDirty only when the value really changes, and it
 * raises a change notification for the property. Reads return null or a default when there is no
 * entity, and writes are then dropped. The constructors either wrap a given entity or create a
 * fresh MemoDetail, and they pass the isStartMarkingDirty flag on to the base wrapper.
 */
using System;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    public class MemoDetailViewModel : BaseEntityWrapper<MemoDetail>
    {
        public string MemoId
        {
            get { return Entity?.MemoId; }
            // Every property here uses this setter pattern. With no Entity, the value is discarded
            // and no notification fires. Otherwise the change notification fires even when the
            // value is unchanged, but the dirty hook runs only on a real change, so assigning the
            // same memo id twice counts once.
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.MemoId, value))
                    {
                        Entity.MemoId = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => MemoId);
                }
            }
        }
        public string HeaderId
        {
            get { return Entity?.HeaderId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.HeaderId, value))
                    {
                        Entity.HeaderId = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => HeaderId);
                }
            }
        }
        public string Notes
        {
            get { return Entity?.Notes; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Notes, value))
                    {
                        Entity.Notes = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Notes);
                }
            }
        }
        public string CreatedByName
        {
            get { return Entity?.CreatedByName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CreatedByName, value))
                    {
                        Entity.CreatedByName = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CreatedByName);
                }
            }
        }
        public DateTime CreatedDate
        {
            // DateTime cannot be null, so a missing entity reads as default(DateTime), the minimum
            // value, rather than throwing.
            get { return Entity == null ? default(DateTime) : Entity.CreatedDate; }
            set
            {
                if (Entity != null)
                {
                    // object.Equals boxes both DateTime values and compares them by value, so
                    // re-assigning the same instant does not call the dirty hook.
                    if (!object.Equals(Entity.CreatedDate, value))
                    {
                        Entity.CreatedDate = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CreatedDate);
                }
            }
        }
        public DateTime? CreatedOnUTC
        {
            get { return Entity == null ? default(DateTime?) : Entity.CreatedOnUTC; }
            set
            {
                if (Entity != null)
                {
                    // Two nulls compare equal here, so clearing an already empty value leaves the
                    // dirty state alone.
                    if (!object.Equals(Entity.CreatedOnUTC, value))
                    {
                        Entity.CreatedOnUTC = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CreatedOnUTC);
                }
            }
        }
        /// <summary>
        /// Convenience overload that passes true for isStartMarkingDirty.
        /// </summary>
        public MemoDetailViewModel(MemoDetail entity, INavigationContext context)
            :this(entity,context,true)
        {
        }
        /// <summary>
        /// Wraps an existing entity. The third base argument is false here, and true in the
        /// overload that creates a new MemoDetail.
        /// </summary>
        public MemoDetailViewModel(MemoDetail entity, INavigationContext context,bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {

        }
        public MemoDetailViewModel(INavigationContext context)
            :this(context,true)
        {

        }
        /// <summary>
        /// Supplies a freshly constructed MemoDetail as the wrapped entity.
        /// </summary>
        public MemoDetailViewModel(INavigationContext context,bool isStartMarkingDirty)
            : base(new MemoDetail(), context, true, isStartMarkingDirty, true)
        {

        }
        /// <summary>
        /// This overload leaves the entity to whatever the base class sets. The null checks in
        /// every accessor keep reads and writes from throwing when Entity is null.
        /// </summary>
        public MemoDetailViewModel()
        {
        }
    }
}

/*
 * Wraps a yard detail for binding: three string ids and the YrdDeleted flag are read from and
 * written to the wrapped Entity. Every setter writes Entity, raises PropertyChanged for that
 * property, then calls AddConditionalIsDirty. It does nothing when Entity is null or the value is
 * unchanged. The constructors wrap a given detail, a new empty one, or nothing.
 */
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.Patterns.Collection
{
    /// <summary>
    /// A yard detail, as its views show and edit it.
    /// </summary>
    public class YardDetailViewModel : BaseEntityWrapper<YardDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing detail and passes false as the third base argument, where the
        /// empty-detail constructor passes true.
        /// </summary>
        public YardDetailViewModel(YardDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty yard detail; the caller fills it in.
        /// </summary>
        public YardDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new YardDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Wraps nothing: until Entity is set, the ids read as null, YrdDeleted reads as false, and
        /// the setters are ignored.
        /// </summary>
        public YardDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="YardDetail.CmpId"/>
        /// </summary>
        public string CmpId
        {
            get { return Entity != null ? Entity.CmpId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CmpId, value))
                {
                    Entity.CmpId = value;
                    RaisePropertyChanged(() => CmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardDetail.CpoId"/>
        /// </summary>
        public string CpoId
        {
            get { return Entity != null ? Entity.CpoId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CpoId, value))
                {
                    Entity.CpoId = value;
                    RaisePropertyChanged(() => CpoId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardDetail.YrdDeleted"/>
        /// </summary>
        public bool YrdDeleted
        {
            // A null Entity reads as false, the same as an entity whose YrdDeleted is false, so
            // the getter alone cannot tell the two apart.
            get { return Entity != null ? Entity.YrdDeleted : default(bool); }
            set
            {
                // Equals boxes both bools and compares their values, so setting true twice calls
                // AddConditionalIsDirty only on the first.
                if (Entity != null && !Equals(Entity.YrdDeleted, value))
                {
                    Entity.YrdDeleted = value;
                    RaisePropertyChanged(() => YrdDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="YardDetail.YrdId"/>
        /// </summary>
        public string YrdId
        {
            get { return Entity != null ? Entity.YrdId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.YrdId, value))
                {
                    Entity.YrdId = value;
                    RaisePropertyChanged(() => YrdId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

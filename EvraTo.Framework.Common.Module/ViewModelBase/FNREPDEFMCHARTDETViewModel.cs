/*
 * Exposes a FNREPDEFMCHARTDET's columns as bindable properties, split over two Properties regions.
 * Getters read from the wrapped Entity. A setter acts only when an entity exists and the value
 * differs: it writes, notifies that property and calls AddConditionalIsDirty. One constructor
 * wraps an existing entity with false as the third base argument, and the other starts from a new
 * empty entity with true and fixes the last base argument to true. Without an entity, non-nullable
 * getters return 0, false or null, while Int32? and Byte? ones return null through Entity?.. No
 * range or cross-field checks are made.
 */
using System;
using EvraTo.Contracts.DtoClasses.ReportDefinitionMasterChartMainTypes;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A FNREPDEFMCHARTDET, as its views show and edit it.
    /// </summary>
    public class FNREPDEFMCHARTDETViewModel : BaseEntityWrapper<FNREPDEFMCHARTDET>
    {
        #region Constructors

        /// <summary>
        /// isStartMarkingDirty and showDeleteConfirmation reach the base unchanged.
        /// </summary>
        public FNREPDEFMCHARTDETViewModel(FNREPDEFMCHARTDET entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public FNREPDEFMCHARTDETViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new FNREPDEFMCHARTDET(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FNREPDEFMCHARTDET.RmdLineType"/>
        /// </summary>
        public String RmdLineType
        {
            // default(String) is null, so this reads the same as Entity?.RmdLineType. Without an
            // entity the string comes back null.
            get { return Entity != null ? Entity.RmdLineType : default(String); }
            set
            {
                // Strings compare by content and case-sensitively, so "a" over "A" is written,
                // notified and marked.
                if (Entity != null && !Equals(Entity.RmdLineType, value))
                {
                    Entity.RmdLineType = value;
                    RaisePropertyChanged(() => RmdLineType);
                    // The notification follows the write, so a handler reading RmdLineType back
                    // gets the new value. AddConditionalIsDirty follows both.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FNREPDEFMCHARTDET.AccId"/>
        /// </summary>
        public String AccId
        {
            get { return Entity != null ? Entity.AccId : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.AccId, value))
                {
                    Entity.AccId = value;
                    RaisePropertyChanged(() => AccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FNREPDEFMCHARTDET.RmdLevel"/>
        /// </summary>
        public Int32? RmdLevel
        {
            // RmdLevel is Int32?, so Entity?. is enough. A null result means either no entity or
            // no level set, and the getter cannot tell these apart.
            get { return Entity?.RmdLevel; }
            set
            {
                // A null Int32? boxes to a null object, so Equals(null, 3) is false and 3 over
                // null is a change. Null over null is not.
                if (Entity != null && !Equals(Entity.RmdLevel, value))
                {
                    Entity.RmdLevel = value;
                    RaisePropertyChanged(() => RmdLevel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FNREPDEFMCHARTDET.RmdLineBefore"/>
        /// </summary>
        public String RmdLineBefore
        {
            get { return Entity != null ? Entity.RmdLineBefore : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.RmdLineBefore, value))
                {
                    Entity.RmdLineBefore = value;
                    RaisePropertyChanged(() => RmdLineBefore);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FNREPDEFMCHARTDET.RmdLineAfter"/>
        /// </summary>
        public String RmdLineAfter
        {
            get { return Entity != null ? Entity.RmdLineAfter : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.RmdLineAfter, value))
                {
                    Entity.RmdLineAfter = value;
                    RaisePropertyChanged(() => RmdLineAfter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FNREPDEFMCHARTDET.RmdYtdprofitCol"/>
        /// </summary>
        public String RmdYtdprofitCol
        {
            get { return Entity != null ? Entity.RmdYtdprofitCol : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.RmdYtdprofitCol, value))
                {
                    Entity.RmdYtdprofitCol = value;
                    RaisePropertyChanged(() => RmdYtdprofitCol);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FNREPDEFMCHARTDET.RmdDrcr"/>
        /// </summary>
        public String RmdDrcr
        {
            get { return Entity != null ? Entity.RmdDrcr : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.RmdDrcr, value))
                {
                    Entity.RmdDrcr = value;
                    RaisePropertyChanged(() => RmdDrcr);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FNREPDEFMCHARTDET.RmdDlineAfter"/>
        /// </summary>
        public String RmdDlineAfter
        {
            get { return Entity != null ? Entity.RmdDlineAfter : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.RmdDlineAfter, value))
                {
                    Entity.RmdDlineAfter = value;
                    RaisePropertyChanged(() => RmdDlineAfter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FNREPDEFMCHARTDET.RmdDesc"/>
        /// </summary>
        public String RmdDesc
        {
            get { return Entity != null ? Entity.RmdDesc : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.RmdDesc, value))
                {
                    Entity.RmdDesc = value;
                    RaisePropertyChanged(() => RmdDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FNREPDEFMCHARTDET.RmdRepAccNo"/>
        /// </summary>
        public String RmdRepAccNo
        {
            get { return Entity != null ? Entity.RmdRepAccNo : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.RmdRepAccNo, value))
                {
                    Entity.RmdRepAccNo = value;
                    RaisePropertyChanged(() => RmdRepAccNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FNREPDEFMCHARTDET.RmdSpaceBefore"/>
        /// </summary>
        public Byte? RmdSpaceBefore
        {
            // Byte? holds 0 to 255 or null. 0 and null are distinct here, so moving from null to 0
            // is written and marked.
            get { return Entity?.RmdSpaceBefore; }
            set
            {
                if (Entity != null && !Equals(Entity.RmdSpaceBefore, value))
                {
                    Entity.RmdSpaceBefore = value;
                    RaisePropertyChanged(() => RmdSpaceBefore);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FNREPDEFMCHARTDET.RmdSpaceAfter"/>
        /// </summary>
        public Byte? RmdSpaceAfter
        {
            get { return Entity?.RmdSpaceAfter; }
            set
            {
                if (Entity != null && !Equals(Entity.RmdSpaceAfter, value))
                {
                    Entity.RmdSpaceAfter = value;
                    RaisePropertyChanged(() => RmdSpaceAfter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FNREPDEFMCHARTDET.RmdPageBefore"/>
        /// </summary>
        public Byte RmdPageBefore
        {
            // Unlike the nullable RmdSpaceBefore, this is a plain Byte. Without an entity it reads
            // as 0, the same as an entity holding 0.
            get { return Entity != null ? Entity.RmdPageBefore : default(Byte); }
            set
            {
                if (Entity != null && !Equals(Entity.RmdPageBefore, value))
                {
                    Entity.RmdPageBefore = value;
                    RaisePropertyChanged(() => RmdPageBefore);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FNREPDEFMCHARTDET.RmdPageAfter"/>
        /// </summary>
        public Byte RmdPageAfter
        {
            get { return Entity != null ? Entity.RmdPageAfter : default(Byte); }
            set
            {
                if (Entity != null && !Equals(Entity.RmdPageAfter, value))
                {
                    Entity.RmdPageAfter = value;
                    RaisePropertyChanged(() => RmdPageAfter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FNREPDEFMCHARTDET.RmdYtdprofit"/>
        /// </summary>
        public Byte RmdYtdprofit
        {
            // RmdYtdprofit is a Byte, not a bool, so any value from 0 to 255 is stored as given.
            // Nothing here limits it to 0 or 1.
            get { return Entity != null ? Entity.RmdYtdprofit : default(Byte); }
            set
            {
                if (Entity != null && !Equals(Entity.RmdYtdprofit, value))
                {
                    Entity.RmdYtdprofit = value;
                    RaisePropertyChanged(() => RmdYtdprofit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FNREPDEFMCHARTDET.RmdLine"/>
        /// </summary>
        public Int32 RmdLine
        {
            // Without an entity this reads as 0. Nothing here keeps line numbers unique or
            // ordered.
            get { return Entity != null ? Entity.RmdLine : default(Int32); }
            set
            {
                if (Entity != null && !Equals(Entity.RmdLine, value))
                {
                    Entity.RmdLine = value;
                    RaisePropertyChanged(() => RmdLine);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FNREPDEFMCHARTDET.IsSummaryAccount"/>
        /// </summary>
        public bool IsSummaryAccount
        {
            // With no entity this reads false. Setting true in that state is dropped and raises no
            // notification.
            get { return Entity != null ? Entity.IsSummaryAccount : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsSummaryAccount, value))
                {
                    Entity.IsSummaryAccount = value;
                    RaisePropertyChanged(() => IsSummaryAccount);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FNREPDEFMCHARTDET.RmdCol"/>
        /// </summary>
        public String RmdCol
        {
            // The second Properties region follows the same pattern. Its members behave exactly
            // like those in the first region.
            get { return Entity != null ? Entity.RmdCol : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.RmdCol, value))
                {
                    Entity.RmdCol = value;
                    RaisePropertyChanged(() => RmdCol);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FNREPDEFMCHARTDET.RmdId"/>
        /// </summary>
        public String RmdId
        {
            // RmdId and RmhId are settable strings like the rest. Nothing here keeps them fixed
            // once set, so changing one marks the record like any other edit.
            get { return Entity != null ? Entity.RmdId : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.RmdId, value))
                {
                    Entity.RmdId = value;
                    RaisePropertyChanged(() => RmdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FNREPDEFMCHARTDET.RmhId"/>
        /// </summary>
        public String RmhId
        {
            get { return Entity != null ? Entity.RmhId : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.RmhId, value))
                {
                    Entity.RmhId = value;
                    RaisePropertyChanged(() => RmhId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}

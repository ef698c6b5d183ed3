/*
 * Defines an empty entity class and a scroll-item wrapper around it. The context-only constructor
 * wraps a fresh DummyPrimaryCharter, while the parameterless one passes no entity or context to
 * the base.
 */
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class DummyPrimaryCharter 
    {
        #region Constructors
        public DummyPrimaryCharter()
        {

        }
        #endregion
    }

    public class DummyPrimaryCharterScrollItem : BaseEntityWrapper<DummyPrimaryCharter>
    {
        #region Constructors
        public DummyPrimaryCharterScrollItem(INavigationContext context) : this(new DummyPrimaryCharter(), context) { }

        public DummyPrimaryCharterScrollItem(DummyPrimaryCharter entity, INavigationContext context)
            : base(entity, context, true, true)
        {

        }

        public DummyPrimaryCharterScrollItem()
        {

        }
        #endregion
    }
}

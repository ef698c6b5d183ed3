/*
 * Closes the generic BaseEntityWrapper over DummyCategoryEntity, adding no members of its own.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.CompanyMaintainer.Model
{
    public class DummyCategoryEntityWrapper : BaseEntityWrapper<DummyCategoryEntity>
    {
        public DummyCategoryEntityWrapper()
        {
        }
    }
}

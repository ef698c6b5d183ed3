/*
 * Carries a buyer's id and name as two plain settable strings, with no notification or checks.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Purchasing
{
  public class BuyerHomeStartParameter
  {
    public BuyerHomeStartParameter()
    {
    }
    public string BuyerId { get; set; }

    public string BuyerName { get; set; }

  }

}

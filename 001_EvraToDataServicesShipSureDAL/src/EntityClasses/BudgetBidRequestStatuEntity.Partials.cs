/*
 * Holds string constants naming this entity's members, here the name of its related
 * BudgetBidRequests collection.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class BudgetBidRequestStatuEntity
    {
        public static class MemberNames
        {
            public static readonly string BudgetBidRequests = "BudgetBidRequests";

        }
    }
}

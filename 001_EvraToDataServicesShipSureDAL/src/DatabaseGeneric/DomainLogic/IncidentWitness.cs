/*
 * Declares IncidentWitness, a class with no fields or behavior beyond an empty parameterless
 * constructor.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using SD.LLBLGen.Pro.QuerySpec.Adapter;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.DatabaseGeneric.DomainLogic
{
    public class IncidentWitness
    {
        public IncidentWitness()
        {

        }
    }
}

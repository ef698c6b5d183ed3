/*
 * Vessel entities answer the one-way relation check by deferring to the base class, both for a
 * named property and for null.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses;

/// <summary>
/// Entity class which represents the entity 'Vessel'.<br/><br/>
/// </summary>
public partial class VesselEntity : CommonEntityBase
{

    /// <inheritdoc />
    protected override bool CheckOneWayRelations(string propertyName)
    {
        var relationsToCheck = 0;
        switch(propertyName)
        {
            case null:
                // With the counter at zero, the result equals the base check's answer.
                return relationsToCheck > 0 || base.CheckOneWayRelations(null);
        }

        return base.CheckOneWayRelations(propertyName);
    }
}

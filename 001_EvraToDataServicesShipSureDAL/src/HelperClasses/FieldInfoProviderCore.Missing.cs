// Generated from the entity, field and relation classes of this DAL.
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field info provider: the entities whose field info the other parts of this class do not register.</summary>
	internal partial class FieldInfoProviderCore
	{
	}
}

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
}

using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Common.Model.Marine.Enumerations.ChainCheck
{
}

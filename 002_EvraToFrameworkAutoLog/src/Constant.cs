using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls.SpeedGauge.Model;

namespace EvraTo.Framework.AutoLog
{
    public partial class Constant
    {
    }
}

using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AutoLog
{
    public partial class Constant
    {
    }
}

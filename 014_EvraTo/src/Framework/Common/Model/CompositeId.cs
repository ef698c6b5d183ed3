namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// A navigation key made of two ids: for an order, Id1 is the order number and Id2 the
    /// accounting company id. IsMemoTabSelected asks the item view to open on its memo tab.
    /// </summary>
    public class CompositeId
    {
        public CompositeId(string id1, string id2, bool isMemoTabSelected = false)
        {
            Id1 = id1;
            Id2 = id2;
            IsMemoTabSelected = isMemoTabSelected;
        }

        public string Id1 { get; private set; }

        public string Id2 { get; private set; }

        public bool IsMemoTabSelected { get; private set; }
    }
}

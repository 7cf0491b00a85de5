// Stands in for VSTO: Microsoft.Office.Tools.Ribbon (the ribbon factory and the base of the generated ribbon collection).
namespace Microsoft.Office.Tools.Ribbon
{
    public sealed class RibbonFactory
    {
        internal RibbonFactory()
        {
        }
    }

    public abstract class RibbonCollectionBase
    {
        protected RibbonCollectionBase(RibbonFactory factory)
        {
        }
    }
}

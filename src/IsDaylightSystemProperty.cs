/*
 * Read-only boolean node property that is true when the node's object class name is exactly
 * "Daylight", compared case-sensitively with string equality.
 */
namespace DaylightSimulation
{
    public class IsDaylightSystemProperty : SceneExplorer.INodePropertyDescriptor<bool>
    {
        public override bool IsReadOnly
        {
            get
            {
                return true;
            }
        }

        public IsDaylightSystemProperty()
            : base("IsDaylightSystem")
        {
        }

        public override bool GetValue(Autodesk.Max.IINode node)
        {
            return node.Object.ClassName == "Daylight";
        }
    }
}

/*
 * Read-only boolean node property reporting whether a node is renderable geometry.
 */
using System;

namespace DaylightSimulation
{
    public class IsObjectRenderableProperty : SceneExplorer.INodePropertyDescriptor<bool>
    {
        public override bool IsReadOnly
        {
            get
            {
                return true;
            }
        }

        public IsObjectRenderableProperty() : base(GetName())
        {
        }

        public static string GetName()
        {
            return "Is Object Renderable";
        }

        public override bool GetValue(Autodesk.Max.IINode node)
        {
            // Both tests must pass: a light gives false because its superclass is not GeomObject,
            // and geometry with Renderable off also gives false.
            return node.Renderable && node.Object.SuperClass == Autodesk.Max.SClass.GeomObject;
        }
    }
}

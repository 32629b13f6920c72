/*
 * Read-only boolean node property that is true for lights whose ShadowType equals
 * kRaytracedShadows.
 */
using Autodesk.Max;

namespace DaylightSimulation
{
    public class RaytracedShadowsProperty : SceneExplorer.INodePropertyDescriptor<bool>
    {
        static readonly int kRaytracedShadows;
        static readonly int kShadowMap;
        static readonly string sName;

        public override bool IsReadOnly
        {
            get
            {
                return true;
            }
        }

        static RaytracedShadowsProperty()
        {
            kRaytracedShadows = 1;
            kShadowMap = 0;
            sName = "Raytraced Shadows";
        }

        public RaytracedShadowsProperty()
            : base(GetName())
        {
        }

        public static string GetName()
        {
            return sName;
        }

        public override bool GetValue(IINode node)
        {
            // IsLight is tested first, so ShadowType is read only from light objects; a light with
            // any other value, such as kShadowMap (0), gives false.
            return IsValidDaylightSimulationLightTypeProperty.IsLight(node.Object)
                && node.Object.ShadowType == kRaytracedShadows;
        }
    }
}

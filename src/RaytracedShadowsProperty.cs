using Autodesk.Max;

namespace DaylightSimulation
{
    public partial class RaytracedShadowsProperty : SceneExplorer.INodePropertyDescriptor<bool>
    {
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
    }
}

using System;

using Autodesk.Max;
using IObject = Autodesk.Max.IObject;

namespace DaylightSimulation
{
    public partial class IsInvalidDaylightSimulationLightTypeProperty : SceneExplorer.INodePropertyDescriptor<bool>
    {
        public override bool IsReadOnly
        {
            get
            {
                return true;
            }
        }

        static IsInvalidDaylightSimulationLightTypeProperty()
        {
            sName = "Is Invalid Daylight Simulation Light Type";
        }

        public static string GetName()
        {
            return sName;
        }

    }
}

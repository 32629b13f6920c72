using System;

using Autodesk.Max;
using IObject = Autodesk.Max.IObject;

namespace DaylightSimulation
{
    public partial class IsValidDaylightSimulationLightTypeProperty : SceneExplorer.INodePropertyDescriptor<bool>
    {
        public override bool IsReadOnly
        {
            get
            {
                return true;
            }
        }

        static IsValidDaylightSimulationLightTypeProperty()
        {
            sName = "Is Valid Daylight Simulation Light Type";
        }

        public IsValidDaylightSimulationLightTypeProperty()
            : base(GetName())
        {
        }

        public static string GetName()
        {
            return sName;
        }

        internal bool IsValidForDaylightSimulation(IObject @object)
        {
            return IsLight(@object)
                && (IsLightscapeLight(@object)
                || IsMentalRaySkyPortal(@object));
        }

    }
}

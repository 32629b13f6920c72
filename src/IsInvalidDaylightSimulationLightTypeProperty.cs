/*
 * Read-only boolean node property that flags lights unsuited to daylight simulation by reusing the
 * checks in IsValidDaylightSimulationLightTypeProperty.
 */
using System;

using Autodesk.Max;

namespace DaylightSimulation
{
    public class IsInvalidDaylightSimulationLightTypeProperty : SceneExplorer.INodePropertyDescriptor<bool>
    {
        static readonly string sName;
        /// <summary>
        /// Kept as an instance because IsValidForDaylightSimulation is an instance method.
        /// </summary>
        IsValidDaylightSimulationLightTypeProperty mValidProperty = new IsValidDaylightSimulationLightTypeProperty();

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

        public IsInvalidDaylightSimulationLightTypeProperty()
            : base(GetName())
        {
        }

        public static string GetName()
        {
            return sName;
        }

        public override bool GetValue(IINode node)
        {
            // Non-lights give false: a camera is neither valid nor invalid, while a light that is
            // not an accepted type gives true.
            return IsValidDaylightSimulationLightTypeProperty.IsLight(node.Object)
                && !mValidProperty.IsValidForDaylightSimulation(node.Object);
        }

    }
}

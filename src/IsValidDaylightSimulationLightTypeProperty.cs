/*
 * Read-only boolean node property that accepts a node only when its object is a light with the
 * class name "Target Light", "Free Light" or "mr Sky Portal". The static IsLight and the instance
 * IsValidForDaylightSimulation are also used by the invalid-light and shadow properties.
 */
using System;

using Autodesk.Max;

namespace DaylightSimulation
{
    public class IsValidDaylightSimulationLightTypeProperty : SceneExplorer.INodePropertyDescriptor<bool>
    {
        static readonly string sName;

        public override bool IsReadOnly
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Runs before the first instance is built, so GetName already returns the name when the
        /// constructor passes it to the base.
        /// </summary>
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

        internal static bool IsLight(IObject @object)
        {
            return @object.SuperClass == SClass.Light;
        }

        static bool IsLightscapeLight(IObject @object)
        {
            return @object.ClassName == "Target Light" || @object.ClassName == "Free Light";
        }

        static bool IsMentalRaySkyPortal(IObject @object)
        {
            return @object.ClassName == "mr Sky Portal";
        }

        public override bool GetValue(IINode node)
        {
            return IsValidForDaylightSimulation(node.Object);
        }

    }
}

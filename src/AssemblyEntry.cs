/*
 * Registers the plugin's node properties with the core interface's filtered node property manager,
 * so each one can be evaluated per scene node; this static entry point does all the setup and
 * keeps no state of its own.
 */
using System.Collections.Generic;

using Autodesk.Max;

namespace DaylightSimulation
{
    public abstract class AssemblyEntry
    {
        public AssemblyEntry()
        {
        }

        public static void AssemblyMain()
        {
            IInterface coreInterface = GlobalInterface.Instance.COREInterface;
            ExplorerManager.GetInstance();
            IFilteredNodePropertyManager propertyManager = coreInterface.GetFilteredNodePropertyManager();
            // The Arch & Design and adsk_ material queries are not added on their own; they can be
            // reached only through the composite property built from this list.
            List<MaterialQueryProperty> aQueriesList = new List<MaterialQueryProperty>();
            aQueriesList.Add(new HasArchAndDesignMaterialProperty());
            aQueriesList.Add(new HasProteinMaterialProperty());
            propertyManager.AddCompositeProperty(new HasValidCompositeMaterialProperty(aQueriesList));
            propertyManager.AddProperty(new IsDaylightSystemProperty());
            propertyManager.AddProperty(new IsObjectRenderableProperty());
            propertyManager.AddProperty(new RaytracedShadowsProperty());
            propertyManager.AddProperty(new IsValidDaylightSimulationLightTypeProperty());
            propertyManager.AddProperty(new IsInvalidDaylightSimulationLightTypeProperty());
        }

    }
}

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
            IGlobal global = Autodesk.Max.GlobalInterface.Instance;
            IInterface interface2 = global.COREInterface;
            IExplorerManager manager = ExplorerManager.GetInstance();
            IFilteredNodePropertyManager manager2 = interface2.GetFilteredNodePropertyManager();
            List<MaterialQueryProperty> aQueriesList = new List<MaterialQueryProperty>();
            aQueriesList.Add(new HasArchAndDesignMaterialProperty());
            aQueriesList.Add(new HasProteinMaterialProperty());
            manager2.AddCompositeProperty(new HasValidCompositeMaterialProperty(aQueriesList));
            manager2.AddProperty(new IsDaylightSystemProperty());
            manager2.AddProperty(new IsObjectRenderableProperty());
            manager2.AddProperty(new RaytracedShadowsProperty());
            manager2.AddProperty(new IsValidDaylightSimulationLightTypeProperty());
            manager2.AddProperty(new IsInvalidDaylightSimulationLightTypeProperty());
        }

    }
}

using System.Collections.Generic;

namespace DaylightSimulation
{
    public abstract class MaterialQueryProperty : SceneExplorer.INodePropertyDescriptor<bool>
    {
        public MaterialQueryProperty(string propertyName)
            : base(propertyName)
        {
        }

        public override bool IsReadOnly
        {
            get
            {
                return true;
            }
        }
    }

    public class HasArchAndDesignMaterialProperty : MaterialQueryProperty
    {
        public HasArchAndDesignMaterialProperty()
            : base("HasArchDesignMtl")
        {
        }
    }

    public partial class HasProteinMaterialProperty : MaterialQueryProperty
    {
        static HasProteinMaterialProperty()
        {
            kProteinMaterialPattern = new System.Text.RegularExpressions.Regex("^adsk_");
        }

        public HasProteinMaterialProperty()
            : base("HasProteinMtl")
        {
        }
    }

    public partial class HasValidCompositeMaterialProperty : MaterialQueryProperty
    {
        public HasValidCompositeMaterialProperty(List<MaterialQueryProperty> aQueriesList)
            : base("IsValidCompositeMaterial")
        {
            mQueriesList = aQueriesList;
        }
    }

}

/*
 * Material-based node properties. The base class handles the node side: it returns false when a
 * node has no material and otherwise delegates to Accepts, which each subclass implements as a
 * test on a material. The composite subclass combines a list of these queries and recurses into
 * sub-materials.
 */
using System.Collections.Generic;

using Autodesk.Max;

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

        public override bool GetValue(IINode node)
        {
            return node.Mtl != null && Accepts(node.Mtl);
        }

        public abstract bool Accepts(IMtl material);
    }

    public class HasArchAndDesignMaterialProperty : MaterialQueryProperty
    {
        public HasArchAndDesignMaterialProperty()
            : base("HasArchDesignMtl")
        {
        }

        public override bool Accepts(IMtl material)
        {
            return material.ClassName == "Arch & Design";
        }
    }

    public class HasProteinMaterialProperty : MaterialQueryProperty
    {
        static readonly System.Text.RegularExpressions.Regex kProteinMaterialPattern;

        static HasProteinMaterialProperty()
        {
            kProteinMaterialPattern = new System.Text.RegularExpressions.Regex("^adsk_");
        }

        public HasProteinMaterialProperty()
            : base("HasProteinMtl")
        {
        }

        /// <summary>
        /// Matches class names that begin with "adsk_"; the pattern is anchored only at the start.
        /// </summary>
        public override bool Accepts(IMtl material)
        {
            return kProteinMaterialPattern.IsMatch(material.ClassName);
        }
    }

    public class HasValidCompositeMaterialProperty : MaterialQueryProperty
    {
        List<MaterialQueryProperty> mQueriesList;

        public HasValidCompositeMaterialProperty(List<MaterialQueryProperty> aQueriesList)
            : base("IsValidCompositeMaterial")
        {
            mQueriesList = aQueriesList;
        }

        public override bool Accepts(IMtl material)
        {
            // && binds tighter than ||. A material therefore passes if any listed query accepts
            // it, or if it has sub-materials and each one is null or passes by this same rule. For
            // example, two Arch & Design subs and one empty slot pass, while no subs require a
            // direct match.
            return mQueriesList.Exists(query => query.Accepts(material))
                || material.SubMtls.Count > 0 && material.SubMtls.TrueForAll(sub => sub == null || Accepts(sub));
        }
    }

}

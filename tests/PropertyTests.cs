/*
 * Registers the plug-in's properties once into a shared static list and checks their names and
 * order. It then feeds scene lines through Program.ReadNode and packs every property's value into
 * a string of 0 and 1 digits in registration order, to compare against an expected pattern. The
 * last theory checks only the first property, the composite-material check, appending material
 * texts to a renderable box line.
 */
using System.Collections.Generic;
using System.Linq;

using Autodesk.Max;
using Xunit;

public class PropertyTests
{
    /// <summary>
    /// Static initialisation runs AssemblyMain once, and every test reads this same list by
    /// position.
    /// </summary>
    static readonly List<SceneExplorer.INodePropertyDescriptor<bool>> sProperties = Register();

    static List<SceneExplorer.INodePropertyDescriptor<bool>> Register()
    {
        DaylightSimulation.AssemblyEntry.AssemblyMain();
        return GlobalInterface.Instance.COREInterface.GetFilteredNodePropertyManager().Properties;
    }

    [Fact]
    public void AssemblyMainRegistersTheProperties()
    {
        Assert.Equal(new[] { "IsValidCompositeMaterial", "IsDaylightSystem", "Is Object Renderable", "Raytraced Shadows",
            "Is Valid Daylight Simulation Light Type", "Is Invalid Daylight Simulation Light Type" }, sProperties.Select(p => p.Name));
    }

    // expected: one digit a registered property, in the order above
    [Theory]
    [InlineData("Sun;Helper;Daylight;;0;", "010000")]
    [InlineData("Box;GeomObject;Box;1;1;", "001000")]
    [InlineData("Box;GeomObject;Box;;0;", "000000")]
    [InlineData("Free;Light;Free Light;1;1;", "000110")]
    [InlineData("Target;Light;Target Light;0;0;", "000010")]
    [InlineData("Portal;Light;mr Sky Portal;0;0;", "000010")]
    [InlineData("Portal;Helper;mr Sky Portal;;0;", "000000")]
    [InlineData("Omni;Light;Omni;0;0;", "000001")]
    [InlineData("Spot;Light;Target Spot;1;0;", "000101")]
    public void NodePropertiesFollowTheObject(string line, string expected)
    {
        IINode node = Program.ReadNode(line);
        // For example, "Spot;Light;Target Spot;1;0;" expects 000101: only raytraced shadows
        // (shadow type 1) and the invalid light type check are true, and the node is not
        // renderable.
        Assert.Equal(expected, string.Concat(sProperties.Select(p => p.GetValue(node) ? 1 : 0)));
    }

    [Theory]
    [InlineData("Arch & Design", true)]
    [InlineData("adsk_Mtl_Generic", true)]
    [InlineData("Standard", false)]
    [InlineData("Standard_adsk_Mtl", false)]
    [InlineData("Multimaterial:Arch & Design,,adsk_Mtl_Generic", true)]
    [InlineData("Multimaterial:Arch & Design,Standard", false)]
    [InlineData("", false)]
    public void CompositeMaterialIsValidWhenEveryPartIs(string material, bool expected)
    {
        // Index 0 is IsValidCompositeMaterial by the registration order checked above. The
        // material text becomes the sixth field, so "" gives a null material and is expected to be
        // false.
        Assert.Equal(expected, sProperties[0].GetValue(Program.ReadNode("Box;GeomObject;Box;;1;" + material)));
    }
}

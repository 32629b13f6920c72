/*
 * Registers the plug-in's node properties, then turns each line from standard input into a node
 * with ReadNode and prints one tab-separated row per node. Each row holds every registered
 * property's value in registration order, under a header row of the property names; ReadMaterial
 * builds the node's material tree from the last field.
 */
using System;
using System.Linq;

using Autodesk.Max;

// Does 3ds Max's part: loads the plug-in, reads the scene and prints each registered property for each node.
public static class Program
{
    public static void Main()
    {
        // Must run before the header is built, because this call is what fills the shared property
        // list read next.
        DaylightSimulation.AssemblyEntry.AssemblyMain();
        var properties = GlobalInterface.Instance.COREInterface.GetFilteredNodePropertyManager().Properties;
        Console.WriteLine("Node\t" + string.Join("\t", properties.Select(property => property.Name)));
        // Reads until end of input; each line describes one node.
        for (string line; (line = Console.ReadLine()) != null;)
        {
            IINode node = ReadNode(line);
            Console.WriteLine(node.Name + "\t" + string.Join("\t", properties.Select(property => property.GetValue(node))));
        }
    }

    public static IINode ReadNode(string line)
    {
        string[] fields = line.Split(';');
        // The line format is name;superclass;class;shadow type;renderable;material. For example,
        // "Free;Light;Free Light;1;1;" gives a renderable Light with shadow type 1 and no
        // material. An unknown superclass makes Enum.Parse throw.
        IObject @object = new IObject { SuperClass = Enum.Parse<SClass>(fields[1]), ClassName = fields[2] };
        @object.ShadowType = fields[3] == "" ? 0 : int.Parse(fields[3]);
        return new IINode { Name = fields[0], Object = @object, Renderable = fields[4] == "1", Mtl = ReadMaterial(fields[5]) };
    }

    static IMtl ReadMaterial(string text)
    {
        string[] parts = text.Split(':');
        // Empty text means no material. Every ':' part after the first is a comma list of
        // sub-materials, each read the same way, so "Multi:A,,B" has the subs A, null and B.
        return text == "" ? null : new IMtl
        {
            ClassName = parts[0],
            SubMtls = parts.Skip(1).SelectMany(subs => subs.Split(',')).Select(ReadMaterial).ToList(),
        };
    }
}

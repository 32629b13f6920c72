// Stand-in for 3ds Max's .NET API: only what the plug-in calls, over a plain in-memory scene. No renderer, no UI.
using System.Collections.Generic;

using SceneExplorer;

namespace Autodesk.Max
{
    public enum SClass { GeomObject, Light, Helper }

    /// <summary>
    /// These I-prefixed types are plain classes with settable fields here; in Autodesk.Max they are
    /// interfaces over native scene objects, not built with new.
    /// </summary>
    public class IObject
    {
        public SClass SuperClass;
        public string ClassName;
        public int ShadowType;
    }

    public class IMtl
    {
        public string ClassName;
        public List<IMtl> SubMtls = new List<IMtl>();
    }

    public class IINode
    {
        public string Name;
        public bool Renderable;
        public IObject Object;
        public IMtl Mtl;
    }

    public class IFilteredNodePropertyManager
    {
        public List<INodePropertyDescriptor<bool>> Properties = new();

        public void AddProperty(INodePropertyDescriptor<bool> property)
        {
            Properties.Add(property);
        }

        public void AddCompositeProperty(INodePropertyDescriptor<bool> property)
        {
            Properties.Add(property);
        }
    }

    public class IInterface
    {
        IFilteredNodePropertyManager mManager = new IFilteredNodePropertyManager();

        public IFilteredNodePropertyManager GetFilteredNodePropertyManager()
        {
            return mManager;
        }
    }

    public class IGlobal
    {
        public IInterface COREInterface { get; } = new IInterface();
    }

    public static class GlobalInterface
    {
        public static IGlobal Instance { get; } = new IGlobal();
    }

    public class IExplorerManager
    {
    }

    public static class ExplorerManager
    {
        public static IExplorerManager GetInstance()
        {
            return new IExplorerManager();
        }
    }
}

namespace SceneExplorer
{
    public abstract class INodePropertyDescriptor<T>
    {
        public INodePropertyDescriptor(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public abstract bool IsReadOnly { get; }

        public abstract T GetValue(Autodesk.Max.IINode node);
    }
}

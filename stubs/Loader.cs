// Stand-ins for MelonLoader, the mod loader, and UnhollowerRuntimeLib, its Il2Cpp interop.
using System;

namespace MelonLoader
{
    public class MelonInfoAttribute : Attribute
    {
        public Type SystemType;
        /// <summary>
        /// Drops name, version and author, which MelonLoader's attribute keeps.
        /// </summary>
        public MelonInfoAttribute(Type type, string name, string version, string author) => SystemType = type;
    }

    public abstract class MelonMod
    {
        public virtual void OnApplicationStart() {}
        public virtual void OnSceneWasInitialized(int buildIndex, string sceneName) {}
    }

    public static class MelonLogger
    {
        public static void Msg(string txt) => Console.WriteLine(txt);
    }
}

namespace UnhollowerRuntimeLib
{
    public static class ClassInjector
    {
        public static void RegisterTypeInIl2Cpp<T>() {}
    }
}

// Stands in for Risk of Rain 2, Unity, BepInEx and MonoMod's hooks, which no registry serves.
namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// This stub only checks for null, unlike Unity, where a destroyed object also converts to
        /// false.
        /// </summary>
        public static implicit operator bool(Object o) => o != null;
    }
}

namespace BepInEx
{
    public class BaseUnityPlugin { }

    public class BepInPlugin : System.Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }
}

namespace RoR2
{
    public class Run : UnityEngine.Object
    {
        public static Run instance;
        public int stageClearCount;
    }

    public class SceneDirector : UnityEngine.Object
    {
        public float expRewardCoefficient = 1;

        public void PopulateScene() => (On.RoR2.SceneDirector.PopulateScene ?? ((orig, self) => orig(self)))(Populate, this);

        void Populate(SceneDirector self) => System.Console.WriteLine(Run.instance.stageClearCount > 0 ? "Monsters, exp x" + self.expRewardCoefficient : "No monsters");
    }
}

namespace On.RoR2
{
    public static class SceneDirector
    {
        public delegate void orig_PopulateScene(global::RoR2.SceneDirector self);
        public static System.Action<orig_PopulateScene, global::RoR2.SceneDirector> PopulateScene;
    }
}

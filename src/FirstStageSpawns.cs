/*
 * Hooks scene population so that, on the first stage only, the original code sees a stage clear
 * count of one and a doubled experience reward coefficient, both restored afterwards.
 */
using UnityEngine;
using RoR2;
using BepInEx;

namespace FirstStageSpawns
{
    // BepInExPlugin (our plugin manifest) indentifier
    [BepInPlugin("com.bridetec.firststagespawns", "FirstStageSpawns", "1.0.0")]
    public class FirstStageSpawns : BaseUnityPlugin
    {

        public void Awake()
        {
            On.RoR2.SceneDirector.PopulateScene += SceneDirector_PopulateScene;
        }

        private void SceneDirector_PopulateScene(On.RoR2.SceneDirector.orig_PopulateScene orig, SceneDirector self)
        {
            if (Run.instance && self)
                if (Run.instance.stageClearCount == 0)
                {
                    // Both values are changed before orig runs and put back after it, so later
                    // code sees the real ones.
                    Run.instance.stageClearCount = 1;
                    float coefCache = self.expRewardCoefficient;
                    self.expRewardCoefficient *= 2;
                    orig(self);
                    self.expRewardCoefficient = coefCache;
                    Run.instance.stageClearCount = 0;
                    return;
                }

            // Other stages, or a missing run or director, populate unchanged.
            orig(self);
        }
    }
}

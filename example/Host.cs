/*
 * Runs the plugin's Awake, then populates a scene before and after one stage is cleared.
 */
#:project ../src
using RoR2;

new FirstStageSpawns.FirstStageSpawns().Awake();
Run.instance = new Run();
var director = new SceneDirector();
director.PopulateScene();
Run.instance.stageClearCount++;
director.PopulateScene();

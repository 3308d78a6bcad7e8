#:project ../src/NoIntro.csproj
// Plays the host: creates the level's controller, starts the mod and loads the level named by args[0].
using BoneLib;
using Il2CppSLZ.Bonelab;

GameControl c = args[0].EndsWith("VoidG114") ? new GameControl_MenuVoidG114() : new GameControl_startup();
new NoIntro.NoIntro().OnInitializeMelon();
Hooking.LoadLevel(args[0]);
Console.WriteLine($"intro: {(bool)c.rootSLZ}, title: {c.rootGameTitle.activeSelf}");

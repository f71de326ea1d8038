/*
 * Drives the mod as loader and game would: finds its class via MelonInfo, starts it, adds an
 * unplaced Constrainer and runs two scene inits.
 */
#:project ../src/WeldUI.csproj
#:property PublishAot=false
// Plays the loader's part, then the game's.
using System.Reflection;
using MelonLoader;
using StressLevelZero.Props.Weapons;
using UnityEngine;
using WeldUI.MonoBehaviours;

var info = Assembly.Load("WeldUI").GetCustomAttribute<MelonInfoAttribute>()!;
var mod = (MelonMod)Activator.CreateInstance(info.SystemType)!;
mod.OnApplicationStart();
var tool = new GameObject("Constrainer").AddComponent<Constrainer>();
mod.OnSceneWasInitialized(1, "Menu");
mod.OnSceneWasInitialized(2, "Level");
var label = tool.GetComponent<WeldText>();
// No engine loop runs, so Start and LateUpdate are called by hand.
label.Start();
tool.mode = Constrainer.Mode.Hinge;
label.LateUpdate();
Console.WriteLine(label._CachedText.text);

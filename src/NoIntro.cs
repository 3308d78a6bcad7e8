/*
 * Subscribes a handler to level loads that, for two specific level barcodes, finds that level's
 * controller and passes it to one shared routine. Through run-time dynamic binding, the routine
 * destroys the intro roots and fade volume, moves the animated title to its target transform, then
 * shows the profile-selection panels and hides the other UI groups.
 */
using System;
using UnityEngine;
using MelonLoader;
using NoIntro;
using BoneLib;
using UnityEngine.SceneManagement;
using static MelonLoader.MelonLaunchOptions;
using Il2CppSLZ.Bonelab;

namespace NoIntro
{
    public class NoIntro : MelonMod
    {
        public override void OnInitializeMelon()
        {
            // The subscription is never removed, so the handler runs on every later level load.
            Hooking.OnLevelLoaded += OnLevelLoaded;
        }
		
        public static void OnLevelLoaded(LevelInfo level)
        {
			if (level.barcode == "c2534c5a-80e1-4a29-93ca-f3254d656e75")
			{
				GameControl_startup GameController = GameObject.FindObjectOfType<GameControl_startup>();
			    skipIntro(GameController);
			}
			else if (level.barcode == "fa534c5a868247138f50c62e424c4144.Level.VoidG114")
			{
				GameControl_MenuVoidG114 GameController = GameObject.FindObjectOfType<GameControl_MenuVoidG114>();
				skipIntro(GameController);
			}
		}

		//dynamically destroy the intro logo, credits and fade-to-black so both controller types can share this method
		static void skipIntro(dynamic GameController)
		{
			UnityEngine.Object.Destroy(GameController.rootSLZ);
			UnityEngine.Object.Destroy(GameController.rootCredits);
			UnityEngine.Object.Destroy(GameController.fadeVolume.gameObject);
			Transform logoTransform = GameController.logoGameTitleTargetTrans;
			// Position and scale are copied from the target, so the title appears at its end state
			// without animating.
			GameController.animGameTitle.transform.position = logoTransform.position;
			GameController.animGameTitle.transform.localScale = logoTransform.localScale;
			GameController.rootGameTitle.SetActive(true);
			GameController.logoGameTitle.SetActive(true);
			foreach (var group in GameController.panels_ProfileSelect)
			{
				group.SetActive(true);
			}
			// This loop runs after the panel loop, so any object in both collections ends up
			// inactive.
			foreach (var group in GameController.uiGroups)
			{
				group.SetActive(false);
			}
		}
	}
}

/*
 * Checks that loading either menu level makes the mod strip the intro from the controller, and
 * that another level leaves it alone. The static constructor starts the mod once per run, and each
 * test builds its controller before LoadLevel raises the level event.
 */
#:package xunit.v3@3.2.2
#:project ../src/NoIntro.csproj
using System.Numerics;
using BoneLib;
using Il2CppSLZ.Bonelab;
using Xunit;

public class NoIntroTests
{
	static NoIntroTests() => new NoIntro.NoIntro().OnInitializeMelon();

	[Theory]
	[InlineData("c2534c5a-80e1-4a29-93ca-f3254d656e75")]
	[InlineData("fa534c5a868247138f50c62e424c4144.Level.VoidG114")]
	public void MenuLevelsSkipIntro(string barcode)
	{
		GameControl c = barcode.EndsWith("VoidG114") ? new GameControl_MenuVoidG114() : new GameControl_startup();
		// Scale 2 differs from the zero default, so the later check shows the title animation
		// received the target's scale.
		c.logoGameTitleTargetTrans.localScale = new Vector3(2);
		c.uiGroups[0].SetActive(true);
		Hooking.LoadLevel(barcode);
		Assert.False(c.rootSLZ || c.rootCredits || c.fadeVolume.gameObject);
		Assert.Equal(new Vector3(2), c.animGameTitle.transform.localScale);
		Assert.True(c.rootGameTitle.activeSelf && c.logoGameTitle.activeSelf && c.panels_ProfileSelect[0].activeSelf);
		Assert.False(c.uiGroups[0].activeSelf);
	}

	[Fact]
	public void OtherLevelsKeepIntro()
	{
		var c = new GameControl_startup();
		Hooking.LoadLevel("other");
		Assert.True(c.rootSLZ);
		Assert.False(c.rootGameTitle.activeSelf);
	}
}

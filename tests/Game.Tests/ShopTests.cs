using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShopTests : SceneTest
{
	[Fact]
	public void PotionButtonChargesThePriceOrShowsGoldShort()
	{
		PlayerPrefs.SetInt("gold", 150);
		Text label = Add<Text>();
		label.gameObject.AddComponent<Gold>();
		Buying button = Add<Buying>();
		button.POTION1 = true;
		button.harganya = 100;
		button.sukses = Panel();
		button.kurangduit = Panel();
		powerPotion.darah = 0;
		Host.Frame();

		button.POTIONS();
		Host.Frame();
		Assert.True(button.sukses.activeSelf);
		Assert.Equal(1, powerPotion.darah);
		Assert.Equal("50", label.text);

		button.POTIONS();
		Host.Frame();
		Assert.True(button.kurangduit.activeSelf);
		Assert.Equal(1, powerPotion.darah);
		Assert.Equal(50, PlayerPrefs.GetInt("gold"));
	}
}

/*
 * Drives the redeem form through its public methods: keys made one per character append to the
 * shared static input, CEK checks that input, and the tests read the panels, gold and reward text
 * that result. Static fields carry over between calls, so each test sets gold and the input itself
 * before it starts.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RedeemTests : SceneTest
{
	target Form()
	{
		target form = Add<target>();
		form.gameObject.AddComponent<Text>();
		form.INVALID = Panel();
		form.SUCCES = Panel();
		form.alreadyuse = Panel();
		form.nonaktifkan = Panel();
		target.tulisan = "";
		Host.Frame();
		return form;
	}

	/// <summary>
	/// Adds a fresh btninput for each character and clicks it, so "4563" appends four characters in
	/// order.
	/// </summary>
	static void Type(string code)
	{
		foreach (char c in code)
		{
			btninput key = Add<btninput>();
			key.tulisannya = c.ToString();
			key.KLIKInput();
		}
	}

	[Fact]
	public void TypedCodeIsGrantedOnceThenRefused()
	{
		target form = Form();
		Gold.gold = 0;
		Type("4563");
		stringnya rest = Add<stringnya>();
		rest.tulisannya = "2178";
		rest.klikini();
		Host.Frame();
		Assert.Equal("45632178", form.GetComponent<Text>().text);
		Assert.False(form.nonaktifkan.activeSelf);

		form.CEK();
		Assert.True(form.SUCCES.activeSelf);
		Assert.Equal(50000, Gold.gold);
		Assert.Equal("50.000", target.hadiah);

		// Entering the same code a second time must be refused without paying again.
		Type("45632178");
		form.CEK();
		Assert.True(form.alreadyuse.activeSelf);
		Assert.Equal(50000, Gold.gold);
		Host.Frame();
		Assert.True(form.nonaktifkan.activeSelf);
	}

	[Fact]
	public void EmptyOrUnknownCodesAreInvalidAndResetClearsTheInput()
	{
		target form = Form();
		form.CEK();
		Assert.True(form.INVALID.activeSelf);
		form.INVALID.SetActive(false);
		Type("12345678");
		form.CEK();
		Assert.True(form.INVALID.activeSelf);
		Assert.False(form.SUCCES.activeSelf);

		Type("99");
		form.RESET();
		Assert.Equal("", target.tulisan);

		btnrecover recover = Add<btnrecover>();
		GameObject[] keys = new GameObject[13];
		for (int i = 0; i < keys.Length; i++)
		{
			keys[i] = Panel();
			// Fills the fields aktifA through aktifM, thirteen in all, by reflection.
			typeof(btnrecover).GetField("aktif" + (char)('A' + i)).SetValue(recover, keys[i]);
		}
		Type("7");
		recover.RESET();
		Assert.Equal("", target.tulisan);
		Assert.All(keys, k => Assert.True(k.activeSelf));
	}
}

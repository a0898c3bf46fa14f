/*
 * Checks VGUI widgets one after another: a loading element that a reload does not duplicate, a
 * scroller that moves one step and saves it, a selection kept in prefs, a length-capped text
 * input, and a menu epilog delayed by its time.
 */
using UnityEngine;

public class VGUITests
{
	class Menu : AbstractMenuHandler
	{
		public bool selected;

		public override void onSelected() => selected = true;
	}

	/// <summary>
	/// Adds a TextMesh before the component so that shown can read its text.
	/// </summary>
	static T make<T>() where T : Component
	{
		var go = new GameObject();
		go.AddComponent<TextMesh>();
		return go.AddComponent<T>();
	}

	static string shown(Component c) => c.GetComponent<TextMesh>().text;

	VGUITextSelection selection()
	{
		VGUITextSelection s = make<VGUITextSelection>();
		s.selections = new[] { "A", "B", "C" };
		s.showText = make<VGUIText>();
		s.saveToPrefs = true;
		s.prefsName = "league";
		s.defaultIndex = 1;
		Engine.Frame();
		return s;
	}

	[Fact]
	public void LoadingElementScrollerSelectionTextInputAndMenuEpilog()
	{
		Application.LoadLevel("none");
		PlayerPrefs.DeleteAll();
		Application.scenes["vgui"] = () => make<VGUILoadingElement>();
		Application.LoadLevel("vgui");
		Application.LoadLevel("vgui");
		Assert.False(Assert.Single(Engine.objects.FindAll(o => o.GetComponent<VGUILoadingElement>() != null)).active);
		PlayerPrefs.SetInt("step", 2);
		VGUIScrollingContainer c = make<VGUIScrollingContainer>();
		c.oneStepLength = 100;
		c.stepSlideSpeed = 10;
		c.scrollerNearEnoughtBias = 1;
		c.saveCurrentStepToPrefs = true;
		c.saveCurrentStepPrefsName = "step";
		c.scrollLeftButton = c.scrollRightButton = make<VGUIButton>();
		Engine.Frame();
		c.scrollOneStepLeft();
		Engine.Run(1);
		Assert.Equal(-100, c.transform.localPosition.x);
		Assert.Equal(1, PlayerPrefs.GetInt("step"));
		VGUITextSelection s = selection();
		s.nextSelection();
		s.nextSelection();
		// Two steps from default index 1 wrap past C to A, and a new selection is expected to load
		// A back from prefs.
		Assert.Equal("A", shown(selection().showText));
		VGUITextInput i = make<VGUITextInput>();
		i.visibleText = make<VGUIText>();
		i.maxInputLength = 4;
		// Annabel is cut to four characters; the empty input after it is expected to leave Anna
		// shown.
		foreach (string typed in new[] { "Annabel", "" })
		{
			i.startInputting();
			iPhoneKeyboard.open.text = typed;
			iPhoneKeyboard.open.done = true;
			Engine.Frame();
		}
		Assert.Equal("Anna", shown(i.visibleText));
		Menu m = make<Menu>();
		m.setEpilogTime(1);
		m.startSelectedEpilog();
		Engine.Run(0.9f);
		Assert.False(m.selected);
		Engine.Run(0.2f);
		Assert.True(m.selected);
	}
}

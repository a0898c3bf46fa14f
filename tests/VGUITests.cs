using UnityEngine;

public class VGUITests
{
	class Step : State
	{
		public string log = "";

		public override void awake() => log += "a";

		public override void sleep() => log += "s";
	}

	class Menu : AbstractMenuHandler
	{
		public bool selected;

		public override void onSelected() => selected = true;
	}

	public VGUITests()
	{
		Application.LoadLevel("none");
		PlayerPrefs.DeleteAll();
	}

	static T make<T>(GameObject parent = null) where T : Component
	{
		var go = new GameObject();
		go.transform.parent = parent?.transform;
		go.AddComponent<TextMesh>();
		return go.AddComponent<T>();
	}

	static string shown(Component c) => c.GetComponent<TextMesh>().text;

	static T invoker<T>(VGUIText t) where T : VGUIImageInvoker
	{
		T b = make<T>();
		b.invokeObject = t.gameObject;
		b.invokeMethod = "setText";
		b.valueType = VGUIImageInvokerValueType.@string;
		b.stringValue = "go";
		return b;
	}

	[Fact]
	public void MachineSleepsOldStateWakesNextOne()
	{
		StateMachine m = make<StateMachine>();
		Step a = new Step(), b = new Step();
		m.addState(a);
		m.addState(b);
		m.setState(a);
		a.setNextState(b);
		a.setNextState();
		Assert.Equal("as", a.log);
		Assert.Equal("a", b.log);
	}

	[Fact]
	public void LockStopsPressAndInvokeCarriesItsValue()
	{
		VGUIText t = make<VGUIText>();
		VGUIButton b = invoker<VGUIButton>(t);
		b.setLocked();
		b.OnMouseDown();
		Engine.Frame();
		Assert.Null(shown(t));
		b.setUnlocked();
		b.OnMouseDown();
		Engine.Frame();
		Assert.Equal("go", shown(t));
	}

	[Fact]
	public void NotifyHidesAfterDurationAndInvokes()
	{
		VGUIText t = make<VGUIText>();
		VGUINotify n = invoker<VGUINotify>(t);
		n.gameObject.AddComponent<Animation>();
		n.showAnimation = n.hideAnimation = new AnimationClip();
		n.duration = 1;
		n.show();
		Engine.Run(1.1f);
		Assert.False(n.gameObject.active);
		Assert.Equal("go", shown(t));
	}

	[Fact]
	public void TextListShowsTextsAndHidesTheRest()
	{
		VGUITextList list = null;
		Engine.Build(() =>
		{
			list = make<VGUITextList>();
			for (int i = 0; i < 3; i++)
			{
				VGUITextListLine line = make<VGUITextListLine>(list.gameObject);
				line.textObject = line.gameObject.AddComponent<VGUIText>();
			}
		});
		list.setAllTexts(new[] { "1. AL", "2. BO" });
		Assert.Equal("2. BO", shown(list.transform.GetChild(1)));
		Assert.False(list.transform.GetChild(2).gameObject.active);
	}

	[Fact]
	public void ScrollerSlidesToStepSavedInPrefs()
	{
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
	}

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
	public void SelectionCyclesAndSurvivesInPrefs()
	{
		VGUITextSelection s = selection();
		s.nextSelection();
		s.nextSelection();
		Assert.Equal("A", shown(selection().showText));
	}

	[Fact]
	public void TextInputKeepsMaxLengthAndRefusesEmptyInput()
	{
		VGUITextInput i = make<VGUITextInput>();
		i.visibleText = make<VGUIText>();
		i.maxInputLength = 4;
		foreach (string typed in new[] { "Annabel", "" })
		{
			i.startInputting();
			iPhoneKeyboard.open.text = typed;
			iPhoneKeyboard.open.done = true;
			Engine.Frame();
		}
		Assert.Equal("Anna", shown(i.visibleText));
	}

	[Fact]
	public void LoadingElementLastsAcrossLoadsAndHidesAfterLoad()
	{
		Application.scenes["vgui"] = () => make<VGUILoadingElement>();
		Application.LoadLevel("vgui");
		Application.LoadLevel("vgui");
		Assert.False(Assert.Single(Engine.objects.FindAll(o => o.GetComponent<VGUILoadingElement>() != null)).active);
	}

	[Fact]
	public void MenuRunsOnSelectedAfterEpilog()
	{
		Menu m = make<Menu>();
		m.setEpilogTime(1);
		m.startSelectedEpilog();
		Engine.Run(0.9f);
		Assert.False(m.selected);
		Engine.Run(0.2f);
		Assert.True(m.selected);
	}
}

/*
 * Tests the single-page browser by placing it in a host player and reading back what it draws: the
 * labels and sprites that host.Visible() lists, in the order it lists them. Each test calls
 * NewHost to get a fresh Futile stage, style and prefs file. It then fills the browser with markup
 * through SetContent, or with pagelets through AddPagelet, and either lays it out or runs frames.
 * Finally it compares labels, positions and scales, or the counts a CountingPagelet keeps. Tests
 * build CountingPagelets only after NewHost has called UIConstants.Init, because their constructor
 * reads UIConstants.STYLE.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class BrowserTests
{
	// a pagelet that counts its life-cycle calls
	public class CountingPagelet : FContainerPagelet
	{
		/// <summary>
		/// One counter for each life-cycle call; the tests assert exact counts, so a call the
		/// browser makes twice shows up here.
		/// </summary>
		public int started, updated, stopped, resumed;
		public CountingPagelet() : base(UIConstants.STYLE) {}
		public override float GetWidth() { return 100; }
		public override float GetHeight() { return 50; }
		public override void Start() { started++; }
		public override void HandleUpdate() { updated++; }
		public override void Stop() { stopped++; }
		public override void Resume() { base.Resume(); resumed++; }
		/// <summary>
		/// Null until SetMaximized is first called, so asserting false also proves that the call
		/// happened.
		/// </summary>
		public bool? maximized;
		public override void SetMaximized(bool value) { base.SetMaximized(value); maximized = value; }
	}

	// a host (not started) whose stage holds a single-page browser of 400x300
	static HostPlayer NewHost(out SinglePageBrowser browser)
	{
		// A new GUID names the prefs file in the temp folder, so each host starts with no saved
		// preferences, because a missing file loads as empty.
		HostPlayer host = new HostPlayer(800, 480, Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prefs"));
		Futile.instance.Init(new FutileParams(true, true, true, true));
		UIConstants.Init();
		browser = new SinglePageBrowser(UIConstants.STYLE);
		browser.SetSize(400, 300, 0.05f, 0.05f, 0.05f, 0.1f);
		Futile.stage.AddChild(browser);
		return host;
	}

	static string[] Labels(HostPlayer host)
	{
		// Names of the visible labels in the order Visible lists them; tests compare whole arrays,
		// so the order is part of what they check.
		return host.Visible().Where(s => s.kind == "label").Select(s => s.name).ToArray();
	}

	[Fact]
	public void ParagraphsItalicsAndAConfiguredPageletAreLaidOut()
	{
		SinglePageBrowser browser;
		HostPlayer host = NewHost(out browser);
		browser.SetContent("<p>Hello <i>brave</i> world</p>\n<p>Second</p><pagelet name=\"go\" classname=\"ChangeDocumentPagelet\" label=\"Go_there\" link=\"dialogs/help\"></pagelet>", true);

		// Each run of text between tags becomes its own label, and the pagelet's label attribute
		// is shown with its underscore turned into a space.
		Assert.Equal(new[] { "Hello", "brave", "world", "Second", "Go there" }, Labels(host));
		HostPlayer.Shown brave = host.Visible().First(s => s.name == "brave");
		Assert.Equal(UIConstants.STYLE.fontNameItalic, ((FLabel)brave.node).fontName);
		// the 600-wide pagelet is scaled into the 360-wide column, below the text
		HostPlayer.Shown goThere = host.Visible().First(s => s.name == "Go there");
		// 360 / 600 = 0.6, compared to three decimal places.
		Assert.Equal(0.6f, ((FNode)goThere.node.container).scale, 3);
		// A smaller y means lower on the screen here.
		Assert.True(goThere.center.y < host.Visible().First(s => s.name == "Second").center.y);
	}

	[Fact]
	public void LongTextPaginatesAndTapAndSwipePagingTurnOnlyWhileEnabled()
	{
		SinglePageBrowser browser;
		HostPlayer host = NewHost(out browser);
		// 120 words, word1 to word120, are enough to fill three pages of the 300-high browser, as
		// the "1 / 3" label shows.
		string words = string.Join(" ", Enumerable.Range(1, 120).Select(i => "word" + i));
		browser.SetContent("<p>" + words + "</p>", true);
		string[] first = Labels(host);
		Assert.Contains("1 / 3", first);
		// The first label holds a run of several words, not a single word.
		Assert.StartsWith("word1 word2", first[0]);

		browser.isTapPagingEnabled = false;
		// With tap paging off, a tap that would otherwise turn forward leaves the labels
		// unchanged.
		host.Tap(new Vector2(150, 0));
		Assert.Equal(first, Labels(host));

		browser.isTapPagingEnabled = true;
		// A tap at x = 150 turns forward, and the one at x = -150 below turns back.
		host.Tap(new Vector2(150, 0));
		string[] second = Labels(host);
		Assert.Contains("2 / 3", second);
		Assert.DoesNotContain(first[0], second);
		host.Tap(new Vector2(-150, 0));
		Assert.Equal(first, Labels(host));

		browser.isSwipePagingEnabled = false;
		// A leftward drag from x = 150 to x = -50 turns forward only while swipe paging is on, and
		// reaches the same second page the tap did.
		host.Drag(new Vector2(150, 0), new Vector2(-50, 0));
		Assert.Equal(first, Labels(host));
		browser.isSwipePagingEnabled = true;
		host.Drag(new Vector2(150, 0), new Vector2(-50, 0));
		Assert.Equal(second, Labels(host));
	}

	[Fact]
	public void IncludeContentIsSplicedInWithItsPageletFloatingRight()
	{
		SinglePageBrowser browser;
		HostPlayer host = NewHost(out browser);
		browser.SetContent("<p>Before</p><include classname=\"Book1LinkInclude\"></include><p>After</p>", true);

		string text = string.Join(" ", Labels(host));
		// The include's own text lands between the two paragraphs, in one flow of labels.
		Assert.StartsWith("Before The Chasm is the second part", text);
		Assert.EndsWith("After", text);
		HostPlayer.Shown icon = host.Visible().First(s => s.name == "book_1_icon");
		// An x above 100 is taken as the right-hand side of the column.
		Assert.True(icon.center.x > 100);
	}

	[Fact]
	public void ARelayoutWhileMaximizingPutsThePageletBackAndTellsIt()
	{
		SinglePageBrowser browser;
		HostPlayer host = NewHost(out browser);
		CountingPagelet pagelet = new CountingPagelet();
		browser.SetContent("<p>One</p>");
		browser.AddPagelet(pagelet);
		browser.UpdateLayout();
		// Position and scale before maximizing; both must come back after the relayout.
		float x = pagelet.x, scale = pagelet.scale;
		browser.MaximizePagelet(pagelet);
		// Five frames leave the maximize under way when UpdateLayout runs; thirty more frames let
		// it finish.
		host.RunFrames(5);
		browser.UpdateLayout();
		host.RunFrames(30);
		Assert.Equal(false, pagelet.maximized);
		Assert.Equal(x, pagelet.x);
		Assert.Equal(scale, pagelet.scale);
	}

	[Fact]
	public void PageletsStartOnceUpdateEachFrameStopWhenReplacedAndOnlySuspendedOnesResume()
	{
		SinglePageBrowser browser;
		HostPlayer host = NewHost(out browser);
		CountingPagelet old = new CountingPagelet();
		browser.SetContent("<p>One</p>");
		browser.AddPagelet(old);
		browser.UpdateLayout();
		// Laying out twice must still start the pagelet only once.
		browser.UpdateLayout();
		// Two frames give two updates, so laying out calls no HandleUpdate.
		host.RunFrames(2);
		Assert.Equal(1, old.started);
		Assert.Equal(2, old.updated);
		Assert.True(old.isOnStage);
		// The old pagelet is suspended here and then replaced: the new content stops it and takes
		// it off the stage.
		browser.SuspendPagelets();

		CountingPagelet fresh = new CountingPagelet();
		browser.SetContent("<p>Two</p>");
		browser.AddPagelet(fresh);
		browser.UpdateLayout();
		Assert.Equal(1, old.stopped);
		Assert.False(old.isOnStage);
		browser.ResumePagelets();
		// Neither pagelet resumes: the old one was stopped after it was suspended, and the fresh
		// one was never suspended.
		Assert.Equal(0, fresh.resumed + old.resumed);
	}
}

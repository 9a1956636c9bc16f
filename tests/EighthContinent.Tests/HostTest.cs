using System;
using System.IO;
using Xunit;

// A job test's host player on its own PlayerPrefs file, with the way from the title to page 001.
public abstract class HostTest : IDisposable
{
	protected readonly string prefsPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prefs");

	public void Dispose() { File.Delete(prefsPath); }

	protected HostPlayer Started() {
		HostPlayer host = new HostPlayer(800, 480, prefsPath);
		host.Start();
		return host;
	}

	// title → New game → slot → initials → page 001
	protected HostPlayer NewGame(string slot = "Slot 2") {
		HostPlayer host = Started();
		foreach (string label in new[] { "New game", "Choose your bookmark slot...", slot, "Begin your adventure..." }) {
			Assert.Equal("", host.Execute("tap " + label));
		}
		return host;
	}
}

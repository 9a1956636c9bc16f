using UnityEngine;

// The reader's PDA (issue 9 fills it in).
public class Pda : SizedFContainer
{
	bool _isOn;

	public Pda()
	{
	}

	public override float GetWidth() { return 320; }
	public override float GetHeight() { return 440; }

	public bool IsOn() { return _isOn; }

	public void SetOn(bool isOn)
	{
		_isOn = isOn;
		isVisible = isOn;
	}

	public void SetBody(int current, int max)
	{
	}

	public void SetMind(int current, int max)
	{
	}

	public void ShowPage(PdaPageId pageId)
	{
	}

	public void PlayBatteryChargingAnimation()
	{
	}
}

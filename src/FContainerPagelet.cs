using System.Collections.Generic;

/// <summary>
/// A part of a document made in code. The browser configures it (SetConfigParameter, before it is
/// measured), sizes and places it, wires it to itself and the sound player, Starts it once,
/// calls HandleUpdate every frame, Suspends/Resumes it round dialogs and Stops it when the
/// document is replaced. A pagelet asks the browser to maximize or minimize it; the browser
/// answers with SetMaximized.
/// </summary>
public abstract class FContainerPagelet : SizedFContainer
{
    protected Style _style;
    protected Dictionary<string, string> _configParametersDictionary = new Dictionary<string, string>();
    protected bool _isSuspended;
    protected bool _maximized;
    protected ChangeColorToggleButton _maximizeButton;
    protected FContainerBrowser _browser;
    protected SoundPlayer _soundPlayer;

    public FContainerPagelet(Style style)
    {
        _style = style;
    }

    public virtual void SetConfigParameter(string name, string value)
    {
        _configParametersDictionary[name] = value;
    }

    /// <summary>
    /// Called by the browser that shows this pagelet.
    /// </summary>
    public void Wire(FContainerBrowser browser, SoundPlayer soundPlayer)
    {
        _browser = browser;
        _soundPlayer = soundPlayer;
    }

    public virtual void Start()
    {
    }

    public virtual void Stop()
    {
    }

    public virtual void Suspend()
    {
        _isSuspended = true;
    }

    public virtual void Resume()
    {
        _isSuspended = false;
    }

    public virtual void HandleUpdate()
    {
    }

    protected void RequestMaximize()
    {
        if (_browser != null)
        {
            _browser.MaximizePagelet(this);
        }
        else
        {
            SetMaximized(_maximized);
        }
    }

    protected void RequestMinimize()
    {
        if (_browser != null)
        {
            _browser.MinimizePagelet(this);
        }
        else
        {
            SetMaximized(_maximized);
        }
    }

    /// <summary>
    /// The browser's answer to a request: the maximize button is usable again and shows the face
    /// for the next request.
    /// </summary>
    public virtual void SetMaximized(bool maximized)
    {
        _maximized = maximized;
        if (_maximizeButton != null)
        {
            _maximizeButton.isEnabled = true;
            _maximizeButton.SetToggled(maximized);
        }
    }
}

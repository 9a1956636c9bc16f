/// <summary>
/// Base for the game's cards, adding a martial-art school, an icon element name and a multi-line
/// card description to SizedFContainerCard. The constructor sets uses to INFINITE and cooldowns to
/// zero, so a subclass that leaves these unset keeps those values. Layout updates cast the
/// container to EighthContinentCardSizedFContainer. ShowUsesParticle skips a null container, but
/// UpdateContainerLayout does not check for null. Save and Load extend the base persistence by
/// storing the school under "schl" with the same key prefix.
/// </summary>
public class EighthContinentCard : SizedFContainerCard
{
    // schools of martial art

    public const int SCHOOL_KICKBOXING = 0;
    public const int SCHOOL_KARATE = 1;
    public const int SCHOOL_STREET_FIGHTING = 2;
    public const int SCHOOL_GENERAL = 3;
    public const int SCHOOL_ENEMY = 4;

    protected string _iconElementName;
    protected string _cardDescription;
    protected int _school = SCHOOL_GENERAL;

    public EighthContinentCard() : base()
    {
        _maxUses = INFINITE;
        _remainingUses = INFINITE;
        _cooldown = 0;
        _cooldownRemaining = 0;
    }

    public override void UpdateContainerLayout()
    {
		((EighthContinentCardSizedFContainer) _container).UpdateLayout();
    }

	public void ShowUsesParticle(string label)
	{
		if (_container != null)
		{
			((EighthContinentCardSizedFContainer) _container).ShowUsesParticle(label);
		}
	}

    public override void UpdateAppearance()
    {
        UpdateContainerLayout();
    }

    public override void Save(string keyPrefix)
    {
        base.Save(keyPrefix);
        PlayerPrefsSerializationUtils.SaveInt(keyPrefix, "schl", _school);
    }

    public override void Load(string keyPrefix)
    {
        base.Load(keyPrefix);
        _school = PlayerPrefsSerializationUtils.LoadInt(keyPrefix, "schl");
    }

    public int school
    {
        get { return _school; }
        set { _school = value; }
    }

    public string iconElementName
    {
        get { return _iconElementName; }
        set { _iconElementName = value; }
    }

    public string cardDescription
    {
        get { return _cardDescription; }
        set { _cardDescription = value; }
    }
}

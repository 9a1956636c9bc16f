using UnityEngine;

/// <summary>
/// One row of the achievements list: the icon of the achievement named by the "id" config
/// parameter (one of GameScreen.ACHIEVEMENTS), its name and description, and a tick over the icon
/// when the current bookmark has it unlocked (locked ones are shown in the disabled text colour).
/// </summary>
public class AchievementPagelet : FContainerPagelet
{
    protected string achievementId;

    public AchievementPagelet() : base(UIConstants.DIALOG_STYLE)
    {
    }

    public override void SetConfigParameter(string name, string value)
    {
        base.SetConfigParameter(name, value);
        if ("id".Equals(name))
        {
            achievementId = value;
        }
    }

    public override float GetWidth()
    {
        return 600;
    }

    public override float GetHeight()
    {
        return 100;
    }

    public override void Start()
    {
        foreach (Achievement achievement in GameScreen.ACHIEVEMENTS)
        {
            if (achievement.GetId().Equals(achievementId))
            {
                CreateAndAddChildren(achievement, EighthContinentBehaviour.INSTANCE.currentBookmark.IsAchievementUnlocked(achievementId));
            }
        }
    }

    protected void CreateAndAddChildren(Achievement achievement, bool unlocked)
    {
        Color textColor = unlocked ? _style.textColor : _style.textDisabledColor;

        FSprite icon = new FSprite(achievement.GetIconElementName());
        icon.x = -250;
        icon.scale = Mathf.Min(80 / icon.element.sourceSize.x, 80 / icon.element.sourceSize.y);
        AddChild(icon);

        if (unlocked)
        {
            FSprite tick = new FSprite("tick");
            tick.color = new Color(0.3f, 0.7f, 0.3f, 1.0f);
            tick.x = -230;
            tick.y = -25;
            tick.scale = 50 / tick.element.sourceSize.x;
            AddChild(tick);
        }

        FLabel nameLabel = new FLabel(_style.fontNameBoldItalic, achievement.GetName());
        nameLabel.anchorX = 0;
        nameLabel.anchorY = 1;
        nameLabel.x = -190;
        nameLabel.y = 45;
        nameLabel.color = textColor;
        nameLabel.scale = _style.defaultLabelScale * 0.6f;
        AddChild(nameLabel);

        FLabel descriptionLabel = new FLabel(_style.fontNameNormal, achievement.GetDescription());
        descriptionLabel.anchorX = 0;
        descriptionLabel.anchorY = 1;
        descriptionLabel.x = -190;
        descriptionLabel.y = 10;
        descriptionLabel.color = textColor;
        descriptionLabel.scale = _style.defaultLabelScale * 0.45f;
        AddChild(descriptionLabel);
    }
}

using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows the story: each page's visit actions run on the current bookmark, then its content is laid
/// out with one option button per option whose condition is met.
/// </summary>
public class GameScreen : BaseScreen
{
	/// <summary>
	/// Every achievement, checked after each page visit.
	/// </summary>
	public static Achievement[] ACHIEVEMENTS = new Achievement[] {
		new FlyManyFlagsAchievement(), new GiftOfTheGabAchievement(), new GiveHimEliotAchievement(), new GraHoundAchievement(),
		new GraMatterAchievement(), new HackpackAchievement(), new HacksRunABypassAchievement(), new HarrismentAchievement(),
		new HomeWreckerAchievement(), new InvincibleAchievement(), new JamiesStoryAchievement(), new OrphanOrFunAchievement(),
		new PhewuelAchievement(), new RockSoftAchievement(), new RoxysStoryAchievement(), new ScavengeSpecialistAchievement(),
		new SmoothTalkerAchievement(), new SocialiteAchievement(), new SweetToothAchievement(), new TheEighthWonderAchievement(),
		new TheFinalTestAchievement(), new TheRealDealAchievement(), new TotemPollAchievement(), new WatchingOverYouAchievement(),
		new WipeTheFloorAchievement()
	};

	protected Page page;

	public override void GoToPage(string pageId)
	{
		EighthContinentBehaviour behaviour = EighthContinentBehaviour.INSTANCE;
		if ("title".Equals(pageId))
		{
			behaviour.ShowScreen(ScreenId.TITLE);
			return;
		}
		EighthContinentBookmark bookmark = behaviour.currentBookmark;
		Page newPage = behaviour.story.GetPage(pageId);
		if (bookmark.IsFlagged(EighthContinentBookmark.FLAG_JUST_LOADED))
		{
			// a loaded bookmark already holds this page's visit
			bookmark.UnsetFlag(EighthContinentBookmark.FLAG_JUST_LOADED);
		}
		else
		{
			bookmark.SetCurrentPageId(pageId);
			bookmark.RecordPageVisited(pageId);
			foreach (PageVisitAction action in newPage.GetPageVisitActionList())
			{
				action.PerformAction(bookmark);
			}
			string redirectPageId = bookmark.StepTimers(newPage.GetTimeUnits());
			if (redirectPageId == null && bookmark.GetCurrentBodyPoints() <= 0)
			{
				redirectPageId = newPage.GetBodyDeathPageId() ?? behaviour.story.GetGenericBodyDeathPageId();
			}
			if (redirectPageId == null && bookmark.GetCurrentMindPoints() <= 0)
			{
				redirectPageId = newPage.GetMindDeathPageId() ?? behaviour.story.GetGenericMindDeathPageId();
			}
			if (redirectPageId != null && !redirectPageId.Equals(pageId))
			{
				GoToPage(redirectPageId);
				return;
			}
			List<Achievement> unlocked = new List<Achievement>();
			foreach (Achievement achievement in ACHIEVEMENTS)
			{
				if (!bookmark.IsAchievementUnlocked(achievement.GetId()) && achievement.CheckUnlockConditionsMet(bookmark))
				{
					bookmark.RecordAchievementUnlocked(achievement.GetId());
					unlocked.Add(achievement);
				}
			}
			behaviour.ShowUnlockedAchievements(unlocked);
			ShowVisitEffects(newPage);
			SaveProgress(newPage, bookmark);
		}
		Pda.UpdateForBookmark(this, bookmark);
		page = newPage;
		ShowContent();
	}

	/// <summary>
	/// The popup as a toast, the loop sound and the sound effects of a page visit.
	/// </summary>
	protected void ShowVisitEffects(Page newPage)
	{
		SoundPlayer soundPlayer = EighthContinentBehaviour.INSTANCE.soundPlayer;
		if (newPage.GetPopupMessage() != null)
		{
			EighthContinentBehaviour.INSTANCE.ShowToast(newPage.GetPopupMessage());
		}
		if (Page.STOP_LOOP_SOUND_RESOURCE_ID.Equals(newPage.GetLoopSoundResourceId()))
		{
			soundPlayer.StopAllLoopsFade(2f);
		}
		else if (newPage.GetLoopSoundResourceId() != null)
		{
			soundPlayer.StopAllLoopsFade(2f);
			soundPlayer.StartLoopFade(newPage.GetLoopSoundResourceId(), 2f);
		}
		foreach (DelayedAudioClip clip in newPage.GetSoundEffectList())
		{
			soundPlayer.PlaySoundEffectDelayed(clip.soundResourceId, clip.delaySeconds, clip.volume);
		}
	}

	/// <summary>
	/// Autosave to the continue slot, the page's checkpoint, the title bookmark, and completion at
	/// the end of the story.
	/// </summary>
	protected void SaveProgress(Page newPage, EighthContinentBookmark bookmark)
	{
		int slot = Preferences.GetContinueBookmarkSlotIndex();
		if (bookmark.IsFlagged(EighthContinentBookmark.FLAG_AUTOSAVE))
		{
			Preferences.SaveBookmarkSlot(bookmark, slot);
		}
		if (newPage.checkpointName != null)
		{
			Preferences.SaveCheckpointSlot(bookmark, slot, newPage.checkpointName);
		}
		if (bookmark.IsFlagged(EighthContinentBookmark.FLAG_TITLE))
		{
			Preferences.SaveTitleBookmark(bookmark);
		}
		if (bookmark.IsFlagged(EighthContinentBookmark.FLAG_CHAPTER_THE_END))
		{
			Preferences.SetCompleted(true);
		}
		Preferences.Commit();
	}

	/// <summary>
	/// The page's content (none when its resource is absent) and its options.
	/// </summary>
	protected override string GetContent()
	{
		if (page == null)
		{
			return null;
		}
		TextAsset textAsset = Resources.Load(page.GetContentResourcePath()) as TextAsset;
		return textAsset != null ? textAsset.text : "";
	}

	protected override void AddPagelets()
	{
		foreach (Option option in page.GetOptionList())
		{
			if (option.GetCondition() == null || option.GetCondition().IsMet(EighthContinentBehaviour.INSTANCE.currentBookmark))
			{
				browser.AddPagelet(new OptionButtonPagelet(option.GetText(), option.GetTargetPageId()));
			}
		}
	}
}

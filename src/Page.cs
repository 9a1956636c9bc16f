/*
 * A story page: its id, the resource path of its content, the time it costs, actions run on visit,
 * a popup message, sound effects, a looping sound, choices, a mini-game attachment, page ids to go
 * to when body or mind runs out, and a checkpoint name. The class itself only stores these values;
 * it checks nothing and runs nothing.
 */
using System.Collections.Generic;
using UnityEngine;

public class Page
{
        /// <summary>
        /// Public constant with a fixed loop-sound id value. Nothing in this class reads it.
        /// </summary>
        public const string STOP_LOOP_SOUND_RESOURCE_ID = "stop";
        
        protected string id;
        protected string contentResourcePath;
        /// <summary>
        /// Defaults to 1, so a page with no explicit setting still costs one time unit. That amount
        /// is the kind of value Bookmark.StepTimers takes.
        /// </summary>
        protected int timeUnits = 1;
        protected List<PageVisitAction> pageVisitActionList;
        protected string popupMessage;
        protected List<DelayedAudioClip> soundEffectList;
        protected string loopSoundResourceId;
        protected List<Option> optionList;
        protected MiniGameAttachment miniGameAttachment;
        protected string bodyDeathPageId;
        protected string mindDeathPageId;
        protected string _checkpointName;

        /// <summary>
        /// The content path is derived from the id: id "cave" gives "pages/cave". The three lists
        /// start empty, so the Add methods can be called at once.
        /// </summary>
        public Page (string id)
        {
                pageVisitActionList = new List<PageVisitAction> ();
                optionList = new List<Option> ();
                soundEffectList = new List<DelayedAudioClip> ();
                this.id = id;
                contentResourcePath = "pages/" + id;
        }

        public string GetId ()
        {
                return id;
        }

        /// <summary>
        /// Changing the id does not update contentResourcePath, which keeps the path built from the
        /// constructor's id unless SetContentResourcePath is also called.
        /// </summary>
        public void SetId (string id)
        {
                this.id = id;
        }

        public string GetContentResourcePath ()
        {
                return contentResourcePath;
        }

        public void SetContentResourcePath (string path)
        {
                contentResourcePath = path;
        }

        public List<PageVisitAction> GetPageVisitActionList ()
        {
                return pageVisitActionList;
        }

        public void AddPageVisitAction (PageVisitAction pageVisitAction)
        {
                pageVisitActionList.Add (pageVisitAction);
        }

        public string GetPopupMessage ()
        {
                return popupMessage;
        }

        public void SetPopupMessage (string popupMessage)
        {
                this.popupMessage = popupMessage;
        }
        
        public List<DelayedAudioClip> GetSoundEffectList ()
        {
                return soundEffectList;
        }
        
        /// <summary>
        /// Each call appends one clip entry, so the list keeps the order in which the effects were
        /// added. The volume is 1.0 unless a value is given.
        /// </summary>
        public void AddSoundEffect (string soundResourceId, float delaySeconds, float volume = 1.0f)
        {
                DelayedAudioClip audioClip = new DelayedAudioClip ();
                audioClip.soundResourceId = soundResourceId;
                audioClip.volume = volume;
                audioClip.delaySeconds = delaySeconds;
                soundEffectList.Add (audioClip);
        }

        public string GetLoopSoundResourceId ()
        {
                return loopSoundResourceId;
        }
        
        public void SetLoopSoundResourceId (string loopSoundResourceId)
        {
                this.loopSoundResourceId = loopSoundResourceId;
        }
                
        public List<Option> GetOptionList ()
        {
                return optionList;
        }
        
        public void AddOption (Option option)
        {
                optionList.Add (option);
        }
        
        /// <summary>
        /// Shortcut that wraps the text and target in a new Option with a null condition.
        /// </summary>
        public void AddOption (string text, string targetPageId)
        {
                optionList.Add (new Option (text, targetPageId));
        }

        /// <summary>
        /// Same as the two-argument AddOption, but the new Option also carries the condition.
        /// </summary>
        public void AddOption (string text, string targetPageId, OptionCondition condition)
        {
                optionList.Add (new Option (text, targetPageId, condition));
        }

        public MiniGameAttachment GetMiniGameAttachment ()
        {
                return miniGameAttachment;
        }
        
        public void SetMiniGameAttachment (MiniGameAttachment miniGameAttachment)
        {
                this.miniGameAttachment = miniGameAttachment;
        }

        public string GetBodyDeathPageId ()
        {
                return bodyDeathPageId;
        }
        
        public void SetBodyDeathPageId (string bodyDeathPageId)
        {
                this.bodyDeathPageId = bodyDeathPageId;
        }
        
        public string GetMindDeathPageId ()
        {
                return mindDeathPageId;
        }
        
        public void SetMindDeathPageId (string mindDeathPageId)
        {
                this.mindDeathPageId = mindDeathPageId;
        }

        /// <summary>
        /// See the field for the default of 1. Zero and negative values are stored as given, with
        /// no check.
        /// </summary>
        public int GetTimeUnits ()
        {
                return timeUnits;
        }
        
        public void SetTimeUnits (int timeUnits)
        {
                this.timeUnits = timeUnits;
        }
        
        public string checkpointName
        {
                get
                {
                        return _checkpointName;
                }
                set
                {
                        _checkpointName = value;
                }
        }
}

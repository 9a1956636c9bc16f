/*
 * A choice shown on a page: display text, the id of the page it leads to, and an optional
 * condition. The parameterless and two-argument constructors leave the condition null. The
 * three-argument constructor stores the condition given, for callers to test against a bookmark.
 * All three values can be replaced later through the setters.
 */
using UnityEngine;

public class Option
{
        protected string text;
        protected string targetPageId;
        protected OptionCondition condition;

        public Option ()
        {
        }
        
        public Option (string text, string targetPageId)
        {
                this.text = text;
                this.targetPageId = targetPageId;
        }

        public Option (string text, string targetPageId, OptionCondition condition)
        {
                this.text = text;
                this.targetPageId = targetPageId;
                this.condition = condition;
        }

        public string GetText ()
        {
                return text;
        }

        public void SetText (string text)
        {
                this.text = text;
        }

        public string GetTargetPageId ()
        {
                return targetPageId;
        }

        public void SetTargetPageId (string targetPageId)
        {
                this.targetPageId = targetPageId;
        }

        public OptionCondition GetCondition ()
        {
                return condition;
        }

        public void SetCondition (OptionCondition condition)
        {
                this.condition = condition;
        }
}

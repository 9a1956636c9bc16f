/// <summary>
/// Met when all of its conditions hold, checked in order and stopping at the first false one.
/// </summary>
public class AndOptionCondition : OptionCondition
{
        /// <summary>
        /// The two required conditions come first, then any extra ones, in the order IsMet checks
        /// them.
        /// </summary>
        protected System.Collections.Generic.List<OptionCondition> _optionConditionList;
        
        public AndOptionCondition (
                OptionCondition one, OptionCondition two, params object[] otherOptions)
        {
                _optionConditionList = new System.Collections.Generic.List<OptionCondition> ();
                _optionConditionList.Add (one);
                _optionConditionList.Add (two);
                
                // Extra arguments that are not OptionCondition, null among them, fail the is test
                // and are dropped, so they never affect IsMet.
                for (int i = 0; i < otherOptions.Length; i++)
                {
                        if (otherOptions [i] is OptionCondition)
                        {
                                _optionConditionList.Add ((OptionCondition)otherOptions [i]);
                        }
                }
        }
        
        public bool IsMet (Bookmark bookmark)
        {
                for (int i = 0; i < _optionConditionList.Count; i++)
                {
                        if (!_optionConditionList [i].IsMet (bookmark))
                        {
                                return false;
                        }
                }
                return true;
        }
}

/*
 * Detects changes between a new and an old value. Each comparer returns null when nothing differs,
 * and otherwise a change record holding both sides, so callers can drop null results and keep only
 * real changes. Plain strings and MCode values give a flat MValueChangeInfo. Localized strings,
 * single or in lists, are paired by language and give records tagged with that language.
 */
using LanvaLio.Messages;
using System;
using System.Collections.Generic;

namespace LanvaLio.Tools
{
    public static class ComparisonTools
    {
        /// <summary>
        /// Compares only the Code strings with ordinal equality and is null-safe on both sides. Two
        /// nulls count as equal, as do a null MCode and one whose Code is null.
        /// </summary>
        public static bool AreMCodeEquals(MCode code1, MCode code2)
        {
            return string.Equals(code1?.Code, code2?.Code);
        }
        
        /// <summary>
        /// The comparison is ordinal and case-sensitive: "a" against "A" yields a change record,
        /// while two nulls yield null.
        /// </summary>
        public static MValueChangeInfo CompareStringValues(String newValue, String oldValue)
        {
            if(string.Equals(newValue, oldValue) == false)
            {
                return new MValueChangeInfo() { NewValue = newValue, OldValue = oldValue };
            }

            return null;
        }
        
        /// <summary>
        /// The change record stores the Code strings, not the MCode objects, and a missing side is
        /// recorded as null.
        /// </summary>
        public static MValueChangeInfo CompareMCodeValues(MCode newValue, MCode oldValue)
        {
            if(AreMCodeEquals(newValue, oldValue) == false)
            {
                return new MValueChangeInfo() { NewValue = newValue?.Code, OldValue = oldValue?.Code };
            }

            return null;
        }
        
        public static MLocalizedValueChangeInfo CompareLocalizedValues(MLocalizedString newValue, MLocalizedString oldValue)
        {
            if (newValue == null && oldValue == null)
            {
                return null;
            }

            // Exactly one side is present here. Its language tags the record, and the missing
            // side's value becomes null, marking an addition or a removal.
            if (newValue == null || oldValue == null)
            {
                var present = newValue ?? oldValue;
                return new MLocalizedValueChangeInfo()
                {
                    Language = present.Language, Data = new MValueChangeInfo() { NewValue = newValue?.Value, OldValue = oldValue?.Value }
                };
            }
            
            if (newValue.Equals(oldValue))
            {
                return null;
            }
            
            // Values of different languages can't form one change. This is raised only after
            // Equals has already found the two values different.
            if (newValue.Language != oldValue.Language)
            {
                throw new Exception("Trying to compare localized value with different languages!");
            }
            
            return new MLocalizedValueChangeInfo()
            {
                Language = newValue.Language, Data = new MValueChangeInfo() { NewValue = newValue.Value, OldValue = oldValue.Value }
            };
        }
        
        /// <summary>
        /// The old list comes first here, unlike in the single-value comparers. Entries are matched
        /// by language with nested loops, using the first entry of each language. The result lists
        /// changed and added languages in new-list order, then removed ones in old-list order.
        /// Example: old [de:A, en:B] and new [en:C, fr:D] give en B→C, then fr added, then de
        /// removed.
        /// </summary>
        public static IList<MLocalizedValueChangeInfo> CompareListOfLocalizedValues<TO>(IList<TO> oldList, IList<TO> newList) where TO : MLocalizedString
        {
            if (oldList == null && newList == null)
            {
                return null;
            }
            
            IList<MLocalizedValueChangeInfo> result = null;
            // With no old list, every new entry counts as added. An empty new list here gives an
            // empty list rather than null.
            if (oldList == null)
            {
                result = new List<MLocalizedValueChangeInfo>(newList.Count);
                
                foreach (var item in newList)
                {
                    result.Add(new MLocalizedValueChangeInfo()
                    {
                        Language = item.Language, Data = new MValueChangeInfo() { NewValue = item.Value, OldValue = null }
                    });
                }
            }
            else
            {
                if (newList == null)
                {
                    // A null new list is treated as empty, so every old entry is reported as
                    // removed.
                    newList = new List<TO>();
                }

                result = new List<MLocalizedValueChangeInfo>();

                foreach (var item in newList)
                {
                    var found = false;
                    foreach (var innerItem in oldList)
                    {
                        if (innerItem.Language == item.Language)
                        {
                            if (innerItem.Value != item.Value)
                            {
                                result.Add(new MLocalizedValueChangeInfo()
                                {
                                    Language = item.Language, Data = new MValueChangeInfo() { NewValue = item.Value, OldValue = innerItem.Value }
                                });
                            }
                            found = true;
                           break;
                        }
                    }
                    if (!found)
                    {
                        result.Add(new MLocalizedValueChangeInfo()
                        {
                            Language = item.Language, Data = new MValueChangeInfo() { NewValue = item.Value, OldValue = null }
                        });
                    }
                }

                foreach (var item in oldList)
                {
                    var found = false;
                    foreach (var innerItem in newList)
                    {
                        if (item.Language == innerItem.Language)
                        {
                            found = true;
                            break;
                        }
                    }
                    if(!found)
                    {
                        result.Add(new MLocalizedValueChangeInfo()
                        {
                            Language = item.Language, Data = new MValueChangeInfo() { NewValue = null, OldValue = item.Value }
                        });
                    }
                }

                // in case neither old nor new lists contain changes
                if (result.Count == 0)
                {
                    result = null;
                }
            }
            
            return result;
        }
    }
}

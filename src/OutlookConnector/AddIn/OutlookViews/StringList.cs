/*
 * Wraps an untyped ArrayList so that callers add, find, replace and read entries as strings, with
 * most mutators returning the new count. Implicit conversions to and from arrays let the list
 * stand in for string[] or object[] values. Two ToString forms join the entries with a newline
 * after each or with a separator between them.
 */
using System.Collections;

namespace Belrodex.OutlookConnector.AddIn.OutlookViews
{
    public class StringList
    {
        private ArrayList arrayListMain;

        public StringList()
        {
            arrayListMain = new ArrayList();
        }

        ~StringList()
        {
            arrayListMain.Clear();
        }

        public int Add(string s)
        {
            arrayListMain.Add(s);
            return arrayListMain.Count;
        }

        public StringList AddRange(StringList sl)
        {
            arrayListMain.AddRange(sl.arrayListMain);
            return this;
        }

        /// <summary>
        /// IndexOf compares by string value, so an equal string already present leaves the list and
        /// its count unchanged.
        /// </summary>
        public int AddNoDuplicate(string s)
        {
            if (arrayListMain.IndexOf(s) == -1)
            {
                arrayListMain.Add(s);
            }

            return arrayListMain.Count;
        }

        public int Insert(int index, string s)
        {
            arrayListMain.Insert(index, s);
            return arrayListMain.Count;
        }
        public int Remove(string s)
        {
            arrayListMain.Remove(s);
            return arrayListMain.Count;
        }

        /// <summary>
        /// Only the first match is swapped, and it keeps its position; with no match nothing
        /// changes and the count is returned as before.
        /// </summary>
        public int Replace(string sFind, string sReplace)
        {
            int i = arrayListMain.IndexOf(sFind);
            if (i > -1)
            {
                arrayListMain.RemoveAt(i);
                arrayListMain.Insert(i, sReplace);
            }
            return arrayListMain.Count;
        }

        public void Clear()
        {
            arrayListMain.Clear();
        }
        public string this[int index]
        {
            get
            {
                return (string)arrayListMain[index];
            }
            // An index at or past Count appends rather than placing the value at that index: with
            // two items, setting [5] stores the value at position 2.
            set
            {
                if (index >= arrayListMain.Count)
                {
                    arrayListMain.Add(value);
                }
                else
                {
                    arrayListMain[index] = value;
                }
            }
        }
        /// <summary>
        /// Every entry, the last included, is followed by "\n", so ["a","b"] gives "a\nb\n" and an
        /// empty list gives an empty string.
        /// </summary>
        public override string ToString()
        {
            string s = string.Empty;
            int i = 0;
            while (i < arrayListMain.Count)
            {
                s += (string)arrayListMain[i++] + "\n";
            }
            return s;
        }

        /// <summary>
        /// The separator goes only between entries: ["a","b"] with "," gives "a,b".
        /// </summary>
        public string ToString(string sSeperator)
        {
            string s = string.Empty;
            int i = 0;
            while (i < arrayListMain.Count)
            {
                s += (string)arrayListMain[i++];
                if (i < arrayListMain.Count)
                {
                    s += sSeperator;
                }
            }
            return s;
        }

        public void Sort()
        {
            arrayListMain.Sort();
        }

        public int Count
        {
            get
            {
                return arrayListMain.Count;
            }
        }
        public int IndexOf(string sFind)
        {
            return arrayListMain.IndexOf(sFind);
        }

        public static implicit operator string[] (StringList sl)
        {
            string[] s = new string[sl.arrayListMain.Count];
            for (int i = 0; i < sl.arrayListMain.Count; i++)
            {
                s[i] = (string)sl.arrayListMain[i];
            }
            return s;
        }

        public static implicit operator StringList(string[] sa)
        {
            StringList sl = new StringList();
            for (int i = 0; i < sa.Length; i++)
            {
                sl.Add(sa[i]);
            }
            return sl;
        }

        /// <summary>
        /// Each element is turned into text through its own ToString, so a null element throws
        /// NullReferenceException.
        /// </summary>
        public static implicit operator StringList(object[] sa)
        {
            StringList sl = new StringList();
            for (int i = 0; i < sa.Length; i++)
            {
                sl.Add(sa[i].ToString());
            }
            return sl;
        }
    }
}

using System.Xml.Linq;

namespace ZenmeMex.Preferences
{
    /// <summary>
    /// An intelligence set (see TParaHelper.GetSetNames) with the level selected in it. A value
    /// type: a page copies a set out of its list, changes the copy and puts it back.
    /// </summary>
    public struct IntSet
    {
        public IntSet(string aName, string aSelectedLevelName)
            : this()
        {
            Name = aName;
            SelectedLevelName = aSelectedLevelName;
        }

        public string Name { get; private set; }
        public string DisplayName { get; set; }
        public string Desc { get; set; }
        public string SelectedLevelName { get; set; }

        public void SetLevelName(string aLevelName)
        {
            SelectedLevelName = aLevelName;
        }

        /// <summary>
        /// Takes this set's level from the XML of TParaHelper.GetSelectedLvForSetXml; keeps the
        /// current one when the XML is empty or names no level for this set.
        /// </summary>
        public void SetSelectedLvName(string aSelectedLvXml)
        {
            if (string.IsNullOrEmpty(aSelectedLvXml))
                return;
            foreach (XElement lSet in XElement.Parse(aSelectedLvXml).Elements("Set"))
            {
                string lLevel = (string)lSet.Attribute("Level");
                if ((string)lSet.Attribute("Name") == Name && !string.IsNullOrEmpty(lLevel))
                    SelectedLevelName = lLevel;
            }
        }
    }

    /// <summary>
    /// A level of an intelligence set: its name ("1".."n") and its default total quota.
    /// </summary>
    public struct IntLevel
    {
        public IntLevel(string aName, double aTotalQuota)
        {
            Name = aName;
            TotalQuota = aTotalQuota;
        }

        public string Name { get; }
        public double TotalQuota { get; }
    }
}

using System.Collections.Generic;
using ZenmeMex.Oracle.Common;

namespace ZenmeMex.Common.DevExpressCtrls
{
    /// <summary>
    /// Kinds of text whose font the user can choose.
    /// </summary>
    public enum CustomFontUserType
    {
        RetWhatIf,
    }

    /// <summary>
    /// Keeps the pages that show a kind of text, so that the font the host program's user chooses
    /// for it reaches them through ucPrefBase.UseCustomFont.
    /// </summary>
    public static class CustomFontUtil
    {
        private static readonly Dictionary<ucPrefBase, CustomFontUserType> FSubscribers = new Dictionary<ucPrefBase, CustomFontUserType>();

        public static void Subscribe(CustomFontUserType aType, ucPrefBase aPage)
        {
            FSubscribers[aPage] = aType;
        }

        public static void Unsubscribe(ucPrefBase aPage)
        {
            FSubscribers.Remove(aPage);
        }
    }
}

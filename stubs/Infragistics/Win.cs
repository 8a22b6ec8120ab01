// Replacement of the Infragistics.Win basics that the designer files set.
namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Solid }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }

    /// <summary>How a control or tool looks; here only its image (none is drawn: no art ships).</summary>
    public class Appearance
    {
        public object Image { get; set; }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, Flat }
}
